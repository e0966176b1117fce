using System;
using System.Diagnostics;
using System.IO;
using EldeDor;
using ftpUpdate;
using Xunit;

public class Tests
{
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));

    [Fact]
    public void EnumsKeepTheirNumbers()
    {
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)TypeLog.Error, (int)TypeLog.Information, (int)TypeLog.warning });
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)pipeType.Error, (int)pipeType.End, (int)pipeType.Opdate });
    }

    static (string Output, int ExitCode) RunProgram(string driveC, string path)
    {
        var info = new ProcessStartInfo("mono", Path.Combine(Root, "ConsoleApplication1/bin/Debug/net48/ConsoleApplication1.exe")) { RedirectStandardOutput = true };
        info.Environment["DRIVE_C"] = driveC;
        info.Environment["PATH"] = path;
        using var process = Process.Start(info)!;
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (output, process.ExitCode);
    }

    [Fact]
    public void UninstallStopsThenUninstallsThenRemovesTheFolder()
    {
        string driveC = Directory.CreateTempSubdirectory().FullName;
        string folder = Path.Combine(driveC, "programs/Obretix");
        Directory.CreateDirectory(folder);
        File.Copy(Path.Combine(Root, "stubs/Obretix.exe"), Path.Combine(folder, "Obretix.exe"));
        string output = RunProgram(driveC, Path.Combine(Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH")).Output;
        Assert.True(output.IndexOf("Obretix.exe -k") >= 0 && output.IndexOf("Obretix.exe -k") < output.IndexOf("Obretix.exe -u"), output);
        Assert.False(Directory.Exists(folder));
    }

    [Fact]
    public void WithoutCmdExeTheProgramStillExitsZero()
    {
        string empty = Directory.CreateTempSubdirectory().FullName;
        Assert.Equal(0, RunProgram(empty, empty).ExitCode);
    }
}
