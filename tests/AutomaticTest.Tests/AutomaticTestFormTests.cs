/*
 * Drives AutomaticTestForm through its public properties. A two-step list sets the plot scales,
 * starting a run blanks earlier results, and a result lands in the row of the current step. On a
 * DC device the current step is shown on the bar chart instead of the polar plots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AutomaticTest;
using Xunit;

namespace AutomaticTest.Tests
{
    public class AutomaticTestFormTests
    {
        /// <summary>
        /// One step keyed "IL1" and "UL1", holding a current Fasore built from i and a voltage
        /// Fasore built from u.
        /// </summary>
        static Dictionary<string, Fasore> Step(double i, double u)
        {
            return new Dictionary<string, Fasore> { { "IL1", new Fasore(ePhasorType.Current, i, 0) }, { "UL1", new Fasore(ePhasorType.Voltage, u, 0) } };
        }

        [Fact]
        public void ARunWritesResultsIntoTheListWhoseLargestValuesSetTheScales()
        {
            var form = new AutomaticTestForm(DeviceTypeEnum.acDevice, true);
            form.AutomaticTestList = new ArrayList { Step(1.0, 1.0), Step(4.2, 0.8) };
            // The largest current across the steps is 4.2 and the largest voltage is 1.0, so the
            // two scales are expected to be 5 and 2.
            Assert.Equal(5, ((ATPolar)form.Controls.Find("atPolar1", true)[0]).MaxScale);
            Assert.Equal(2, ((ATPolar)form.Controls.Find("atPolar2", true)[0]).MaxScale);

            var grid = (ATDataGridView)form.Controls.Find("atDataGridView1", true)[0];
            // Written before the run starts; switching to TestRunning is expected to blank it.
            form.WriteTestResult("old", 0);
            form.TestState = TestStateEnum.TestRunning;
            Assert.Equal("", grid.Rows[0].Cells["colResult"].Value);
            form.TestIndex = 1;
            form.WriteTestResult("trip 0.40 s", 1);
            Assert.Equal("trip 0.40 s", grid.Rows[1].Cells["colResult"].Value);
            Assert.True(grid.Rows[1].Selected);
            Assert.True(form.VoltageModulePresent);
            // Only rows 0 and 1 exist, so index 2 is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => form.WriteTestResult("trip", 2));
        }

        [Fact]
        public void ARunOnADcDeviceShowsTheStepOnTheBarChart()
        {
            // The form sits in a shown host because a WinForms control reports Visible as true
            // only while all its parents are shown too.
            using (var host = new Form())
            {
                var form = new AutomaticTestForm(DeviceTypeEnum.dcDevice, true) { Dock = DockStyle.Fill };
                host.Controls.Add(form);
                host.Show();
                form.AutomaticTestList = new ArrayList { Step(1.0, 1.0), Step(4.2, 0.8) };
                form.TestState = TestStateEnum.TestRunning;
                form.TestIndex = 1;

                Assert.True(form.Controls.Find("atBarChart1", true)[0].Visible);
                Assert.False(form.Controls.Find("atPolar1", true)[0].Visible);
                Assert.False(form.Controls.Find("atPolar2", true)[0].Visible);
            }
        }
    }
}
