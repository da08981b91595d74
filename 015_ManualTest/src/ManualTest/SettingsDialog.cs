/*
 * Shows a modal settings form bound to a ManualTestForm's channel set. The constructor fills the
 * controls from that channel set, and OK or Apply copies the control values back and calls the
 * parent's updateSettings to redraw. Which controls are usable depends on the parent's device
 * type: AC devices get frequency, phase shift, polar and plot zoom settings, while DC devices keep
 * only the amplitude, table and bar chart options.
 */
using System;
using System.Windows.Forms;

namespace ManualTest.ManualTest
{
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

        /// <summary>
        /// The form whose ChannelSet and DeviceType drive every control; MyInitializeComponent
        /// reads it at once, so it must be assigned first.
        /// </summary>
        private ManualTestForm m_pParent;

        public SettingsDialog(ManualTestForm pParent)
        {
            InitializeComponent();

            m_pParent = pParent;
            // Must follow InitializeComponent, so the controls exist, and the m_pParent
            // assignment, because it reads the parent's channel set.
            MyInitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the channel set into the controls by device type; any other device type leaves
        /// the designer defaults. Minimum and Maximum are set before Value, because a NumericUpDown
        /// Value outside its range throws ArgumentOutOfRangeException. With fixed frequency the box
        /// is disabled and its Maximum is set to the actual frequency so the value fits. With
        /// variable frequency the range is the nominal limits, and for limits 45 and 65 the label
        /// reads "Hz (45Hz -&gt; 65Hz)". Zoom ranges are 1 to PolarMaxRangeY for polar and 0.25 to
        /// the plot's MaxRangeY for the current and voltage plots.
        /// </summary>
        private void MyInitializeComponent()
        {
            int iConst_1 = 1;

            if (m_pParent.DeviceType == DeviceTypeEnum.acDevice)
            {
                // Einstellungen Genaral
                // Frequenz
                if (!m_pParent.ChannelSet.VariableFrequency)
                {
                    numericUpDownFrequency.Enabled = false;
                    labelFrequency.Enabled = false;
                    labelFrequencyDetails.Visible = false;
                    numericUpDownFrequency.Maximum = System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyActual);
                }
                else
                {
                    numericUpDownFrequency.DecimalPlaces = 2;

                    decimal max;
                    max = (System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyNominal_Maximum));
                    numericUpDownFrequency.Maximum = max;

                    decimal min;
                    min = (System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyNominal_Minimum));
                    numericUpDownFrequency.Minimum = min;
                    labelFrequencyDetails.Text = String.Format("Hz ({0}Hz -> {1}Hz)"
                                                , m_pParent.ChannelSet.FrequencyNominal_Minimum
                                                , m_pParent.ChannelSet.FrequencyNominal_Maximum);
                }
                decimal dec;
                dec = (System.Convert.ToDecimal(m_pParent.ChannelSet.FrequencyActual));
                numericUpDownFrequency.Value = dec;

                // Einstellungen Amplitude
                if (m_pParent.ChannelSet.SameAmplitudesForAllCurrents)
                {
                    checkBoxSameAmplitudeCurrents.Checked = true;
                    checkBoxSameAmplitudeVoltages.Checked = true;
                }
                if (!m_pParent.ChannelSet.HasVoltages)
                    checkBoxSameAmplitudeVoltages.Enabled = false;

                // Einstellungen Phasenverschiebung
                if (m_pParent.ChannelSet.PhaseShiftControlMode == AVChannelSet.EnumPhaseShiftControlMode.Free)
                    radioButtonPhaseShift_Free.Checked = true;
                else if (m_pParent.ChannelSet.PhaseShiftControlMode == AVChannelSet.EnumPhaseShiftControlMode.BalancedAt120)
                    radioButtonPhaseShift_Balanced120.Checked = true;
                else
                    radioButtonPhaseShift_Locked.Checked = true;

                // Einstellungen Tabelle
                checkBoxShowAmplitudeColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeColumn;
                checkBoxShowAmplitudeAbsColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeAbsColumn;
                checkBoxShowShiftColumn.Checked = m_pParent.ChannelSet.ShowShiftColumn;
                checkBoxAllowExpansion.Checked = m_pParent.ChannelSet.AllowExpansion;
                comboBoxFontSize.Text = Convert.ToString(m_pParent.ChannelSet.FontSize);

                // Einstellungen Polar-Diagramm
                checkBoxPolarVisible.Checked = m_pParent.ChannelSet.ShowPolarDiagram;
                decimal maxPolarZoom;
                maxPolarZoom = (System.Convert.ToDecimal(m_pParent.ChannelSet.PolarMaxRangeY));
                numericUpDownPolarZoomLevel.Maximum = maxPolarZoom;
                decimal minPolarZoom;
                minPolarZoom = (System.Convert.ToDecimal(iConst_1));
                numericUpDownPolarZoomLevel.Minimum = minPolarZoom;
                numericUpDownPolarZoomLevel.DecimalPlaces = 2;

                decimal dzPolarZoom;
                dzPolarZoom = (System.Convert.ToDecimal(m_pParent.ChannelSet.PolarActualRangeY));
                numericUpDownPolarZoomLevel.Value = dzPolarZoom;

                // Einstellungen Harmonischen-Diagramm
                groupBoxHarmonicsDiagram.Visible = true;
                groupBoxCurrentVoltageBarChart.Visible = false;

                checkBoxHarmonicsVisible.Checked = m_pParent.ChannelSet.ShowHarmonicsDiagram;
                if (!m_pParent.ChannelSet.HasHarmonics)
                    groupBoxHarmonicsDiagram.Enabled = false;

                // Einstellungen Strom-Diagramm
                checkBoxCurrentsPlotVisible.Checked = m_pParent.ChannelSet.ShowCurrentsPlotDiagram;
                decimal maxCurrentsPlotZoom;
                maxCurrentsPlotZoom = (System.Convert.ToDecimal(m_pParent.ChannelSet.CurrentsPlotMaxRangeY));
                numericUpDownCurrentsPlotZoomLevel.Maximum = maxCurrentsPlotZoom;
                decimal minCurrentsPlotZoom;
                minCurrentsPlotZoom = (System.Convert.ToDecimal(0.25));
                numericUpDownCurrentsPlotZoomLevel.Minimum = minCurrentsPlotZoom;
                numericUpDownCurrentsPlotZoomLevel.DecimalPlaces = 2;
                decimal dzCurrentsPlotZoom;
                dzCurrentsPlotZoom = (System.Convert.ToDecimal(m_pParent.ChannelSet.CurrentsPlotActualRangeY));
                numericUpDownCurrentsPlotZoomLevel.Value = dzCurrentsPlotZoom;

                // Einstellungen Spannungs-Diagramm
                checkBoxVoltagesPlotVisible.Checked = m_pParent.ChannelSet.ShowVoltagesPlotDiagram;
                if (!m_pParent.ChannelSet.HasVoltages)
                    groupBoxVoltagesPlot.Enabled = false;
                else
                {
                    decimal maxVoltagesPlotZoom;
                    maxVoltagesPlotZoom = (System.Convert.ToDecimal(m_pParent.ChannelSet.VoltagesPlotMaxRangeY));
                    numericUpDownVoltagesPlotZoomLevel.Maximum = maxVoltagesPlotZoom;
                    decimal minVoltagesPlotZoom;
                    minVoltagesPlotZoom = (System.Convert.ToDecimal(0.25));
                    numericUpDownVoltagesPlotZoomLevel.Minimum = minVoltagesPlotZoom;
                    numericUpDownVoltagesPlotZoomLevel.DecimalPlaces = 2;

                    decimal dzVoltagesPlotZoom;
                    dzVoltagesPlotZoom = (System.Convert.ToDecimal(m_pParent.ChannelSet.VoltagesPlotActualRangeY));
                    numericUpDownVoltagesPlotZoomLevel.Value = dzVoltagesPlotZoom;
                }
            }
            else if (m_pParent.DeviceType == DeviceTypeEnum.dcDevice)
            {
                // Einstellungen Genaral
                // Frequenz
                numericUpDownFrequency.Enabled = false;
                labelFrequency.Enabled = false;
                labelFrequencyDetails.Visible = false;

                if (m_pParent.ChannelSet.SameAmplitudesForAllCurrents)
                    checkBoxSameAmplitudeCurrents.Checked = true;
                
				// Einstellungen Amplitude
                checkBoxSameAmplitudeVoltages.Enabled = false;

                // Einstellungen Phasenverschiebung
                groupBoxPhaseShift.Enabled = false;

                // Einstellungen Tabelle
                checkBoxShowAmplitudeAbsColumn.Enabled = true;
                checkBoxShowShiftColumn.Enabled = false;
                checkBoxAllowExpansion.Enabled = true;
                checkBoxShowAmplitudeColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeColumn;
                checkBoxShowAmplitudeAbsColumn.Checked = m_pParent.ChannelSet.ShowAmplitudeAbsColumn;
                checkBoxAllowExpansion.Checked = m_pParent.ChannelSet.AllowExpansion;
                comboBoxFontSize.Text = Convert.ToString(m_pParent.ChannelSet.FontSize);

                // Einstellungen Polar-Diagramm
                groupBoxPolarDiagram.Enabled = false;

                // Einstellungen Harmonischen-Diagramm
                groupBoxHarmonicsDiagram.Visible = false;
                groupBoxCurrentVoltageBarChart.Visible = true;
				checkBoxCurrentVoltageBarChartVisible.Checked = m_pParent.ChannelSet.ShowCurrentVoltageBarChart;

				// Einstellungen Strom-Diagramm
				groupBoxCurrentsPlot.Enabled = false;

                // Einstellungen Spannungs-Diagramm
				groupBoxVoltagesPlot.Enabled = false;
			}
		}

        private void WriteDataToParent()
        {
            // Frequency is written back only when it is variable; otherwise the disabled box
            // merely mirrors FrequencyActual.
            if (m_pParent.ChannelSet.VariableFrequency)
            {
                decimal dec;
                dec = numericUpDownFrequency.Value;
                m_pParent.ChannelSet.FrequencyActual = System.Convert.ToDouble(dec);
            }

            m_pParent.ChannelSet.SameAmplitudesForAllCurrents = checkBoxSameAmplitudeCurrents.Checked;

            // Any radio state other than Free or Balanced120 being checked, including none, is
            // stored as Locked.
            if (radioButtonPhaseShift_Free.Checked)
                m_pParent.ChannelSet.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.Free;
            else if (radioButtonPhaseShift_Balanced120.Checked)
                m_pParent.ChannelSet.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.BalancedAt120;
            else
                m_pParent.ChannelSet.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.Locked;

            m_pParent.ChannelSet.ShowAmplitudeColumn = checkBoxShowAmplitudeColumn.Checked;
            m_pParent.ChannelSet.ShowAmplitudeAbsColumn = checkBoxShowAmplitudeAbsColumn.Checked;
            m_pParent.ChannelSet.ShowShiftColumn = checkBoxShowShiftColumn.Checked;
            m_pParent.ChannelSet.AllowExpansion = checkBoxAllowExpansion.Checked;
            // The stored font size is kept if the font size box does not hold a number.
            double fontSize;
            if (double.TryParse(comboBoxFontSize.Text, out fontSize))
                m_pParent.ChannelSet.FontSize = fontSize;

            m_pParent.ChannelSet.ShowPolarDiagram = checkBoxPolarVisible.Checked;

            // Polar and current plot zoom are stored for every device type, taking whatever value
            // the box holds.
            decimal dzPolarZoom;
            dzPolarZoom = numericUpDownPolarZoomLevel.Value;
            m_pParent.ChannelSet.PolarActualRangeY = System.Convert.ToDouble(dzPolarZoom);

            // Leaves the harmonics flag unchanged for channel sets without harmonics, where its
            // group was disabled.
            if (m_pParent.ChannelSet.HasHarmonics)
                m_pParent.ChannelSet.ShowHarmonicsDiagram = checkBoxHarmonicsVisible.Checked;

            m_pParent.ChannelSet.ShowCurrentsPlotDiagram = checkBoxCurrentsPlotVisible.Checked;

            decimal dzCurrentsPlotZoom;
            dzCurrentsPlotZoom = numericUpDownCurrentsPlotZoomLevel.Value;
            m_pParent.ChannelSet.CurrentsPlotActualRangeY = System.Convert.ToDouble(dzCurrentsPlotZoom);

            // Voltage plot flag and zoom are stored only when voltages exist, matching the group
            // being disabled otherwise.
            if (m_pParent.ChannelSet.HasVoltages)
            {
                m_pParent.ChannelSet.ShowVoltagesPlotDiagram = checkBoxVoltagesPlotVisible.Checked;
                decimal dzVoltagesPlotZoom;
                dzVoltagesPlotZoom = numericUpDownVoltagesPlotZoomLevel.Value;
                m_pParent.ChannelSet.VoltagesPlotActualRangeY = System.Convert.ToDouble(dzVoltagesPlotZoom);
            }
            m_pParent.ChannelSet.ShowCurrentVoltageBarChart = checkBoxCurrentVoltageBarChartVisible.Checked;
            // Applies the new values to the parent's views and layout, for both OK and Apply.
            m_pParent.updateSettings();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            WriteDataToParent();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Writes and applies the values but keeps the dialog open for further edits.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            WriteDataToParent();
        }
    }
}
