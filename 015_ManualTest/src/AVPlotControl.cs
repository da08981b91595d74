/*
 * Draws a line chart of the waves of every channel of one type that is visible when setData runs.
 * setData creates one series per such channel, then fillPoints asks the channel set for a fresh
 * table (registerPlotDataTable, then getPlotData per series) and copies its rows into the points.
 * manageAVDataUpdate and updateSettings act on those series, so setData must run first. The series
 * name is the channel name, and it doubles as the table column name and as the key back into the
 * channel set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace ManualTest
{
    /// <summary>
    /// Oscillogram of the channels of one type (currents or voltages): two periods of each
    /// visible channel's wave, harmonics included, as the channel set computes them
    /// (registerPlotDataTable, getPlotData). The Y axis runs over +/- the actual range of the
    /// type's plot times sqrt(2), so a sine of that RMS amplitude fills it.
    /// </summary>
    public class AVPlotControl : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private ChartControl chartControl1;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Source of channels, waves, Y ranges and font size; shared with other controls through
        /// its events.
        /// </summary>
        private AVChannelSet m_pChannelSet;
        private AVChannel.AVChannelType m_eType;
        /// <summary>
        /// Rebuilt by every fillPoints call, with an "Argument" column plus one double column per
        /// series name.
        /// </summary>
        private DataTable m_pPlotData;

        public AVPlotControl(AVChannelSet pChannelSet, AVChannel.AVChannelType eType)
        {
            m_pChannelSet = pChannelSet;
            m_eType = eType;
            InitializeComponent();
            label1.Text = eType == AVChannel.AVChannelType.AVChannelType_Current ? "AV CURRENTS" : "AV VOLTAGES";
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.chartControl1 = new ChartControl();
            XYDiagram xyDiagram1 = new XYDiagram();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chartControl1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Black;
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Margin = new Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = Color.White;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Title.Text = "ms";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisY.Range.Auto = false;
            this.chartControl1.AppearanceName = "Dark";
            this.chartControl1.BackColor = Color.Black;
            this.chartControl1.BorderOptions.Visible = false;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Legend.Visible = false;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.TabIndex = 2;
            // 
            // AVPlotControl
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(5);
            this.Name = "AVPlotControl";
            this.Size = new Size(531, 306);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Makes a line series for every visible channel of the type and draws its wave; with no
        /// such channel the control hides itself.
        /// </summary>
        public void setData()
        {
            // Clearing first keeps repeated setData calls from stacking duplicate series.
            chartControl1.Series.Clear();
            // A channel hidden at this moment gets no series, so a later visibility event cannot
            // show it until setData runs again.
            for (int i = 0; i < AVChannelSet.MAX_CHANNELS_NUMBER; i++)
            {
                AVChannel pChannel = m_pChannelSet[i];
                if (pChannel.IsVisible && pChannel.Type == m_eType)
                {
                    Series pSeries = new Series(pChannel.Name, ViewType.Line);
                    pSeries.ArgumentScaleType = ScaleType.Numerical;
                    pSeries.ValueScaleType = ScaleType.Numerical;
                    pSeries.ShowInLegend = false;
                    pSeries.Label.Visible = false;
                    chartControl1.Series.Add(pSeries);
                }
            }
            // Returning here skips fillPoints, so no plot table is built for a type with no
            // visible channel.
            if (chartControl1.Series.Count == 0)
            {
                this.Hide();
                return;
            }
            fillPoints();
            updateSettings();
        }

        /// <summary>
        /// Recomputes the waves into a new table and copies them into the series' points.
        /// </summary>
        private void fillPoints()
        {
            // A new table per call lets registerPlotDataTable lay out the columns before each
            // getPlotData call fills the column for its channel.
            m_pPlotData = new DataTable();
            m_pChannelSet.registerPlotDataTable(ref m_pPlotData, m_eType);
            foreach (Series pSeries in chartControl1.Series)
            {
                m_pChannelSet.getPlotData(ref m_pPlotData, m_pChannelSet[pSeries.Name]);
            }
            foreach (Series pSeries in chartControl1.Series)
            {
                pSeries.Points.BeginUpdate();
                pSeries.Points.Clear();
                foreach (DataRow pRow in m_pPlotData.Rows)
                {
                    // Arguments are scaled by 1000 to match the "ms" axis; for example, 0.005
                    // becomes 5. Both columns must hold doubles or the casts throw.
                    pSeries.Points.Add(new SeriesPoint((double)pRow["Argument"] * 1000.0, new double[] { (double)pRow[pSeries.Name] }));
                }
                pSeries.Points.EndUpdate();
            }
        }

        /// <summary>
        /// Value and harmonic updates that touch a channel of this type redraw the waves; hover
        /// thickens that channel's line; visibility shows or hides its series.
        /// </summary>
        public void manageAVDataUpdate(object sender, AVDataUpdateArgs e)
        {
            // Before setData, or when no channel qualified, every update is ignored.
            if (chartControl1.Series.Count == 0)
                return;
            switch (e.m_eAVDataUpdateType)
            {
                case AVDataUpdateType.AVDataUpdateType_Amplitude:
                case AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute:
                case AVDataUpdateType.AVDataUpdateType_Phase:
                case AVDataUpdateType.AVDataUpdateType_Amplitude_And_Phase:
                case AVDataUpdateType.AVDataUpdateType_Harmonics_Group:
                    // One refill recomputes every series, so the loop stops at the first channel
                    // of this chart; channels of the other type have no series here and are
                    // skipped.
                    foreach (AVChannel pChannel in e.m_pCollection)
                    {
                        if (chartControl1.Series[pChannel.Name] != null)
                        {
                            fillPoints();
                            chartControl1.Refresh();
                            break;
                        }
                    }
                    break;
                case AVDataUpdateType.AVDataUpdateType_Hover:
                    // An empty collection gives null, which matches no series, so every line
                    // returns to thickness 2.
                    string strHovered = e.m_pCollection.Count > 0 ? e.m_pCollection[0].Name : null;
                    foreach (Series pSeries in chartControl1.Series)
                    {
                        ((LineSeriesView)pSeries.View).LineStyle.Thickness = pSeries.Name == strHovered ? 4 : 2;
                    }
                    // A thickness change needs only a repaint, not a data refresh.
                    chartControl1.Invalidate();
                    break;
                case AVDataUpdateType.AVDataUpdateType_Visibility:
                    foreach (AVChannel pChannel in e.m_pCollection)
                    {
                        // A channel without a series yields null and is skipped.
                        Series pSeries = chartControl1.Series[pChannel.Name];
                        if (pSeries != null)
                            pSeries.Visible = pChannel.IsVisible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the zoom level of the type's plot (CurrentsPlotActualRangeY or
        /// VoltagesPlotActualRangeY) and the font size of the channel set.
        /// </summary>
        public void updateSettings()
        {
            // The range is scaled by sqrt(2), so a range of 10 sets the axis to about -14.14 to
            // 14.14.
            double dRange = (m_eType == AVChannel.AVChannelType.AVChannelType_Current ? m_pChannelSet.CurrentsPlotActualRangeY : m_pChannelSet.VoltagesPlotActualRangeY) * Math.Sqrt(2);
            XYDiagram pDiagram = (XYDiagram)chartControl1.Diagram;
            pDiagram.AxisY.Range.SetMinMaxValues(-dRange, dRange);
            // A new font is made on each call, using the channel set's size in points.
            pDiagram.AxisY.Label.Font = new Font("Tahoma", (float)m_pChannelSet.FontSize);
            chartControl1.Refresh();
        }
    }
}
