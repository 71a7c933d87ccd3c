/*
 * Main window that edits one Project's flow inputs, finds the water level that carries a given
 * discharge and tabulates a rating curve. The form holds the current project, and text boxes write
 * parsed numbers straight into project.flow as they change. UpdateControls copies the project back
 * into every control after new, open, save, profile load or calculation. Calculation validates the
 * inputs, bisects the level with FindQ over the profile's elevation range and samples FlowQ at 21
 * levels; both rest on SegmentArea for the wetted area of each profile segment. Window placement
 * and the last project path persist in application settings between runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenChannelFlow.Properties;

namespace OpenChannelFlow
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// New and Open replace this object; each handler reads project.flow at call time, so none
        /// keeps a stale flow across a replacement.
        /// </summary>
        Project project = new Project();

        public Form1()
        {
            InitializeComponent();

            // On the first run the designer's placement is kept; FirstRun is cleared only when the
            // form closes after SavePrompt allowed it.
            if (!Settings.Default.FirstRun)
            {
                StartPosition = FormStartPosition.Manual;
                Location = Settings.Default.Pos;
                Size = Settings.Default.Size;
                WindowState = Settings.Default.State;
            }

            // When Load returns null the empty project from the field initializer is kept.
            project = project.Load(Settings.Default.LastOpenProj) ?? project;
            UpdateControls();
        }

        /// <summary>
        /// Shows the current project in the controls
        /// </summary>
        void UpdateControls()
        {
            Flow flow = project.flow;
            Text = "OpenChannelFlow - " + project.strName;
            // Only a project with a path is remembered for the next start.
            if (project.strPath != "")
                Settings.Default.LastOpenProj = project.strPath;

            // When the text differs, setting each Text raises textBoxValue_TextChanged, which
            // parses it back into the same flow field and sets or clears its error mark; changing
            // Checked likewise enables or disables the porosity height box.
            textBoxQ.Text = flow.fQ.ToString();
            textBoxN.Text = flow.fN.ToString();
            textBoxS.Text = flow.fS.ToString();
            textBoxPorosity.Text = flow.fPorosity.ToString();
            checkBoxPorosityHeight.Checked = flow.bPorosityHeightEnable;
            textBoxPorosityHeight.Text = flow.fPorosityHeight.ToString();
            labelProfile.Text = flow.strProfileName + " (" + flow.listProfile.Count + " points)";
            labelH.Text = "H = " + flow.fH;

            // The table is rebuilt from listFlowChart on every refresh, with both columns rounded
            // to three decimals.
            listViewFlowChart.Items.Clear();
            foreach (KeyValuePair<double, double> point in flow.listFlowChart)
                listViewFlowChart.Items.Add(new ListViewItem(new string[] { point.Key.ToString("0.###"), point.Value.ToString("0.###") }));
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A false result from SavePrompt aborts, leaving the current project in place.
            if (!project.SavePrompt())
                return;

            project = new Project();
            UpdateControls();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!project.SavePrompt())
                return;

            project = project.Load() ?? project;
            UpdateControls();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The refresh lets the title and remembered path follow whatever name and path the
            // save leaves in project.
            project.Save();
            UpdateControls();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            project.SaveAs();
            UpdateControls();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the window open and skips writing settings, so placement and
            // FirstRun stay as they were.
            if (!project.SavePrompt())
            {
                e.Cancel = true;
                return;
            }

            if (project.strPath != "")
                Settings.Default.LastOpenProj = project.strPath;
            Settings.Default.Pos = Location;
            Settings.Default.Size = Size;
            Settings.Default.State = WindowState;
            Settings.Default.FirstRun = false;
            Settings.Default.Save();
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            double fValue;
            // Parsing uses the current culture, as ToString did in UpdateControls. On failure the
            // box gets an error mark and the flow keeps its previous value; buttonCalculate_Click
            // detects the mark later.
            bool bOk = double.TryParse(textBox.Text, out fValue);
            errorProvider.SetError(textBox, bOk ? "" : "Not a number");
            if (!bOk)
                return;

            Flow flow = project.flow;
            // All five boxes share this handler, and any box other than the four named here is
            // taken to be textBoxPorosityHeight.
            if (textBox == textBoxQ)
                flow.fQ = fValue;
            else if (textBox == textBoxN)
                flow.fN = fValue;
            else if (textBox == textBoxS)
                flow.fS = fValue;
            else if (textBox == textBoxPorosity)
                flow.fPorosity = fValue;
            else
                flow.fPorosityHeight = fValue;
        }

        private void checkBoxPorosityHeight_CheckedChanged(object sender, EventArgs e)
        {
            project.flow.bPorosityHeightEnable = checkBoxPorosityHeight.Checked;
            textBoxPorosityHeight.Enabled = checkBoxPorosityHeight.Checked;
        }

        private void buttonProfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The new profile replaces the old one, but listFlowChart and fH stay as they were
                // until the next calculation.
                project.flow.listProfile = Program.ParseProfile(File.ReadAllText(ofd.FileName));
                project.flow.strProfileName = Path.GetFileName(ofd.FileName);
                UpdateControls();
            }
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            Flow flow = project.flow;
            // Errors come from the marks set by textBoxValue_TextChanged; the porosity height box
            // is checked even while disabled.
            foreach (TextBox textBox in new TextBox[] { textBoxQ, textBoxN, textBoxS, textBoxPorosity, textBoxPorosityHeight })
            {
                if (errorProvider.GetError(textBox) != "")
                {
                    MessageBox.Show("Error: value error " + textBox.Text);
                    return;
                }
            }

            // One segment needs two points, since FlowQ sums over consecutive pairs.
            if (flow.listProfile.Count < 2)
            {
                MessageBox.Show("Error: profile is too short");
                return;
            }

            if (flow.fQ == 0)
            {
                MessageBox.Show("Error: no Q");
                return;
            }

            // The search range and the rating curve both span the lowest to highest profile
            // elevation; for the trapezoid 0 2, 2 0, 6 0, 8 2 that is 0 to 2.
            double fHmin = flow.listProfile.Values.Min();
            double fHmax = flow.listProfile.Values.Max();
            // -1 tells FlowQ to treat the whole water depth as porous.
            double fPorosityHeight = flow.bPorosityHeightEnable ? flow.fPorosityHeight : -1;
            flow.fH = FindQ(flow.listProfile, flow.fQ, fHmin, fHmax, flow.fN, flow.fS, Flow.fEps, flow.fPorosity, fPorosityHeight);

            flow.listFlowChart.Clear();
            // 21 evenly spaced levels including both ends; for a range of 0 to 2 the step is 0.1,
            // and the product is a double before dividing by 20, so nothing truncates.
            for (int i = 0; i <= 20; ++i)
            {
                double fH = fHmin + (fHmax - fHmin) * i / 20;
                // Assigning by key means equal levels, as on a flat profile, overwrite one entry.
                flow.listFlowChart[fH] = FlowQ(flow.listProfile, fH, flow.fN, flow.fS, flow.fPorosity, fPorosityHeight);
            }

            UpdateControls();
        }

        /// <summary>
        /// Discharge Q of the profile at the water level fH (Manning)
        /// </summary>
        public static double FlowQ(SortedList<double, double> listProfile, double fH, double fN, double fS, double fPorosity, double fPorosityHeight)
        {
            // Manning's formula Q = A * (A/P)^(2/3) * sqrt(S) / n, with A the water area and P the
            // wetted perimeter summed over consecutive points taken in ascending x.
            double fA = 0;
            double fP = 0;
            double fAPorous = 0; //area below the porosity height
            // The porous layer reaches up to the porosity height but never above the water level.
            double fHPorous = fPorosityHeight == -1 ? fH : Math.Min(fH, fPorosityHeight);
            for (int i = 1; i < listProfile.Count; ++i)
            {
                double fX1 = listProfile.Keys[i - 1], fY1 = listProfile.Values[i - 1];
                double fX2 = listProfile.Keys[i], fY2 = listProfile.Values[i];
                fA += SegmentArea(fX1, fY1, fX2, fY2, fH);
                fAPorous += SegmentArea(fX1, fY1, fX2, fY2, fHPorous);

                // A sloping segment's wetted length is the submerged share of its height; a flat
                // segment has fLow equal to fHigh, so any fH above it takes the first branch and
                // never divides by zero. Example: bank (0,2)-(2,0) at fH 1 gives fPart 0.5 of
                // length 2.83.
                double fLow = Math.Min(fY1, fY2), fHigh = Math.Max(fY1, fY2);
                if (fH > fLow)
                {
                    double fPart = fH >= fHigh ? 1 : (fH - fLow) / (fHigh - fLow);
                    fP += fPart * Math.Sqrt((fX2 - fX1) * (fX2 - fX1) + (fY2 - fY1) * (fY2 - fY1));
                }
            }

            // No wetted perimeter means the level is at or below every point; returning 0 avoids
            // dividing by zero in A/P.
            if (fP == 0)
                return 0;

            // Water under the porosity height counts only by the porosity fraction, so with
            // porosity 0.8 over the whole depth A shrinks by 20 percent and the level needed for
            // the same Q rises.
            fA -= (1 - fPorosity) * fAPorous;
            return fA * Math.Pow(fA / fP, 2.0 / 3.0) * Math.Sqrt(fS) / fN;
        }

        /// <summary>
        /// Water area between the segment (fX1, fY1)-(fX2, fY2) and the level fH
        /// </summary>
        static double SegmentArea(double fX1, double fY1, double fX2, double fY2, double fH)
        {
            // fX2 exceeds fX1 because FlowQ passes keys in ascending order, so the area is never
            // negative.
            double fLow = Math.Min(fY1, fY2), fHigh = Math.Max(fY1, fY2);
            if (fH <= fLow)
                return 0;
            // Fully submerged, the strip is a trapezoid of width times mean depth: (0,2)-(2,0) at
            // fH 2 gives 2 * (2 - 1) = 2.
            if (fH >= fHigh)
                return (fX2 - fX1) * (fH - (fY1 + fY2) / 2);

            // Partly submerged, it is a triangle whose width scales with the submerged share of
            // the height: the same segment at fH 1 has width 1 and area 0.5.
            double fWidth = (fX2 - fX1) * (fH - fLow) / (fHigh - fLow);
            return fWidth * (fH - fLow) / 2;
        }

        /// <summary>
        /// Water level in [fHmin, fHmax] that carries the discharge fQ, by bisection
        /// </summary>
        public static double FindQ(SortedList<double, double> listProfile, double fQ, double fHmin, double fHmax, double fN, double fS, double fEps, double fPorosity, double fPorosityHeight)
        {
            // Bisection relies on discharge growing with level, halving the bracket until it is no
            // wider than fEps. If fQ exceeds the discharge at every level the result converges to
            // fHmax, and if it is below all of them to fHmin, so it never leaves the given range.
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
