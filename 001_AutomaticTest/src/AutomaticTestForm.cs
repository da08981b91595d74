/*
 * Lists automatic tests in a grid and draws one test's phasors, on two polar diagrams for AC
 * devices or on a bar chart for DC devices. The host sets AutomaticTestList first, which fills the
 * grid and sizes the progress bar and diagram scales. It then drives a run through TestState and
 * TestIndex, whose setters call updateControls to bring the progress bar, label, start button,
 * highlighted row and diagrams into line with that state. Results come back through
 * WriteTestResult. While idle, hovering over a grid row previews that test, and the start button
 * only raises ButtonStartClick for the host to handle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutomaticTest
{
    public delegate void DelegateDataGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e);

    public delegate void DelegateDataGridCellMouseEnter(object sender, DataGridViewCellEventArgs e);

    public enum DeviceTypeEnum
    {
        acDevice = 0,
        dcDevice = 1,
    };

    public enum TestStateEnum
    {
        TestIdle,               // Test Idle
        TestRunning,            // Test Running
    };

    public enum ePhasorType
    {
        Current = 0,
        Voltage = 1,
    };

    public partial class AutomaticTestForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Chooses which branch of updateControls runs and whether hovering previews a row; it
        /// starts idle.
        /// </summary>
        private TestStateEnum m_eTestState;
        /// <summary>
        /// Zero-based index of the running test, also used directly as the progress bar value.
        /// </summary>
        private int m_testIndex;
        /// <summary>
        /// Each element is read as a Dictionary&lt;string, Fasore&gt; of one test's phasors; null
        /// until AutomaticTestList is set.
        /// </summary>
        private System.Collections.ArrayList m_automaticTestList;
        private DeviceTypeEnum m_eDeviceType;
        private bool m_bMeasuringModulePresent;

        public AutomaticTestForm(
            DeviceTypeEnum devType,
            bool           measuringModulePresent)
        {
            // If building the control throws, it is disposed before the exception is rethrown, so
            // child controls already created are released.
            try
            {
                m_eDeviceType = devType;
                m_bMeasuringModulePresent = measuringModulePresent;
                // Set before updateControls so the first call takes the idle branch.
                m_eTestState = TestStateEnum.TestIdle;
                InitializeComponent();
                // DC devices swap the polar diagrams for the bar chart, which the designer leaves
                // hidden.
                if (m_eDeviceType == DeviceTypeEnum.dcDevice)
                {
                    atPolar1.Visible = false;
                    atPolar2.Visible = false;
                    atBarChart1.Visible = true;
                }
                updateControls();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        private void updateControls()
        {
            Dictionary<string, Fasore> pTest = null;

            if (m_eTestState == TestStateEnum.TestIdle)
            {
                progressBar1.Visible = false;
                lblCurrentTest.Visible = false;
                m_pStartButton.Enabled = true;

                atDataGridView1.HighlightRow(0);
            }
            else if (m_eTestState == TestStateEnum.TestRunning)
            {
                progressBar1.Visible = true;
                lblCurrentTest.Visible = true;
                m_pStartButton.Enabled = false;

                //
                // Update progressbar
                //
                if ((m_testIndex >= progressBar1.Minimum) && (m_testIndex <= progressBar1.Maximum))
                {
                    progressBar1.Value = m_testIndex;
                }

                //
                // Update current test
                //
                if (m_automaticTestList != null)
                {
                    int totalTest = m_automaticTestList.Count;
                    // The label is one-based: index 2 of 5 tests reads "Test 3 of 5".
                    int currTest = m_testIndex + 1;
                    lblCurrentTest.Text = "Test " + currTest + " of " + totalTest;
                }

                //
                // Update diagrams
                //
                if ((m_testIndex >= 0) && (m_testIndex < atDataGridView1.AutomaticTestList.Count))
                {
                    atDataGridView1.HighlightRow(m_testIndex);
                    pTest = (Dictionary<string, Fasore>)atDataGridView1.AutomaticTestList[m_testIndex];
                    // AC devices show the test on both phasor diagrams, one for current and one
                    // for voltage; DC devices use the bar chart, shown in their place.
                    if (m_eDeviceType == DeviceTypeEnum.acDevice)
                    {
                        atPolar1.Test = pTest;
                        atPolar2.Test = pTest;
                    }
                    else if (m_eDeviceType == DeviceTypeEnum.dcDevice)
                    {
                        atBarChart1.Test = pTest;
                    }
                }
            }
        }

        public void WriteTestResult(string result, int testIndex)
        {
            atDataGridView1.WriteTestResult(result, testIndex);
        }

        public TestStateEnum TestState
        {
            get
            {
                return m_eTestState;
            }
            set
            {
                m_eTestState = value;
                // Old results are cleared when a run starts, before the controls are redrawn.
                if (m_eTestState == TestStateEnum.TestRunning)
                {
                    atDataGridView1.ClearTestResults();
                }
                updateControls();
            }
        }

        public int TestIndex
        {
            get
            {
                return m_testIndex;
            }
            set
            {
                m_testIndex = value;
                updateControls();
            }
        }

        public System.Collections.ArrayList AutomaticTestList
        {
            get
            {
                return m_automaticTestList;
            }
            set
            {
                // The grid gets the list first; the value must not be null, because its Count is
                // read next.
                m_automaticTestList = value;
                atDataGridView1.AutomaticTestList = m_automaticTestList;

                progressBar1.Maximum = m_automaticTestList.Count;
                // Each scale is the largest amplitude truncated, plus one, so it is always above
                // that amplitude: a largest current of 2.7 gives 3, and an empty list gives 1.
                int maxCurrent = (int)maxTestCurrent() + 1;
                int maxVoltage = (int)maxTestVoltage() + 1;
                if (m_eDeviceType == DeviceTypeEnum.acDevice)
                {
                    atPolar1.MaxScale = maxCurrent;
                    atPolar2.MaxScale = maxVoltage;
                }
                else
                {
                    atBarChart1.MaxCurrentScale = maxCurrent;
                    atBarChart1.MaxVoltageScale = maxVoltage;
                }
            }
        }

        private double maxTestCurrent()
        {
            return maxTestAmplitude(ePhasorType.Current);
        }

        private double maxTestVoltage()
        {
            return maxTestAmplitude(ePhasorType.Voltage);
        }

        /// <summary>
        /// Largest amplitude, either sign, of the phasors of one type over all tests; 0 when none.
        /// </summary>
        private double maxTestAmplitude(ePhasorType type)
        {
            double max = 0;
            // Every element must be a Dictionary<string, Fasore>, or the foreach cast throws; the
            // keys are ignored.
            foreach (Dictionary<string, Fasore> test in m_automaticTestList)
                foreach (Fasore phasor in test.Values)
                    if (phasor.Type == type && Math.Abs(phasor.Amplitude) > max)
                        max = Math.Abs(phasor.Amplitude);
            return max;
        }

        public bool VoltageModulePresent
        {
            get
            {
                return atDataGridView1.VoltageModulePresent;
            }
        }

        private void atDataGridView1_DataGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void atDataGridView1_DataGridCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            int testIndex;
            Dictionary<string, Fasore> pTest = null;

            // Previews only while idle, so hovering during a run does not replace the running
            // test's diagrams; a row index of -1 fails the range check.
            if (m_eTestState == TestStateEnum.TestIdle)
            {

                testIndex = e.RowIndex;
                if ((testIndex >= 0) && (testIndex < atDataGridView1.AutomaticTestList.Count))
                {
                    atDataGridView1.HighlightRow(testIndex);
                    pTest = (Dictionary<string, Fasore>)atDataGridView1.AutomaticTestList[testIndex];
                    if (m_eDeviceType == DeviceTypeEnum.acDevice)
                    {
                        atPolar1.Test = pTest;
                        atPolar2.Test = pTest;
                    }
                    else if (m_eDeviceType == DeviceTypeEnum.dcDevice)
                    {
                        atBarChart1.Test = pTest;
                    }
                }
            }
        }

        private void atDataGridView1_MouseLeave(object sender, EventArgs e)
        {

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Raised only when a subscriber exists; the form itself does not change state here.
            if (ButtonStartClick != null)
            {
                ButtonStartClick(this, e);
            }
        }

        public event EventHandler ButtonStartClick;

        public event EventHandler ButtonStopClick;

        public event EventHandler OnTripTestButtonPressed;
    }
}
