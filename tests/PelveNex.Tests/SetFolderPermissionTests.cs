/*
 * Runs the SetFolderPermission executable under mono as a child process and judges it only by its
 * exit code and standard output. Without an argument it must print its usage line and exit with 1.
 * With a new, empty temporary folder it must exit with 0 and report either outcome for that
 * folder.
 */
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace PelveNex.Tests
{
    public class SetFolderPermissionTests
    {
        [Fact]
        public void PrintsUsageWithoutArgument()
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SetFolderPermission.exe");
            // The path is wrapped in quotes so a base directory containing spaces still reaches
            // mono as one argument; redirecting output requires UseShellExecute to be false.
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                // All output is read before WaitForExit, so the child can never block on a full
                // pipe while the test waits for it to exit.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(1, p.ExitCode);
                Assert.Contains("Usage: SetFolderPermission <folder>", output);
            }
        }

        [Fact]
        public void ReportsOutcomeForFolder()
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SetFolderPermission.exe");
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A random name under the temp path gives each run its own empty folder, which the
            // finally block removes even when an assertion fails.
            Directory.CreateDirectory(folder);
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + folder + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_TRACE_LISTENER"] = "Console.Out"; // the success message goes to Debug only
            try
            {
                using (Process p = Process.Start(psi))
                {
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                    // Regex.Escape keeps dots or backslashes in the temp path literal, and either
                    // outcome passes as long as the message names this folder.
                    Assert.Matches("SetFolderPermission on \"" + Regex.Escape(folder) + "\" (successful\\.|failed: )", output);
                }
            }
            finally { Directory.Delete(folder); }
        }
    }
}
