namespace ManualTest
{
    partial class SettingsDialog
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.numericUpDownFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelFrequencyDetails = new System.Windows.Forms.Label();
            this.groupBoxAmplitude = new System.Windows.Forms.GroupBox();
            this.checkBoxSameAmplitudeCurrents = new System.Windows.Forms.CheckBox();
            this.checkBoxSameAmplitudeVoltages = new System.Windows.Forms.CheckBox();
            this.groupBoxPhaseShift = new System.Windows.Forms.GroupBox();
            this.radioButtonPhaseShift_Free = new System.Windows.Forms.RadioButton();
            this.radioButtonPhaseShift_Balanced120 = new System.Windows.Forms.RadioButton();
            this.radioButtonPhaseShift_Locked = new System.Windows.Forms.RadioButton();
            this.groupBoxTable = new System.Windows.Forms.GroupBox();
            this.checkBoxShowAmplitudeColumn = new System.Windows.Forms.CheckBox();
            this.checkBoxShowAmplitudeAbsColumn = new System.Windows.Forms.CheckBox();
            this.checkBoxShowShiftColumn = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowExpansion = new System.Windows.Forms.CheckBox();
            this.labelFontSize = new System.Windows.Forms.Label();
            this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.groupBoxPolarDiagram = new System.Windows.Forms.GroupBox();
            this.checkBoxPolarVisible = new System.Windows.Forms.CheckBox();
            this.labelPolarZoomLevel = new System.Windows.Forms.Label();
            this.numericUpDownPolarZoomLevel = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxHarmonicsDiagram = new System.Windows.Forms.GroupBox();
            this.checkBoxHarmonicsVisible = new System.Windows.Forms.CheckBox();
            this.groupBoxCurrentVoltageBarChart = new System.Windows.Forms.GroupBox();
            this.checkBoxCurrentVoltageBarChartVisible = new System.Windows.Forms.CheckBox();
            this.groupBoxCurrentsPlot = new System.Windows.Forms.GroupBox();
            this.checkBoxCurrentsPlotVisible = new System.Windows.Forms.CheckBox();
            this.labelCurrentsPlotZoomLevel = new System.Windows.Forms.Label();
            this.numericUpDownCurrentsPlotZoomLevel = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxVoltagesPlot = new System.Windows.Forms.GroupBox();
            this.checkBoxVoltagesPlotVisible = new System.Windows.Forms.CheckBox();
            this.labelVoltagesPlotZoomLevel = new System.Windows.Forms.Label();
            this.numericUpDownVoltagesPlotZoomLevel = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxAmplitude.SuspendLayout();
            this.groupBoxPhaseShift.SuspendLayout();
            this.groupBoxTable.SuspendLayout();
            this.groupBoxPolarDiagram.SuspendLayout();
            this.groupBoxHarmonicsDiagram.SuspendLayout();
            this.groupBoxCurrentVoltageBarChart.SuspendLayout();
            this.groupBoxCurrentsPlot.SuspendLayout();
            this.groupBoxVoltagesPlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPolarZoomLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentsPlotZoomLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltagesPlotZoomLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(568, 388);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelFrequency,
            this.numericUpDownFrequency,
            this.labelFrequencyDetails,
            this.groupBoxAmplitude,
            this.groupBoxPhaseShift,
            this.groupBoxTable,
            this.groupBoxPolarDiagram,
            this.groupBoxHarmonicsDiagram,
            this.groupBoxCurrentVoltageBarChart,
            this.groupBoxCurrentsPlot,
            this.groupBoxVoltagesPlot});
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(560, 362);
            this.tabPageGeneral.TabIndex = 1;
            this.tabPageGeneral.Text = "General";
            // 
            // labelFrequency
            // 
            this.labelFrequency.Location = new System.Drawing.Point(10, 14);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.Size = new System.Drawing.Size(75, 20);
            this.labelFrequency.TabIndex = 2;
            this.labelFrequency.Text = "Frequency";
            // 
            // numericUpDownFrequency
            // 
            this.numericUpDownFrequency.Location = new System.Drawing.Point(90, 10);
            this.numericUpDownFrequency.Name = "numericUpDownFrequency";
            this.numericUpDownFrequency.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownFrequency.TabIndex = 3;
            // 
            // labelFrequencyDetails
            // 
            this.labelFrequencyDetails.Location = new System.Drawing.Point(175, 14);
            this.labelFrequencyDetails.Name = "labelFrequencyDetails";
            this.labelFrequencyDetails.Size = new System.Drawing.Size(200, 20);
            this.labelFrequencyDetails.TabIndex = 4;
            this.labelFrequencyDetails.Text = "Hz";
            // 
            // groupBoxAmplitude
            // 
            this.groupBoxAmplitude.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxSameAmplitudeCurrents,
            this.checkBoxSameAmplitudeVoltages});
            this.groupBoxAmplitude.Location = new System.Drawing.Point(10, 40);
            this.groupBoxAmplitude.Name = "groupBoxAmplitude";
            this.groupBoxAmplitude.Size = new System.Drawing.Size(260, 70);
            this.groupBoxAmplitude.TabIndex = 5;
            this.groupBoxAmplitude.Text = "Amplitude";
            // 
            // checkBoxSameAmplitudeCurrents
            // 
            this.checkBoxSameAmplitudeCurrents.Location = new System.Drawing.Point(10, 20);
            this.checkBoxSameAmplitudeCurrents.Name = "checkBoxSameAmplitudeCurrents";
            this.checkBoxSameAmplitudeCurrents.Size = new System.Drawing.Size(240, 20);
            this.checkBoxSameAmplitudeCurrents.TabIndex = 6;
            this.checkBoxSameAmplitudeCurrents.Text = "Same amplitude for all currents";
            // 
            // checkBoxSameAmplitudeVoltages
            // 
            this.checkBoxSameAmplitudeVoltages.Location = new System.Drawing.Point(10, 43);
            this.checkBoxSameAmplitudeVoltages.Name = "checkBoxSameAmplitudeVoltages";
            this.checkBoxSameAmplitudeVoltages.Size = new System.Drawing.Size(240, 20);
            this.checkBoxSameAmplitudeVoltages.TabIndex = 7;
            this.checkBoxSameAmplitudeVoltages.Text = "Same amplitude for all voltages";
            // 
            // groupBoxPhaseShift
            // 
            this.groupBoxPhaseShift.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.radioButtonPhaseShift_Free,
            this.radioButtonPhaseShift_Balanced120,
            this.radioButtonPhaseShift_Locked});
            this.groupBoxPhaseShift.Location = new System.Drawing.Point(285, 40);
            this.groupBoxPhaseShift.Name = "groupBoxPhaseShift";
            this.groupBoxPhaseShift.Size = new System.Drawing.Size(260, 95);
            this.groupBoxPhaseShift.TabIndex = 8;
            this.groupBoxPhaseShift.Text = "Phase shift";
            // 
            // radioButtonPhaseShift_Free
            // 
            this.radioButtonPhaseShift_Free.Location = new System.Drawing.Point(10, 20);
            this.radioButtonPhaseShift_Free.Name = "radioButtonPhaseShift_Free";
            this.radioButtonPhaseShift_Free.Size = new System.Drawing.Size(240, 20);
            this.radioButtonPhaseShift_Free.TabIndex = 9;
            this.radioButtonPhaseShift_Free.Text = "Free";
            // 
            // radioButtonPhaseShift_Balanced120
            // 
            this.radioButtonPhaseShift_Balanced120.Location = new System.Drawing.Point(10, 43);
            this.radioButtonPhaseShift_Balanced120.Name = "radioButtonPhaseShift_Balanced120";
            this.radioButtonPhaseShift_Balanced120.Size = new System.Drawing.Size(240, 20);
            this.radioButtonPhaseShift_Balanced120.TabIndex = 10;
            this.radioButtonPhaseShift_Balanced120.Text = "Balanced at 120°";
            // 
            // radioButtonPhaseShift_Locked
            // 
            this.radioButtonPhaseShift_Locked.Location = new System.Drawing.Point(10, 66);
            this.radioButtonPhaseShift_Locked.Name = "radioButtonPhaseShift_Locked";
            this.radioButtonPhaseShift_Locked.Size = new System.Drawing.Size(240, 20);
            this.radioButtonPhaseShift_Locked.TabIndex = 11;
            this.radioButtonPhaseShift_Locked.Text = "Locked";
            // 
            // groupBoxTable
            // 
            this.groupBoxTable.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxShowAmplitudeColumn,
            this.checkBoxShowAmplitudeAbsColumn,
            this.checkBoxShowShiftColumn,
            this.checkBoxAllowExpansion,
            this.labelFontSize,
            this.comboBoxFontSize});
            this.groupBoxTable.Location = new System.Drawing.Point(10, 115);
            this.groupBoxTable.Name = "groupBoxTable";
            this.groupBoxTable.Size = new System.Drawing.Size(260, 140);
            this.groupBoxTable.TabIndex = 12;
            this.groupBoxTable.Text = "Table";
            // 
            // checkBoxShowAmplitudeColumn
            // 
            this.checkBoxShowAmplitudeColumn.Location = new System.Drawing.Point(10, 20);
            this.checkBoxShowAmplitudeColumn.Name = "checkBoxShowAmplitudeColumn";
            this.checkBoxShowAmplitudeColumn.Size = new System.Drawing.Size(240, 20);
            this.checkBoxShowAmplitudeColumn.TabIndex = 13;
            this.checkBoxShowAmplitudeColumn.Text = "Show amplitude column (In, Un)";
            // 
            // checkBoxShowAmplitudeAbsColumn
            // 
            this.checkBoxShowAmplitudeAbsColumn.Location = new System.Drawing.Point(10, 43);
            this.checkBoxShowAmplitudeAbsColumn.Name = "checkBoxShowAmplitudeAbsColumn";
            this.checkBoxShowAmplitudeAbsColumn.Size = new System.Drawing.Size(240, 20);
            this.checkBoxShowAmplitudeAbsColumn.TabIndex = 14;
            this.checkBoxShowAmplitudeAbsColumn.Text = "Show amplitude column (A, V)";
            // 
            // checkBoxShowShiftColumn
            // 
            this.checkBoxShowShiftColumn.Location = new System.Drawing.Point(10, 66);
            this.checkBoxShowShiftColumn.Name = "checkBoxShowShiftColumn";
            this.checkBoxShowShiftColumn.Size = new System.Drawing.Size(240, 20);
            this.checkBoxShowShiftColumn.TabIndex = 15;
            this.checkBoxShowShiftColumn.Text = "Show phase column";
            // 
            // checkBoxAllowExpansion
            // 
            this.checkBoxAllowExpansion.Location = new System.Drawing.Point(10, 89);
            this.checkBoxAllowExpansion.Name = "checkBoxAllowExpansion";
            this.checkBoxAllowExpansion.Size = new System.Drawing.Size(240, 20);
            this.checkBoxAllowExpansion.TabIndex = 16;
            this.checkBoxAllowExpansion.Text = "Allow expansion";
            // 
            // labelFontSize
            // 
            this.labelFontSize.Location = new System.Drawing.Point(10, 115);
            this.labelFontSize.Name = "labelFontSize";
            this.labelFontSize.Size = new System.Drawing.Size(75, 20);
            this.labelFontSize.TabIndex = 17;
            this.labelFontSize.Text = "Font size";
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.Location = new System.Drawing.Point(90, 111);
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            this.comboBoxFontSize.Size = new System.Drawing.Size(60, 21);
            this.comboBoxFontSize.TabIndex = 18;
            this.comboBoxFontSize.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16" });
            // 
            // groupBoxPolarDiagram
            // 
            this.groupBoxPolarDiagram.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxPolarVisible,
            this.labelPolarZoomLevel,
            this.numericUpDownPolarZoomLevel,
            this.label1});
            this.groupBoxPolarDiagram.Location = new System.Drawing.Point(285, 140);
            this.groupBoxPolarDiagram.Name = "groupBoxPolarDiagram";
            this.groupBoxPolarDiagram.Size = new System.Drawing.Size(260, 70);
            this.groupBoxPolarDiagram.TabIndex = 19;
            this.groupBoxPolarDiagram.Text = "Polar diagram";
            // 
            // checkBoxPolarVisible
            // 
            this.checkBoxPolarVisible.Location = new System.Drawing.Point(10, 20);
            this.checkBoxPolarVisible.Name = "checkBoxPolarVisible";
            this.checkBoxPolarVisible.Size = new System.Drawing.Size(240, 20);
            this.checkBoxPolarVisible.TabIndex = 20;
            this.checkBoxPolarVisible.Text = "Visible";
            // 
            // labelPolarZoomLevel
            // 
            this.labelPolarZoomLevel.Location = new System.Drawing.Point(10, 45);
            this.labelPolarZoomLevel.Name = "labelPolarZoomLevel";
            this.labelPolarZoomLevel.Size = new System.Drawing.Size(75, 20);
            this.labelPolarZoomLevel.TabIndex = 21;
            this.labelPolarZoomLevel.Text = "Zoom level";
            // 
            // numericUpDownPolarZoomLevel
            // 
            this.numericUpDownPolarZoomLevel.Location = new System.Drawing.Point(90, 43);
            this.numericUpDownPolarZoomLevel.Name = "numericUpDownPolarZoomLevel";
            this.numericUpDownPolarZoomLevel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPolarZoomLevel.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(175, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 23;
            this.label1.Text = "In";
            // 
            // groupBoxHarmonicsDiagram
            // 
            this.groupBoxHarmonicsDiagram.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxHarmonicsVisible});
            this.groupBoxHarmonicsDiagram.Location = new System.Drawing.Point(285, 215);
            this.groupBoxHarmonicsDiagram.Name = "groupBoxHarmonicsDiagram";
            this.groupBoxHarmonicsDiagram.Size = new System.Drawing.Size(260, 45);
            this.groupBoxHarmonicsDiagram.TabIndex = 24;
            this.groupBoxHarmonicsDiagram.Text = "Harmonics diagram";
            // 
            // checkBoxHarmonicsVisible
            // 
            this.checkBoxHarmonicsVisible.Location = new System.Drawing.Point(10, 20);
            this.checkBoxHarmonicsVisible.Name = "checkBoxHarmonicsVisible";
            this.checkBoxHarmonicsVisible.Size = new System.Drawing.Size(240, 20);
            this.checkBoxHarmonicsVisible.TabIndex = 25;
            this.checkBoxHarmonicsVisible.Text = "Visible";
            // 
            // groupBoxCurrentVoltageBarChart
            // 
            this.groupBoxCurrentVoltageBarChart.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxCurrentVoltageBarChartVisible});
            this.groupBoxCurrentVoltageBarChart.Location = new System.Drawing.Point(285, 215);
            this.groupBoxCurrentVoltageBarChart.Name = "groupBoxCurrentVoltageBarChart";
            this.groupBoxCurrentVoltageBarChart.Size = new System.Drawing.Size(260, 45);
            this.groupBoxCurrentVoltageBarChart.TabIndex = 26;
            this.groupBoxCurrentVoltageBarChart.Text = "Current/voltage bar chart";
            // 
            // checkBoxCurrentVoltageBarChartVisible
            // 
            this.checkBoxCurrentVoltageBarChartVisible.Location = new System.Drawing.Point(10, 20);
            this.checkBoxCurrentVoltageBarChartVisible.Name = "checkBoxCurrentVoltageBarChartVisible";
            this.checkBoxCurrentVoltageBarChartVisible.Size = new System.Drawing.Size(240, 20);
            this.checkBoxCurrentVoltageBarChartVisible.TabIndex = 27;
            this.checkBoxCurrentVoltageBarChartVisible.Text = "Visible";
            // 
            // groupBoxCurrentsPlot
            // 
            this.groupBoxCurrentsPlot.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxCurrentsPlotVisible,
            this.labelCurrentsPlotZoomLevel,
            this.numericUpDownCurrentsPlotZoomLevel,
            this.label2});
            this.groupBoxCurrentsPlot.Location = new System.Drawing.Point(10, 265);
            this.groupBoxCurrentsPlot.Name = "groupBoxCurrentsPlot";
            this.groupBoxCurrentsPlot.Size = new System.Drawing.Size(260, 70);
            this.groupBoxCurrentsPlot.TabIndex = 28;
            this.groupBoxCurrentsPlot.Text = "Currents plot";
            // 
            // checkBoxCurrentsPlotVisible
            // 
            this.checkBoxCurrentsPlotVisible.Location = new System.Drawing.Point(10, 20);
            this.checkBoxCurrentsPlotVisible.Name = "checkBoxCurrentsPlotVisible";
            this.checkBoxCurrentsPlotVisible.Size = new System.Drawing.Size(240, 20);
            this.checkBoxCurrentsPlotVisible.TabIndex = 29;
            this.checkBoxCurrentsPlotVisible.Text = "Visible";
            // 
            // labelCurrentsPlotZoomLevel
            // 
            this.labelCurrentsPlotZoomLevel.Location = new System.Drawing.Point(10, 45);
            this.labelCurrentsPlotZoomLevel.Name = "labelCurrentsPlotZoomLevel";
            this.labelCurrentsPlotZoomLevel.Size = new System.Drawing.Size(75, 20);
            this.labelCurrentsPlotZoomLevel.TabIndex = 30;
            this.labelCurrentsPlotZoomLevel.Text = "Zoom level";
            // 
            // numericUpDownCurrentsPlotZoomLevel
            // 
            this.numericUpDownCurrentsPlotZoomLevel.Location = new System.Drawing.Point(90, 43);
            this.numericUpDownCurrentsPlotZoomLevel.Name = "numericUpDownCurrentsPlotZoomLevel";
            this.numericUpDownCurrentsPlotZoomLevel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownCurrentsPlotZoomLevel.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(175, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.TabIndex = 32;
            this.label2.Text = "In";
            // 
            // groupBoxVoltagesPlot
            // 
            this.groupBoxVoltagesPlot.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.checkBoxVoltagesPlotVisible,
            this.labelVoltagesPlotZoomLevel,
            this.numericUpDownVoltagesPlotZoomLevel,
            this.label4});
            this.groupBoxVoltagesPlot.Location = new System.Drawing.Point(285, 265);
            this.groupBoxVoltagesPlot.Name = "groupBoxVoltagesPlot";
            this.groupBoxVoltagesPlot.Size = new System.Drawing.Size(260, 70);
            this.groupBoxVoltagesPlot.TabIndex = 33;
            this.groupBoxVoltagesPlot.Text = "Voltages plot";
            // 
            // checkBoxVoltagesPlotVisible
            // 
            this.checkBoxVoltagesPlotVisible.Location = new System.Drawing.Point(10, 20);
            this.checkBoxVoltagesPlotVisible.Name = "checkBoxVoltagesPlotVisible";
            this.checkBoxVoltagesPlotVisible.Size = new System.Drawing.Size(240, 20);
            this.checkBoxVoltagesPlotVisible.TabIndex = 34;
            this.checkBoxVoltagesPlotVisible.Text = "Visible";
            // 
            // labelVoltagesPlotZoomLevel
            // 
            this.labelVoltagesPlotZoomLevel.Location = new System.Drawing.Point(10, 45);
            this.labelVoltagesPlotZoomLevel.Name = "labelVoltagesPlotZoomLevel";
            this.labelVoltagesPlotZoomLevel.Size = new System.Drawing.Size(75, 20);
            this.labelVoltagesPlotZoomLevel.TabIndex = 35;
            this.labelVoltagesPlotZoomLevel.Text = "Zoom level";
            // 
            // numericUpDownVoltagesPlotZoomLevel
            // 
            this.numericUpDownVoltagesPlotZoomLevel.Location = new System.Drawing.Point(90, 43);
            this.numericUpDownVoltagesPlotZoomLevel.Name = "numericUpDownVoltagesPlotZoomLevel";
            this.numericUpDownVoltagesPlotZoomLevel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownVoltagesPlotZoomLevel.TabIndex = 36;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(175, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.TabIndex = 37;
            this.label4.Text = "Un";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(330, 402);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 38;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(415, 402);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 39;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(500, 402);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 40;
            this.buttonApply.Text = "Apply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 433);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabControl1,
            this.buttonOK,
            this.buttonCancel,
            this.buttonApply});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPolarZoomLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentsPlotZoomLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltagesPlotZoomLevel)).EndInit();
            this.groupBoxVoltagesPlot.ResumeLayout(false);
            this.groupBoxCurrentsPlot.ResumeLayout(false);
            this.groupBoxCurrentVoltageBarChart.ResumeLayout(false);
            this.groupBoxHarmonicsDiagram.ResumeLayout(false);
            this.groupBoxPolarDiagram.ResumeLayout(false);
            this.groupBoxTable.ResumeLayout(false);
            this.groupBoxPhaseShift.ResumeLayout(false);
            this.groupBoxAmplitude.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
