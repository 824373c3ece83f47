using System.Diagnostics;
using System.IO;
using Xunit;

namespace PelveNex.Tests
{
    public class SetFolderPermissionTests
    {
        [Fact]
        public void PrintsUsageWithoutArgument()
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SetFolderPermission.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(1, p.ExitCode);
                Assert.Contains("Usage: SetFolderPermission <folder>", output);
            }
        }
    }
}
