/*
 * Runs the built console app through a pseudo-terminal, types one character, and checks that it
 * exits with 0 and printed "RSA verified!".
 */
using System;
using System.Diagnostics;
using Xunit;
namespace ConsoleApplication1.Tests
{
    public class ProgramTest
    {
        [Fact]
        public void VerifiesPaymentNotice()
        {
            // script gives the app a terminal; -q hides script's own messages, -e returns the
            // app's exit code, and the session log goes to /dev/null.
            ProcessStartInfo start = new ProcessStartInfo("script", "-qec \"dotnet ConsoleApplication1.dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using Process process = Process.Start(start);
            process.StandardInput.Write("x");
            process.StandardInput.Flush();
            // Reading all output before WaitForExit keeps a full output pipe from blocking both
            // processes.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            Assert.Equal(0, process.ExitCode);
            Assert.Contains("RSA verified!", output);
        }
    }
}
