/*
 * Holds one channel's flow inputs and a profile of (x, H) points sorted by x. The inputs are
 * porosity with an optional height limit, H, Q, N and S. Defaults are set in the constructor, and
 * EqualTo gives a tolerant comparison used to detect changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace OpenChannelFlow
{
    /// <summary>
    /// Flow parameters and channel profile
    /// </summary>

    public class Flow
    {
        public string strProfileName;

        public const double fEps = 0.001; //eps for equality check

        public double fPorosity; //Porosity

        public bool bPorosityHeightEnable;
        public double fPorosityHeight; //height with porosity points

        public double fH;
        public double fQ;
        public double fN;
        public double fS;

        /// <summary>
        /// Profile points keyed by x, with height as the value. SortedList keeps the keys
        /// ascending, so EqualTo can pair the points of two profiles by index.
        /// </summary>
        public SortedList<double, double> listProfile;
        /// <summary>
        /// Neither serialized nor compared, so it never affects saved files or change detection.
        /// </summary>
        [JsonIgnore]
        public SortedList<double, double> listFlowChart;

        public Flow()
        {
            listProfile = new SortedList<double, double>();
            listFlowChart = new SortedList<double, double>();
            
            fPorosity = 1;
            fH = 0;
            fQ = 0;
            fN = 0.035;
            fS = 0.0021;
        }

        /// <summary>
        /// Relative test: |a-b| divided by |a|+|b|. For 100 and 100.1 that is 0.1/200.1 ≈ 0.0005
        /// &lt; 0.001, so they count as equal. For 0 and any nonzero value the ratio is 1, so they
        /// are unequal. Both zero is handled first to avoid 0/0.
        /// </summary>
        static bool DoubleEqual(double a, double b, double e)
        {
            if (a == 0 && b == 0)
            {
                return true;
            }
            else
            {
                return Math.Abs(a - b) / (Math.Abs(a) + Math.Abs(b)) < e;
            }
        }

        /// <summary>
        /// Compares every scalar and each profile point within tolerance fEps; strProfileName and
        /// listFlowChart are not compared.
        /// </summary>
        public bool EqualTo(Flow other)
        {
            double e = fEps;
            if (!DoubleEqual(fPorosity, other.fPorosity, e) ||
                bPorosityHeightEnable != other.bPorosityHeightEnable ||
                !DoubleEqual(fPorosityHeight, other.fPorosityHeight, e) ||
                !DoubleEqual(fH, other.fH, e) ||
                !DoubleEqual(fQ, other.fQ, e) ||
                !DoubleEqual(fN, other.fN, e) ||
                !DoubleEqual(fS, other.fS, e))
                return false;

            if (listProfile.Count != other.listProfile.Count)
                return false;

            for (int i = 0; i < listProfile.Count; i++)
                if (!DoubleEqual(listProfile.Keys[i], other.listProfile.Keys[i], e) || !DoubleEqual(listProfile.Values[i], other.listProfile.Values[i], e))
                    return false;

            return true;
        }
    }
}
