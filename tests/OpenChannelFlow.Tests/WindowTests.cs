/*
 * Exercises Form1 and Project directly: reflection reaches the form's private fields and its
 * calculate click handler, and a save-and-load round trip checks that a reopened project reports
 * no pending changes until a field is edited.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace OpenChannelFlow.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Designer controls and the project field are private instance fields, hence the NonPublic
        /// lookup.
        /// </summary>
        static object Member(Form1 form, string strName)
        {
            return typeof(Form1).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void CalculateShowsLevelAndRatingCurve()
        {
            using (Form1 form = new Form1())
            {
                Flow flow = ((Project)Member(form, "project")).flow;
                // The constructor may have loaded the last open project, so its profile is cleared
                // before the trapezoid is added.
                flow.listProfile.Clear();
                flow.listProfile.Add(0, 2);
                flow.listProfile.Add(2, 0);
                flow.listProfile.Add(6, 0);
                flow.listProfile.Add(8, 2);
                ((TextBox)Member(form, "textBoxQ")).Text = "10";

                // The Text assignment above fires textBoxValue_TextChanged, which stores Q = 10 in
                // the flow before the click handler runs.
                typeof(Form1).GetMethod("buttonCalculate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

                Assert.Equal(1.4357, flow.fH, 0.001);
                Assert.Equal("H = " + flow.fH, ((Label)Member(form, "labelH")).Text);
                Assert.Equal(21, ((ListView)Member(form, "listViewFlowChart")).Items.Count);
                Assert.Equal(0, flow.listFlowChart.Keys[0]);
                Assert.Equal(2, flow.listFlowChart.Keys[20]);
                // Levels 14 and 15 are 1.4 and 1.5, which bracket the computed 1.4357, so the
                // discharge 10 lies between their curve values.
                Assert.InRange(10.0, flow.listFlowChart.Values[14], flow.listFlowChart.Values[15]);
            }
        }

        [Fact]
        public void SavedProjectReopensUnchangedUntilPorosityHeightChanges()
        {
            Project project = new Project();
            project.strPath = Path.GetTempFileName();
            project.flow.fQ = 10;
            project.flow.listProfile.Add(0, 2);
            project.flow.listProfile.Add(8, 2);
            Assert.True(project.Save());

            // Loading from the saved path must give back the same Q and profile, with nothing left
            // to save.
            Project loaded = project.Load(project.strPath);
            Assert.Equal(10, loaded.flow.fQ);
            Assert.Equal(2, loaded.flow.listProfile.Count);
            Assert.False(loaded.NeedSave());

            // Changing only the porosity height must make the project report unsaved changes.
            loaded.flow.fPorosityHeight = 0.5;
            Assert.True(loaded.NeedSave());
        }
    }
}
