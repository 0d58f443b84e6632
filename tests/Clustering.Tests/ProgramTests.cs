/*
 * Runs Laboratory.exe from the test's output directory under mono and checks that its output holds
 * a RandIndex and a JaccardIndex line, each with a value between 0 and 1.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Clustering.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void LaboratoryPrintsTheIndicesOfTheIrisData()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Laboratory.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                WorkingDirectory = Path.GetTempPath(),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process program = Process.Start(start))
            {
                // Closing input at once gives any console read end of stream instead of a wait.
                program.StandardInput.Close();
                // Output is read to its end before waiting, since a child blocked on a full pipe
                // would never exit.
                string output = program.StandardOutput.ReadToEnd();
                // 300000 milliseconds is five minutes.
                Assert.True(program.WaitForExit(300000));
                Assert.Equal(0, program.ExitCode);
                foreach (string name in new[] { "RandIndex", "JaccardIndex" })
                {
                    // Multiline makes ^ and $ match at each line, and the values are parsed with
                    // the invariant culture.
                    Match line = Regex.Match(output, "^" + name + ": (\\S+)$", RegexOptions.Multiline);
                    Assert.True(line.Success, output);
                    double value = double.Parse(line.Groups[1].Value, CultureInfo.InvariantCulture);
                    Assert.InRange(value, 0.0, 1.0);
                }
            }
        }
    }
}
