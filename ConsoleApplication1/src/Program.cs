using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Diagnostics;
using System.Windows;
using System.IO;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            bool update = false;
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            bool IsAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            if(!IsAdmin)
            {
                
                ProcessStartInfo info = new ProcessStartInfo();
                info.Verb = "runas";
                info.FileName = System.Windows.Forms.Application.ExecutablePath;
               
                    try
                    {
                        
                        Process.Start(info);
                        return;
                        
                    }
                    catch
                    {



                    }
               
               

            }

            {
                if (update)
                {
                    try
                    {
                          
                            DirectoryInfo source = new DirectoryInfo("data");
                            DirectoryInfo target = new DirectoryInfo("C:\\programs\\Obretix");
                            Directory.CreateDirectory("C:\\programs\\Obretix");
                            foreach (FileInfo fi in source.GetFiles())
                            {
                                fi.CopyTo(target + "\\" + fi.Name, true);
                            }
                            Process.Start("C:\\programs\\Obretix\\Obretix.exe");
                                           
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                          
                            string cmds = "start /wait C:\\programs\\Obretix\\Obretix.exe -k"+'\n'+ "start /wait C:\\programs\\Obretix\\Obretix.exe -u" + '\n' + "RD /S /Q \"C:\\programs\\Obretix\"";
                            Process proc = new Process();
                           
                            proc.StartInfo = new ProcessStartInfo
                            {
                                FileName = "cmd.exe",
                                RedirectStandardInput = true,
                                UseShellExecute = false
                            };
                            proc.Start();
                            using (var sw = proc.StandardInput)
                            {
                                if (sw.BaseStream.CanWrite)
                                {
                                    foreach (string cmd in cmds.Split('\n'))
                                        sw.WriteLine(cmd);
                                }
                            }
                         
                    }
                    catch { }
                }



            }
            

            
        }
    }
}
