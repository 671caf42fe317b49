using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Tests
{
    /// <summary>
    /// Starts a built program the way its user does and talks to it through its standard input and
    /// output.
    /// </summary>
    public static class Programs
    {
        public static Process Start(string program)
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = Encoding.UTF8,
            };
            Process process = Process.Start(info);
            process.BeginErrorReadLine();
            return process;
        }

        /// <summary>
        /// Types the whole input, closes it, and returns all that the program printed; a program
        /// that has not ended within the given time is stopped and the test fails.
        /// </summary>
        public static string Run(string program, string input, int seconds = 60)
        {
            using Process process = Start(program);
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            System.Threading.Tasks.Task<string> output = process.StandardOutput.ReadToEndAsync();
            if (!process.WaitForExit(seconds * 1000))
            {
                process.Kill(true);
                throw new TimeoutException(program + " did not end: " + output.Result);
            }
            return output.Result;
        }
    }
}
