/*
 * Checks SystemId.UniqueSystemId against values read separately through shell commands on a Linux
 * host, and checks that reading it twice gives the same id. Shell runs one command through sh -c
 * and returns its standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class SystemIdTests
    {
        [Fact]
        public void UniqueSystemIdComposesTheProcessorIdAndTheFirstDrivesVolumeSerial()
        {
            // The machine facts read with the system's tools: the md5sum of the first processor's
            // identification lines, and the first word of the first drive's file system id.
            var cpuid = Shell(@"sed '/^$/q' /proc/cpuinfo | grep -E '^(vendor_id|cpu family|model|stepping|CPU implementer|CPU architecture|CPU variant|CPU part|CPU revision)\s*:' | md5sum")
                .Substring(0, 16).ToUpperInvariant();
            var drive = DriveInfo.GetDrives().First(d => d.IsReady).RootDirectory.FullName;
            // stat prints the file system id in hex. Parsing it in base 16 and shifting right by
            // 32 keeps the upper 32 bits, which are formatted as 8 uppercase hex digits.
            var volSerial = (Convert.ToUInt64(Shell("stat -f -c %i " + drive).Trim(), 16) >> 32).ToString("X8");

            // From the 16-character hash the expected id takes characters 13 to 15, then 1 to 4,
            // then the 8-digit serial, then 4 to 7 (character 4 appears twice), giving 3+4+8+4 =
            // 19 characters.
            Assert.Equal(cpuid.Substring(13) + cpuid.Substring(1, 4) + volSerial + cpuid.Substring(4, 4), SystemId.UniqueSystemId);
            Assert.Equal(SystemId.UniqueSystemId, SystemId.UniqueSystemId);
        }

        private static string Shell(string command)
        {
            var startInfo = new ProcessStartInfo("sh") {RedirectStandardOutput = true, UseShellExecute = false};
            // Backslashes and double quotes are escaped so the whole command reaches sh as one
            // double-quoted argument.
            startInfo.Arguments = "-c \"" + command.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            using (var process = Process.Start(startInfo))
            {
                // Output is read to the end before WaitForExit, so the process cannot block on a
                // full output pipe while the test waits.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
