/*
 * Runs the audiocontroltest program under mono as a child process and checks that it exits with
 * code zero and prints, in order, visibility checks for render then mic, then each device's level
 * and mute reads and writes.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace tests
{
    public class AudioControlTests
    {
        [Fact]
        public void ProgramChecksRenderThenMic()
        {
            // The program's own build folder holds the stand-in libaudiocontrol.so beside it.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(
                Path.Combine("tests", "bin"), Path.Combine("audiocontroltest", "bin")), "audiocontroltest.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                // Trimming trailing newlines keeps Split from yielding an empty last entry, and
                // the comparison is element by element, so order matters.
                Assert.Equal(new[] { "render visible", "mic visible",
                    "render level read 0.50", "render level set 1.00", "render mute read 0", "render mute set 1", "render mute set 0",
                    "mic level read 0.50", "mic level set 1.00", "mic mute read 0", "mic mute set 1", "mic mute set 0" },
                    output.TrimEnd('\n').Split('\n'));
            }
        }
    }
}
