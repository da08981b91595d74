using System.Drawing;
using System.Windows.Forms;

namespace ManualTest
{
	partial class ManualTestForm
	{
		/// <summary>
		/// Builds the channel set and the views that share it. AC devices get the table (row 0,
		/// column 0), the polar diagram (0, 1), the harmonics (1, 0) and the current and voltage
		/// plots (2, 0 and 2, 1), the cells that updateSettings lets the table grow into; DC
		/// devices get the table and the bar chart (0, 1). The start button sits below.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_pChannelSet = new AVChannelSet();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.m_avTableControl = new AVTableControl(ref this.m_pChannelSet);
			this.m_avPolarControl = new AVPolarControl(this.m_pChannelSet);
			this.m_avHarmonicsControl = new AVHarmonicsControl(this.m_pChannelSet);
			this.m_avPlotControlCurrent = new AVPlotControl(this.m_pChannelSet, AVChannel.AVChannelType.AVChannelType_Current);
			this.m_avPlotControlVoltage = new AVPlotControl(this.m_pChannelSet, AVChannel.AVChannelType.AVChannelType_Voltage);
			this.m_avBarchartControl = new AVBarchartControl(this.m_pChannelSet);
			this.m_pButtons_Panel = new Panel();
			this.m_pStartButton = new CommonControls.ActiveButton();
			this.label3 = new Label();
			this.m_pTimer = new Timer(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.m_pButtons_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_pChannelSet
			// 
			this.m_pChannelSet.AVDataUpdateEvent += new AVDataUpdateEventHandler(this.manageAVDataUpdate);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Margin = new Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = Color.Black;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			if (m_eDeviceType == DeviceTypeEnum.acDevice)
			{
				this.tableLayoutPanel1.Controls.Add(this.m_avTableControl, 0, 0);
				this.tableLayoutPanel1.Controls.Add(this.m_avPolarControl, 1, 0);
				this.tableLayoutPanel1.Controls.Add(this.m_avHarmonicsControl, 0, 1);
				this.tableLayoutPanel1.Controls.Add(this.m_avPlotControlCurrent, 0, 2);
				this.tableLayoutPanel1.Controls.Add(this.m_avPlotControlVoltage, 1, 2);
			}
			else
			{
				this.tableLayoutPanel1.Controls.Add(this.m_avTableControl, 0, 0);
				this.tableLayoutPanel1.Controls.Add(this.m_avBarchartControl, 1, 0);
			}
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Margin = new Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// the views
			// 
			this.m_avTableControl.Dock = DockStyle.Fill;
			this.m_avTableControl.Name = "m_avTableControl";
			this.m_avPolarControl.Dock = DockStyle.Fill;
			this.m_avPolarControl.Name = "m_avPolarControl";
			this.m_avHarmonicsControl.Dock = DockStyle.Fill;
			this.m_avHarmonicsControl.Name = "m_avHarmonicsControl";
			this.m_avPlotControlCurrent.Dock = DockStyle.Fill;
			this.m_avPlotControlCurrent.Name = "m_avPlotControlCurrent";
			this.m_avPlotControlVoltage.Dock = DockStyle.Fill;
			this.m_avPlotControlVoltage.Name = "m_avPlotControlVoltage";
			this.m_avBarchartControl.Dock = DockStyle.Fill;
			this.m_avBarchartControl.Name = "m_avBarchartControl";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.m_pButtons_Panel, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.label3, 1, 0);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Margin = new Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// m_pButtons_Panel
			// 
			this.m_pButtons_Panel.AutoSize = true;
			this.m_pButtons_Panel.Controls.Add(this.m_pStartButton);
			this.m_pButtons_Panel.Margin = new Padding(2);
			this.m_pButtons_Panel.Name = "m_pButtons_Panel";
			this.m_pButtons_Panel.TabIndex = 0;
			// 
			// m_pStartButton
			// 
			this.m_pStartButton.ActiveButtonMode = CommonControls.eActiveButtonMode.FourState;
			this.m_pStartButton.Caption = "Start Test";
			this.m_pStartButton.CaptionPosition = CommonControls.eCaptionPosition.ccpBellow;
			this.m_pStartButton.Location = new Point(4, 2);
			this.m_pStartButton.Margin = new Padding(2);
			this.m_pStartButton.Name = "m_pStartButton";
			this.m_pStartButton.ShowCaption = true;
			this.m_pStartButton.Size = new Size(60, 61);
			this.m_pStartButton.TabIndex = 0;
			this.m_pStartButton.TabStop = false;
			this.m_pStartButton.Click += new System.EventHandler(this.eventStartButtonPressed);
			// 
			// label3
			// 
			this.label3.Dock = DockStyle.Fill;
			this.label3.Name = "label3";
			this.label3.TabIndex = 1;
			// 
			// m_pTimer
			// 
			this.m_pTimer.Interval = 1000;
			// 
			// ManualTestForm
			// 
			this.Controls.Add(this.tableLayoutPanel2);
			this.Name = "ManualTestForm";
			this.Size = new Size(1000, 700);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.m_pButtons_Panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
