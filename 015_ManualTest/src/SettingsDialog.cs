/*
 * Copies the parent window's channel-set settings into dialog controls when the dialog is built,
 * and writes them back on OK or Apply. Setup branches on the parent's device type. For AC devices
 * it fills the frequency, phase-shift, polar, harmonics and plot controls. For DC devices it
 * disables most of those and shows a current/voltage bar chart option instead. Writing back
 * assigns each setting to the channel set and then calls the parent's updateSettings; OK also
 * closes the dialog with an OK result.
 */
namespace ManualTest
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// This is a dialog window in which the user can specify the "view settings" for the current channel set.
    /// </summary>
    public partial class SettingsDialog : Form
    {
        private TabControl tabControl1;
        private TabPage tabPageGeneral;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonApply;
        private Label labelFrequencyDetails;
        private Label labelFrequency;
        private NumericUpDown numericUpDownFrequency;
        private CheckBox checkBoxSameAmplitudeCurrents;
        private GroupBox groupBoxPhaseShift;
        private RadioButton radioButtonPhaseShift_Balanced120;
        private RadioButton radioButtonPhaseShift_Free;
        private CheckBox checkBoxSameAmplitudeVoltages;
        private GroupBox groupBoxAmplitude;
        private RadioButton radioButtonPhaseShift_Locked;
        private GroupBox groupBoxTable;
        private Label labelFontSize;
        private ComboBox comboBoxFontSize;
        private CheckBox checkBoxAllowExpansion;
        private CheckBox checkBoxShowShiftColumn;
        private CheckBox checkBoxShowAmplitudeAbsColumn;
        private CheckBox checkBoxShowAmplitudeColumn;
        private GroupBox groupBoxPolarDiagram;
        private CheckBox checkBoxPolarVisible;
        private GroupBox groupBoxCurrentsPlot;
        private CheckBox checkBoxCurrentsPlotVisible;
        private GroupBox groupBoxHarmonicsDiagram;
        private CheckBox checkBoxHarmonicsVisible;
        private Label labelPolarZoomLevel;
        private GroupBox groupBoxVoltagesPlot;
        private CheckBox checkBoxVoltagesPlotVisible;
        private Label label1;
        private NumericUpDown numericUpDownPolarZoomLevel;
        private Label label4;
        private NumericUpDown numericUpDownVoltagesPlotZoomLevel;
        private Label labelVoltagesPlotZoomLevel;
        private Label label2;
        private NumericUpDown numericUpDownCurrentsPlotZoomLevel;
        private Label labelCurrentsPlotZoomLevel;
        private GroupBox groupBoxCurrentVoltageBarChart;
        private CheckBox checkBoxCurrentVoltageBarChartVisible;
        private System.ComponentModel.Container components = null;

        // The parent form (the main window) that has created this dialog...
        private ManualTestForm m_pParent;

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsDialog(ManualTestForm pParent)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // The parent must be stored before MyInitializeComponent runs, because that method
            // reads every initial value from the parent's channel set; in the reverse order it
            // would dereference a null parent.
            m_pParent = pParent;
            MyInitializeComponent();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Initialize the user-interface
        /// </summary>
        private void MyInitializeComponent()
        {
            int one = 1;
            if (m_pParent.DeviceType == DeviceTypeEnum.acDevice)
            {
                // --- fill the fields with values ---

                if (m_pParent.ChannelSet.VariableFrequency)
                {
                    numericUpDownFrequency.DecimalPlaces = 2;
                    numericUpDownFrequency.Maximum = System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyNominal_Maximum);
                    numericUpDownFrequency.Minimum = System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyNominal_Minimum);
                    labelFrequencyDetails.Text = string.Format("Hz ({0}Hz -> {1}Hz)", m_pParent.ChannelSet.FrequencyNominal_Minimum, m_pParent.ChannelSet.FrequencyNominal_Maximum);
                }
                else
                {
                    numericUpDownFrequency.Enabled = false;
                    labelFrequency.Enabled = false;
                    labelFrequencyDetails.Visible = false;
                    numericUpDownFrequency.Maximum = System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyActual);
                }
                numericUpDownFrequency.Value = System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyActual);

                if (m_pParent.ChannelSet.SameAmplitudesForAllCurrents)
                {
                    checkBoxSameAmplitudeCurrents.Checked = true;
                    checkBoxSameAmplitudeVoltages.Checked = true;
                }

                if (!m_pParent.ChannelSet.HasVoltages)
                {
                    checkBoxSameAmplitudeVoltages.Enabled = false;
                }

                if (m_pParent.ChannelSet.PhaseShiftControlMode == AVChannelSet.EnumPhaseShiftControlMode.Free)
                {
                    radioButtonPhaseShift_Free.Checked = true;
                }
                else if (m_pParent.ChannelSet.PhaseShiftControlMode == AVChannelSet.EnumPhaseShiftControlMode.BalancedAt120)
                {
                    radioButtonPhaseShift_Balanced120.Checked = true;
                }
                else // it's: EnumPhaseShiftControlMode.Locked
                {
                    radioButtonPhaseShift_Locked.Checked = true;
                }

                // ---

                checkBoxShowAmplitudeColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeColumn;
                checkBoxShowAmplitudeAbsColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeAbsColumn;
                checkBoxShowShiftColumn.Checked = m_pParent.ChannelSet.ShowShiftColumn;
                checkBoxAllowExpansion.Checked = m_pParent.ChannelSet.AllowExpansion;
                comboBoxFontSize.Text = System.Convert.ToString(m_pParent.ChannelSet.FontSize);

                // ---

                checkBoxPolarVisible.Checked = m_pParent.ChannelSet.ShowPolarDiagram;
                numericUpDownPolarZoomLevel.Maximum = System.Convert.ToDecimal(m_pParent.ChannelSet.PolarMaxRangeY);
                numericUpDownPolarZoomLevel.Minimum = (decimal)one;
                numericUpDownPolarZoomLevel.DecimalPlaces = 2;
                numericUpDownPolarZoomLevel.Value = System.Convert.ToDecimal(m_pParent.ChannelSet.PolarActualRangeY);

                // ---

                groupBoxHarmonicsDiagram.Visible = true;
                groupBoxCurrentVoltageBarChart.Visible = false;

                checkBoxHarmonicsVisible.Checked = m_pParent.ChannelSet.ShowHarmonicsDiagram;
                if (!m_pParent.ChannelSet.HasHarmonics)
                {
                    groupBoxHarmonicsDiagram.Enabled = false;
                }

                // ---

                checkBoxCurrentsPlotVisible.Checked = m_pParent.ChannelSet.ShowCurrentsPlotDiagram;
                numericUpDownCurrentsPlotZoomLevel.Maximum = System.Convert.ToDecimal(m_pParent.ChannelSet.CurrentsPlotMaxRangeY);
                numericUpDownCurrentsPlotZoomLevel.Minimum = System.Convert.ToDecimal(0.25);
                numericUpDownCurrentsPlotZoomLevel.DecimalPlaces = 2;
                numericUpDownCurrentsPlotZoomLevel.Value = System.Convert.ToDecimal(m_pParent.ChannelSet.CurrentsPlotActualRangeY);

                // ---

                checkBoxVoltagesPlotVisible.Checked = m_pParent.ChannelSet.ShowVoltagesPlotDiagram;
                if (!m_pParent.ChannelSet.HasVoltages)
                {
                    groupBoxVoltagesPlot.Enabled = false;
                }
                else
                {
                    numericUpDownVoltagesPlotZoomLevel.Maximum = System.Convert.ToDecimal(m_pParent.ChannelSet.VoltagesPlotMaxRangeY);
                    numericUpDownVoltagesPlotZoomLevel.Minimum = System.Convert.ToDecimal(0.25);
                    numericUpDownVoltagesPlotZoomLevel.DecimalPlaces = 2;
                    numericUpDownVoltagesPlotZoomLevel.Value = System.Convert.ToDecimal(m_pParent.ChannelSet.VoltagesPlotActualRangeY);
                }
            }
            else if (m_pParent.DeviceType == DeviceTypeEnum.dcDevice)
            {
                numericUpDownFrequency.Enabled = false;
                labelFrequency.Enabled = false;
                labelFrequencyDetails.Visible = false;

                if (m_pParent.ChannelSet.SameAmplitudesForAllCurrents)
                {
                    checkBoxSameAmplitudeCurrents.Checked = true;
                }

                checkBoxSameAmplitudeVoltages.Enabled = false;
                groupBoxPhaseShift.Enabled = false;
                checkBoxShowAmplitudeAbsColumn.Enabled = true;
                checkBoxShowShiftColumn.Enabled = false;
                checkBoxAllowExpansion.Enabled = true;

                // ---

                checkBoxShowAmplitudeColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeColumn;
                checkBoxShowAmplitudeAbsColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeAbsColumn;
                checkBoxAllowExpansion.Checked = m_pParent.ChannelSet.AllowExpansion;
                comboBoxFontSize.Text = System.Convert.ToString(m_pParent.ChannelSet.FontSize);

                // ---

                groupBoxPolarDiagram.Enabled = false;

                groupBoxHarmonicsDiagram.Visible = false;
                groupBoxCurrentVoltageBarChart.Visible = true;

                checkBoxCurrentVoltageBarChartVisible.Checked = m_pParent.ChannelSet.ShowCurrentVoltageBarChart;

                // ---

                groupBoxCurrentsPlot.Enabled = false;
                groupBoxVoltagesPlot.Enabled = false;
            }
        }

        /// <summary>
        /// get the user entries and vollzieht the desired changes
        /// </summary>
        private void WriteDataToParent()
        {
            // Frequency is written back only for a variable-frequency set; a fixed set keeps its
            // actual frequency, which the disabled spin box only displays.
            if (m_pParent.ChannelSet.VariableFrequency)
            {

                decimal NewFrequency = numericUpDownFrequency.Value;
                m_pParent.ChannelSet.FrequencyActual = System.Convert.ToDouble(NewFrequency);
            }

            // Only the currents checkbox sets this shared flag; the voltages checkbox is not read
            // when writing back.
            m_pParent.ChannelSet.SameAmplitudesForAllCurrents = checkBoxSameAmplitudeCurrents.Checked;

            // Locked is written whenever neither Free nor Balanced120 is checked, including when
            // no button is checked at all.
            if (radioButtonPhaseShift_Free.Checked)
            {
                m_pParent.ChannelSet.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.Free;
            }
            else if (radioButtonPhaseShift_Balanced120.Checked)
            {
                m_pParent.ChannelSet.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.BalancedAt120;
            }
            else // it's: radioButtonPhaseShift_Locked.Checked
            {
                m_pParent.ChannelSet.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.Locked;
            }

            // Column and expansion flags are copied for both device types; a checkbox disabled
            // during DC setup still has its current state written.
            m_pParent.ChannelSet.ShowAmplitudeColumn = checkBoxShowAmplitudeColumn.Checked;
            m_pParent.ChannelSet.ShowAmplitudeAbsColumn = checkBoxShowAmplitudeAbsColumn.Checked;
            m_pParent.ChannelSet.ShowShiftColumn = checkBoxShowShiftColumn.Checked;
            m_pParent.ChannelSet.AllowExpansion = checkBoxAllowExpansion.Checked;
            // The stored font size is kept if the font size box does not hold a number.
            double fontSize;
            if (double.TryParse(comboBoxFontSize.Text, out fontSize))
                m_pParent.ChannelSet.FontSize = fontSize;

            m_pParent.ChannelSet.ShowPolarDiagram = checkBoxPolarVisible.Checked;
            // The spin box holds this value between its configured bounds; for AC setup, 1 up to
            // the set's PolarMaxRangeY, with two decimals.
            decimal NewPolarActualRangeY = numericUpDownPolarZoomLevel.Value;
            m_pParent.ChannelSet.PolarActualRangeY = System.Convert.ToDouble(NewPolarActualRangeY);

            // Harmonics visibility is written only when the set has harmonics, matching setup,
            // which disables the harmonics group otherwise.
            if (m_pParent.ChannelSet.HasHarmonics)
            {
                m_pParent.ChannelSet.ShowHarmonicsDiagram = checkBoxHarmonicsVisible.Checked;
            }

            m_pParent.ChannelSet.ShowCurrentsPlotDiagram = checkBoxCurrentsPlotVisible.Checked;
            // For AC devices the spin box keeps this range between 0.25 and CurrentsPlotMaxRangeY,
            // so a value of 0.1 can never be written from here.
            decimal CurrentsPlotActualRangeY = numericUpDownCurrentsPlotZoomLevel.Value;
            m_pParent.ChannelSet.CurrentsPlotActualRangeY = System.Convert.ToDouble(CurrentsPlotActualRangeY);

            // Voltage plot values are written only when the set has voltages, since setup
            // configures that spin box only in that case.
            if (m_pParent.ChannelSet.HasVoltages)
            {
                m_pParent.ChannelSet.ShowVoltagesPlotDiagram = checkBoxVoltagesPlotVisible.Checked;
                decimal VoltagesPlotActualRangeY = numericUpDownVoltagesPlotZoomLevel.Value;
                m_pParent.ChannelSet.VoltagesPlotActualRangeY = System.Convert.ToDouble(VoltagesPlotActualRangeY);
            }

            // The bar chart flag is written for AC devices too, where its group box is hidden and
            // setup does not fill it.
            m_pParent.ChannelSet.ShowCurrentVoltageBarChart = checkBoxCurrentVoltageBarChartVisible.Checked;

            // ---

            m_pParent.updateSettings();

        }

        /// <summary>
        /// OK performs the same write-back as Apply, then sets DialogResult before closing so a
        /// caller of ShowDialog receives OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            WriteDataToParent();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Apply writes to the parent and leaves the dialog open; each press writes every setting
        /// again and calls updateSettings again.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            WriteDataToParent();
        }
    }
}
