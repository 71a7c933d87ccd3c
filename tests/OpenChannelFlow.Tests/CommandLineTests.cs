/*
 * Drives the program's entry point in-process with command-line arguments, capturing its console
 * output, and checks the printed level and each error message; the last test calls FindQ directly
 * on the same trapezoid with and without porosity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace OpenChannelFlow.Tests
{
    public class CommandLineTests
    {
        //trapezoid: bottom 4 wide, banks 1:1, 2 high
        const string strTrapezoid = "0 2\n2 0\n6 0\n8 2\n";

        /// <summary>
        /// Console.Out is process-wide, so it is restored in finally even when the entry point
        /// throws; the args array is wrapped because Invoke takes the parameter list and the entry
        /// point has a single parameter.
        /// </summary>
        static string Run(params string[] args)
        {
            TextWriter oldOut = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            try
            {
                typeof(Flow).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(oldOut);
            }
            return sw.ToString().Trim();
        }

        /// <summary>
        /// Each call creates a new temporary file, which is not removed afterwards.
        /// </summary>
        static string WriteProfile(string strProfile)
        {
            string strPath = Path.GetTempFileName();
            File.WriteAllText(strPath, strProfile);
            return strPath;
        }

        [Fact]
        public void PrintsLevelForProfileFileWithEitherLineEnding()
        {
            // The same profile with LF and with CRLF line endings must give the same level, 1.4357
            // within 0.001.
            foreach (string strProfile in new string[] { strTrapezoid, strTrapezoid.Replace("\n", "\r\n") })
            {
                string strOut = Run("-profile", WriteProfile(strProfile), "-q", "10", "-n", "0.035", "-s", "0.0021");
                Assert.Equal(1.4357, double.Parse(strOut), 0.001);
            }
        }

        [Fact]
        public void ReportsErrors()
        {
            string strProfile = WriteProfile(strTrapezoid);
            Assert.Equal("Error: no profile", Run("-q", "10"));
            Assert.Equal("Error: no Q", Run("-profile", strProfile));
            Assert.Equal("Error: -q value error abc", Run("-profile", strProfile, "-q", "abc"));
            Assert.Equal("Error: parameter error -q", Run("-profile", strProfile, "-q"));
            Assert.Equal("Error: profile is too short", Run("-profile", WriteProfile("1 2\n"), "-q", "10"));
            // Only the prefix is compared, since the rest of the text names the missing path.
            Assert.StartsWith("Error: Could not find file", Run("-profile", strProfile + ".missing", "-q", "10"));
        }

        [Fact]
        public void FindQAppliesPorosityBelowItsHeight()
        {
            SortedList<double, double> listProfile = new SortedList<double, double> { { 0, 2 }, { 2, 0 }, { 6, 0 }, { 8, 2 } };
            // Porosity 1 leaves the area unchanged and matches the command-line level; 0.8 over
            // the whole depth raises it to 1.7676, and 0.8 only below 0.5 gives 1.5125, between
            // the two.
            Assert.Equal(1.4357, Form1.FindQ(listProfile, 10, 0, 2, 0.035, 0.0021, Flow.fEps, 1, -1), 0.001);
            Assert.Equal(1.7676, Form1.FindQ(listProfile, 10, 0, 2, 0.035, 0.0021, Flow.fEps, 0.8, -1), 0.001);
            Assert.Equal(1.5125, Form1.FindQ(listProfile, 10, 0, 2, 0.035, 0.0021, Flow.fEps, 0.8, 0.5), 0.001);
        }
    }
}
