/*
 * Starts the program either as a console calculation or as the Windows Forms editor. With
 * arguments, Main reads flag/value pairs and loads a profile text file through ParseProfile. It
 * then takes the lowest and highest profile heights and prints the result of Form1.FindQ. Any
 * error is printed and ends the run. Without arguments it detaches from the console on Windows NT
 * platforms and runs Form1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace OpenChannelFlow
{
    static class Program
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool FreeConsole();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0) //command line call
            {
                //arguments:
                // -profile profile.txt <--- coordinates are (x, H) 
                // -porosity 0.8
                // -porosity_height -0.2
                // -q 750
                // -n 0.035
                // -s 0.0021

                string strProfileName = "";
                // Defaults match those set by Flow's constructor: porosity 1 with the height limit
                // off.
                double fPorosity = 1.0;
                bool bPorosityHeightEnable = false;
                double fPorosityHeight = 0;
                double fQ = 0;
                double fN = 0.035;
                double fS = 0.0021;
                // Each flag consumes the token after it by advancing i. Any token in the last
                // position is rejected, so a trailing flag with no value stops the run. An
                // unrecognized token is skipped by itself, so the value after it is then read as
                // the next flag.
                for (int i = 0; i < args.Length;++i)
                {
                    if (i == args.Length - 1)
                    {
                        Console.WriteLine("Error: parameter error " + args[i]);
                        return;
                    }

                    switch (args[i].ToLower())
                    {
                        case "-profile":
                            ++i;
                            strProfileName = args[i];
                            break;
                        case "-porosity":
                            ++i;
                            // TryParse uses the current culture's number format; on failure the
                            // run ends.
                            if (!double.TryParse(args[i], out fPorosity))
                            {
                                Console.WriteLine("Error: -porosity value error " + args[i]);
                                return;
                            }
                            break;
                        case "-porosity_height":
                            ++i;
                            // Only giving this flag enables the height limit; without it the limit
                            // stays off.
                            if (double.TryParse(args[i], out fPorosityHeight))
                                bPorosityHeightEnable = true;
                            else
                            {
                                Console.WriteLine("Error: -porosity_height value error " + args[i]);
                                return;
                            }
                            break;
                        case "-q":
                            ++i;
                            if (!double.TryParse(args[i], out fQ))
                            {
                                Console.WriteLine("Error: -q value error " + args[i]);
                                return;
                            }
                            break;
                        case "-n":
                            ++i;
                            if (!double.TryParse(args[i], out fN))
                            {
                                Console.WriteLine("Error: -n value error " + args[i]);
                                return;
                            }
                            break;
                        case "-s":
                            ++i;
                            if (!double.TryParse(args[i], out fS))
                            {
                                Console.WriteLine("Error: -s value error " + args[i]);
                                return;
                            }
                            break;
                    }
                }

                //check
                if (strProfileName.Length == 0)
                {
                    Console.WriteLine("Error: no profile");
                    return;
                }

                // Q defaults to 0, so an explicit "-q 0" is also reported as missing.
                if (fQ == 0)
                {
                    Console.WriteLine("Error: no Q");
                    return;
                }

                //set main params
                try
                {
                    // A read or parse failure anywhere in this block is caught below and printed
                    // as a single error line.
                    string strProfile = new StreamReader(strProfileName).ReadToEnd();

                    SortedList<double, double> listProfile = ParseProfile(strProfile);

                    // A profile with fewer than two distinct x values is rejected.
                    if (listProfile.Count > 1)
                    {
                        // The height range comes from the profile values. For example, points
                        // (0,5), (10,1), (20,5) give Hmin 1 and Hmax 5.
                        double fHmin = listProfile.Values.Min();
                        double fHmax = listProfile.Values.Max();

                        // A disabled porosity height is passed as -1.
                        Console.WriteLine(Form1.FindQ(listProfile, fQ, fHmin, fHmax, fN, fS, Flow.fEps, fPorosity, bPorosityHeightEnable ? fPorosityHeight : -1));
                    }
                    else
                    {
                        Console.WriteLine("Error: profile is too short");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
            }
            else
            {
                // Detaches the process from the console it was launched with, so the window-based
                // editor runs without it.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    FreeConsole();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
        }

        /// <summary>
        /// Profile text, one "x H" pair a line, to profile points
        /// </summary>
        public static SortedList<double, double> ParseProfile(string strProfile)
        {
            // Lines are split on CRLF or LF, and each line on tabs, spaces, semicolons or commas.
            // Only lines giving exactly two numbers are kept. For example, "0 10.5" adds (0,
            // 10.5), while "1,5 2" yields three tokens and is dropped.
            SortedList<double, double> listProfile = new SortedList<double, double>();
            string[] strLines = strProfile.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strLine in strLines)
            {
                string[] xy = strLine.Split(new string[] { "\t", " ", ";", "," }, StringSplitOptions.RemoveEmptyEntries);
                if (xy.Length == 2)
                {
                    double fX, fY;
                    bool bOk = true;
                    // Both parses always run; bOk stays true only if both succeed.
                    bOk = double.TryParse(xy[0], out fX) ? bOk : false;
                    bOk = double.TryParse(xy[1], out fY) ? bOk : false;
                    if (bOk)
                    {
                        // For a repeated x the first point is kept and later ones are ignored,
                        // where SortedList.Add would throw.
                        if (!listProfile.ContainsKey(fX))
                            listProfile.Add(fX, fY);
                    }
                }
            }

            // The result is sorted by x and is empty if no line qualifies.
            return listProfile;
        }
    }
}
