/*
 * Hosts the manual test view: a channel set with a table, current and voltage plots, a polar
 * diagram, a harmonics diagram and a bar chart in nested table layout panels. The device type
 * fixed in the constructor decides which views receive data updates, setData and updateSettings.
 * AC devices use the table, plots, polar and harmonics views, and DC devices use only the table
 * and bar chart. updateSettings turns the channel set's display flags into visibility and table
 * spans, and SettingsDialog calls it again after edits. Start and stop handlers re-raise public
 * events, and a device-initiated stop resets the start button and the feedback dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using FeedbackDialogNamespace;


namespace ManualTest
{
	public partial class ManualTestForm : Control
    {
        #region Forms-Designer-Variablen
        private System.ComponentModel.Container components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private AVTableControl m_avTableControl;
        private AVPlotControl m_avPlotControlCurrent;
        private AVPlotControl m_avPlotControlVoltage;
        private AVPolarControl m_avPolarControl;
        private AVHarmonicsControl m_avHarmonicsControl;
        private AVBarchartControl m_avBarchartControl;
        private Panel m_pButtons_Panel;
        private Label label3;
        private CommonControls.ActiveButton m_pStartButton;
        private AVChannelSet m_pChannelSet;

        private Timer m_pTimer;
        #endregion

        private int m_nTimeCount = new int();
        private FeedbackDialog m_pFeedbackDialog; // bekommt später Instanz vom Hauptprogramm

        /// <summary>
        /// Every dispatch method branches on this, and a value other than acDevice or dcDevice
        /// makes it do nothing.
        /// </summary>
        private DeviceTypeEnum m_eDeviceType;

        public ManualTestForm(DeviceTypeEnum devType)
        {
            m_eDeviceType = devType;
            InitializeComponent();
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
        /// Fans one data update out to the views active for the device type; the harmonics view
        /// gets it only when the channel set has harmonics.
        /// </summary>
        private void manageAVDataUpdate(object sender, AVDataUpdateArgs e)
        {
			if (m_eDeviceType == DeviceTypeEnum.acDevice)
            {
				m_avPolarControl.manageAVDataUpdate(sender, e);
				m_avTableControl.manageAVDataUpdate(sender, e);
				m_avPlotControlCurrent.manageAVDataUpdate(sender, e);
				m_avPlotControlVoltage.manageAVDataUpdate(sender, e);
				if (m_pChannelSet.HasHarmonics)
					m_avHarmonicsControl.manageAVDataUpdate(sender, e);
			}
			else if (m_eDeviceType == DeviceTypeEnum.dcDevice)
            {
				m_avTableControl.manageAVDataUpdate(sender, e);
				m_avBarchartControl.manageAVDataUpdate(sender, e);
            }
        }
        /// <summary>
        /// The argument passed before dMaxAmplitude differs by device type: 0 for AC and
        /// -dMaxAmplitude for DC, so a maximum of 10 passes 0 or -10.
        /// </summary>
        public void addChannel(string strName, AVChannel.AVChannelType eType, double dDefaultAmplitude, double dDefaultShift, double dMaxAmplitude, double dNominalValue)
        {
			if (m_eDeviceType == DeviceTypeEnum.acDevice)
            {
				m_pChannelSet.addChannel(strName, eType, dDefaultAmplitude, dDefaultShift, 0, dMaxAmplitude, dNominalValue);
			}
			else if (m_eDeviceType == DeviceTypeEnum.dcDevice)
            {
				m_pChannelSet.addChannel(strName, eType, dDefaultAmplitude, dDefaultShift, -dMaxAmplitude, dMaxAmplitude, dNominalValue);
			}
        }

        public void setData()
        {
			if (m_eDeviceType == DeviceTypeEnum.acDevice)
            {
				m_avTableControl.setData();
				m_avPlotControlCurrent.setData();
				m_avPlotControlVoltage.setData();
				m_avPolarControl.setData();
                if (m_pChannelSet.HasHarmonics)
                {
					m_avHarmonicsControl.setData();
				}
                else
                {
					// Without harmonics the control is hidden; it is kept, so a later update or
					// setData still finds it.
					m_avHarmonicsControl.Hide();
				}
			}
			else if (m_eDeviceType == DeviceTypeEnum.dcDevice)
            {
				m_avTableControl.setData();
				m_avBarchartControl.setData();
			}
        }

        /// <summary>
        /// Voltage plot settings and visibility, and harmonics visibility, are touched only when
        /// the channel set has voltages or harmonics.
        /// </summary>
        public void updateSettings()
        {
			if (m_eDeviceType == DeviceTypeEnum.acDevice)
            {
				m_avTableControl.updateSettings();
				m_avPolarControl.updateSettings();
				m_avPlotControlCurrent.updateSettings();
                if (m_pChannelSet.HasVoltages)
                    m_avPlotControlVoltage.updateSettings();

				m_avPolarControl.Visible = m_pChannelSet.ShowPolarDiagram;
                if (m_pChannelSet.HasHarmonics)
                    m_avHarmonicsControl.Visible = m_pChannelSet.ShowHarmonicsDiagram;
				m_avPlotControlCurrent.Visible = m_pChannelSet.ShowCurrentsPlotDiagram;
                if (m_pChannelSet.HasVoltages)
                    m_avPlotControlVoltage.Visible = m_pChannelSet.ShowVoltagesPlotDiagram;

                if (DeviceType == DeviceTypeEnum.dcDevice)
					m_avBarchartControl.Visible = m_pChannelSet.ShowCurrentVoltageBarChart;

                // Anordnung der Diagramme
                int iType = 0;
                // The table grows into cells freed by hidden diagrams only when AllowExpansion is
                // set; otherwise iType stays 0 and the table keeps one cell.
                if (ChannelSet.AllowExpansion)
                {
                    // Polar-Diagramm + Spektrum-Diagramm nicht angezeigt
                    if (!m_pChannelSet.ShowPolarDiagram && !m_pChannelSet.ShowHarmonicsDiagram)
                    {
                        iType = 1;
                        // Strom-Diagramm + Spannungs-Diagramm nicht angezeigt
                        if (!m_pChannelSet.ShowCurrentsPlotDiagram && !m_pChannelSet.ShowVoltagesPlotDiagram)
                        {
                            iType = 2;
                        }
                    }
                    // Nur Polar-Diagramm angezeigt
                    else if (!m_pChannelSet.ShowHarmonicsDiagram)
                    {
                        iType = 3;
                        if (!m_pChannelSet.ShowCurrentsPlotDiagram)
                        {
                            iType = 4;
                        }
                    }
                }
                // Case 1 (polar and harmonics hidden) spans 2 rows by 2 columns, and case 2 (both
                // plots also hidden) spans 3 by 2. Case 3 (only polar of those two shown) spans 2
                // by 1, and case 4 (current plot also hidden) spans 3 by 1. Example: with
                // expansion on, polar shown, and harmonics and current plot hidden, iType goes 3
                // then 4, giving three rows in one column.
                switch (iType)
                {
                    case 1:
                    {
                        tableLayoutPanel1.SetRowSpan(m_avTableControl, 2);
                        tableLayoutPanel1.SetColumnSpan(m_avTableControl, 2);
                        break;
                    }
                    case 2:
                    {
                        tableLayoutPanel1.SetRowSpan(m_avTableControl, 3);
                        tableLayoutPanel1.SetColumnSpan(m_avTableControl, 2);
                        break;
                    }
                    case 3:
                    {
                        tableLayoutPanel1.SetRowSpan(m_avTableControl, 2);
                        tableLayoutPanel1.SetColumnSpan(m_avTableControl, 1);
                        break;
                    }
                    case 4:
                    {
                        tableLayoutPanel1.SetRowSpan(m_avTableControl, 3);
                        tableLayoutPanel1.SetColumnSpan(m_avTableControl, 1);
                        break;
                    }
                    // Spans set by an earlier call stay on the panel, so this resets them; without
                    // it, showing diagrams again would leave the table stretched over their cells.
                    default:
                    {
                        tableLayoutPanel1.SetRowSpan(m_avTableControl, 1);
                        tableLayoutPanel1.SetColumnSpan(m_avTableControl, 1);
                        break;
                    }
                }
            }
            else if (m_eDeviceType == DeviceTypeEnum.dcDevice)
            {
                m_avTableControl.updateSettings();
                m_avBarchartControl.updateSettings();
				m_avBarchartControl.Visible = m_pChannelSet.ShowCurrentVoltageBarChart;
                // The DC table spans 3 rows by 2 columns only when expansion is allowed and the
                // bar chart is hidden, and it is reset to one cell otherwise.
                if (ChannelSet.AllowExpansion && !m_pChannelSet.ShowCurrentVoltageBarChart)
                {
					tableLayoutPanel1.SetRowSpan(m_avTableControl, 3);
					tableLayoutPanel1.SetColumnSpan(m_avTableControl, 2);
				}
                else
                {
					tableLayoutPanel1.SetRowSpan(m_avTableControl, 1);
					tableLayoutPanel1.SetColumnSpan(m_avTableControl, 1);
				}
            }
        }

        public AVChannelSet ChannelSet
        {
            get
            {
                return m_pChannelSet;
            }
        }
        public DeviceTypeEnum DeviceType
        {
            get
            {
                return m_eDeviceType;
            }
        }

        public void setFeedbackDialog(FeedbackDialog pDialog)
        {
            m_pFeedbackDialog = pDialog;
        }

        /// <summary>
        /// The using block disposes the dialog after it closes. Values reach the channel set
        /// through the dialog's OK and Apply buttons, so the ShowDialog result is not needed.
        /// </summary>
        public void ShowSettingsDialog()
        {
            using (SettingsDialog dlg = new SettingsDialog(this))
            {
                dlg.ShowDialog();
            }
        }

        public void eventStartButtonPressed(object @object, System.EventArgs e)
        {
            // Copying the delegate before the null check keeps an unsubscribe between check and
            // call from causing a NullReferenceException; subscribers get this control as sender
            // and null args.
            EventHandler handler = OnStartButtonPressed;
            if (handler != null)
                handler(this, null);
        }

        public void eventStopButtonPressed(object @object, System.EventArgs e)
        {
            EventHandler handler = OnStopButtonPressed;
            if (handler != null)
                handler(this, null);
        }
        /// <summary>
        /// Stops the timer, re-enables the start button, and turns the feedback dialog into a
        /// prompt showing str with only a Cancel button. setFeedbackDialog must be called
        /// beforehand, since m_pFeedbackDialog is used without a null check.
        /// </summary>
        public void eventStop_ByDevice(string str)
        {
            m_pTimer.Stop();
            m_pStartButton.Enabled = true;
            m_pFeedbackDialog.ResetDialog();
            m_pFeedbackDialog.Prompt = str;
            m_pFeedbackDialog.FeedbackDialogButtons = eFeedbackDialogButtons.Cancel;
        }
        #region Events
        public event EventHandler OnStartButtonPressed;

        public event EventHandler OnStopButtonPressed;
        #endregion
	}
}
