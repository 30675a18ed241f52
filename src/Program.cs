using System;
using System.Diagnostics;

namespace CommandExecutor
{
    class Program
    {
        static string[] batchCmds = new string[]
        {
            "dir c:\\",
            "echo > C:\\Users\\User\\ert",
        };

        static void Main(string[] args)
        {
            if(args.Length > 0)
            {
                var length = args.Length;
                for (int i = 0; i < length; i++)
                {
                    CallCommand(args[i]);
                }
            }
            else
            {
                var length = batchCmds.Length;
                for (int i = 0; i < length; i++)
                {
                    CallCommand(batchCmds[i]);
                }
            }       
        }

        static int CallCommand(string args)
        {
            using(var process = new Process
            {
                StartInfo =
                {
                    FileName = "cmd.exe",
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    UseShellExecute = false
                }
            })
            {
                process.Start();
                process.StandardInput.WriteLine(args);
                process.StandardInput.Flush();
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Console.WriteLine(output);

                return process.ExitCode;
            }
        }
    }
}
