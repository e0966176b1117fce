// Example: one end of an anonymous pipe writes pipeType.Opdate as its number, the other end reads it back.
using System;
using System.IO.Pipes;
using EldeDor;
using ftpUpdate;

class Example
{
    static void Main()
    {
        using (var writer = new AnonymousPipeServerStream(PipeDirection.Out))
        using (var reader = new AnonymousPipeClientStream(PipeDirection.In, writer.ClientSafePipeHandle))
        {
            writer.WriteByte((byte)pipeType.Opdate);
            pipeType read = (pipeType)reader.ReadByte();
            Console.WriteLine("read back: " + read + " = " + (int)read);
            Console.WriteLine("TypeLog." + TypeLog.warning + " = " + (int)TypeLog.warning);
        }
    }
}
