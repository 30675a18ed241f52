/*
 * Runs each command-line argument or, when there are none, a built-in command list through its own
 * cmd.exe process, one after another, and prints each process's captured output.
 */
using System;
using System.Diagnostics;

namespace CommandExecutor
{
    class Program
    {
        /// <summary>
        /// Used only when Main gets no arguments, and run in array order.
        /// </summary>
        static string[] batchCmds = new string[]
        {
            "dir c:\\",
            "echo > C:\\Users\\User\\ert",
        };

        static void Main(string[] args)
        {
            if(args.Length > 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    CallCommand(args[i]);
                }
            }
            else
            {
                for (int i = 0; i < batchCmds.Length; i++)
                {
                    CallCommand(batchCmds[i]);
                }
            }       
        }

        /// <summary>
        /// Passes the command to cmd.exe over redirected standard input, not as arguments, and
        /// returns the shell's exit code, which Main ignores.
        /// </summary>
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
                // Closing stdin signals end of input, so cmd.exe exits after the command;
                // otherwise ReadToEnd would block.
                process.StandardInput.Close();
                // Reading everything before WaitForExit keeps a full output pipe from stalling the
                // child.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Console.WriteLine(output);

                return process.ExitCode;
            }
        }
    }
}
