using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OpenChannelFlow
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Discharge Q of the profile at the water level fH (Manning)
        /// </summary>
        public static double FlowQ(SortedList<double, double> listProfile, double fH, double fN, double fS, double fPorosity, double fPorosityHeight)
        {
            double fA = 0;
            double fP = 0;
            double fAPorous = 0; //area below the porosity height
            double fHPorous = fPorosityHeight == -1 ? fH : Math.Min(fH, fPorosityHeight);
            for (int i = 1; i < listProfile.Count; ++i)
            {
                double fX1 = listProfile.Keys[i - 1], fY1 = listProfile.Values[i - 1];
                double fX2 = listProfile.Keys[i], fY2 = listProfile.Values[i];
                fA += SegmentArea(fX1, fY1, fX2, fY2, fH);
                fAPorous += SegmentArea(fX1, fY1, fX2, fY2, fHPorous);

                double fLow = Math.Min(fY1, fY2), fHigh = Math.Max(fY1, fY2);
                if (fH > fLow)
                {
                    double fPart = fH >= fHigh ? 1 : (fH - fLow) / (fHigh - fLow);
                    fP += fPart * Math.Sqrt((fX2 - fX1) * (fX2 - fX1) + (fY2 - fY1) * (fY2 - fY1));
                }
            }

            if (fP == 0)
                return 0;

            fA -= (1 - fPorosity) * fAPorous;
            return fA * Math.Pow(fA / fP, 2.0 / 3.0) * Math.Sqrt(fS) / fN;
        }

        /// <summary>
        /// Water area between the segment (fX1, fY1)-(fX2, fY2) and the level fH
        /// </summary>
        static double SegmentArea(double fX1, double fY1, double fX2, double fY2, double fH)
        {
            double fLow = Math.Min(fY1, fY2), fHigh = Math.Max(fY1, fY2);
            if (fH <= fLow)
                return 0;
            if (fH >= fHigh)
                return (fX2 - fX1) * (fH - (fY1 + fY2) / 2);

            double fWidth = (fX2 - fX1) * (fH - fLow) / (fHigh - fLow);
            return fWidth * (fH - fLow) / 2;
        }

        /// <summary>
        /// Water level in [fHmin, fHmax] that carries the discharge fQ, by bisection
        /// </summary>
        public static double FindQ(SortedList<double, double> listProfile, double fQ, double fHmin, double fHmax, double fN, double fS, double fEps, double fPorosity, double fPorosityHeight)
        {
            while (fHmax - fHmin > fEps)
            {
                double fH = (fHmin + fHmax) / 2;
                if (FlowQ(listProfile, fH, fN, fS, fPorosity, fPorosityHeight) < fQ)
                    fHmin = fH;
                else
                    fHmax = fH;
            }

            return (fHmin + fHmax) / 2;
        }
    }
}
