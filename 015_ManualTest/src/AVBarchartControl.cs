/*
 * Shows the amplitudes of an AVChannelSet's channels as a bar chart, with currents on the primary
 * Y axis and voltages on a secondary Y axis, and lets the user drag a bar to change a channel's
 * amplitude. setData rebuilds both series from the visible channels, and manageAVDataUpdate then
 * patches values or the highlight in place by matching each point's argument to a channel name.
 * The mouse and hot-track handlers send drags and hovers back through m_pChannelSet.updateDB. The
 * hot-tracked and dragged points are shared state that CustomDrawSeriesPoint reads to draw a thick
 * border. Amplitude and hover updates rely on setData having already created the series for that
 * channel type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace ManualTest
{
    /// <summary>
    /// Summary description for AVBarchartControl.
    /// </summary>
    public class AVBarchartControl : System.Windows.Forms.UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label label2;
        private PictureBox pictureBox1;
        private Panel panel1;
        private ChartControl chartControl1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Data source for setData and the updates, and the target that drags and hovers are
        /// reported to through updateDB.
        /// </summary>
        private AVChannelSet m_pChannelSet;

        /// <summary>
        /// Drag state, set together by MouseDown and cleared together by MouseUp or by a click that
        /// misses every bar.
        /// </summary>
        private bool m_bDragging;
        private Series m_pDraggedSeries;
        private SeriesPoint m_pDraggedSeriesPoint;

        /// <summary>
        /// Bar drawn with a thick border; set by mouse hot tracking or by hover events from the
        /// channel set.
        /// </summary>
        private SeriesPoint m_pHotTrackedSeriesPoint;

        /// <summary>
        /// Series built by setData; updates find their points by comparing each point's argument
        /// with a channel name.
        /// </summary>
        private Series m_pCurrentsSeries;
        private Series m_pVoltagesSeries;

        /// <summary>
        /// Backing values for the title properties; they stay at their defaults until set, even
        /// though label1 starts out white with its own text.
        /// </summary>
        private Color m_titleColor;
        private String m_titleText;

        public AVBarchartControl(AVChannelSet pChannelSet)
        {
            // The channel set is only stored here; the chart keeps its designer sample bars until
            // setData is called.
            m_pChannelSet = pChannelSet;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_bDragging = false;
            m_pDraggedSeriesPoint = null;

            m_pHotTrackedSeriesPoint = null;
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is never assigned, so it stays null; the chart and labels are child
            // controls and are disposed by base.Dispose.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


		/// <summary>
		/// Builds a title row 21 px high, a 1 px white separator and a chart that fills the rest.
		/// The primary axis is fixed at -12..12 with an " In" suffix, and the secondary axis is
		/// named "secondaryAxisY1" and fixed at -2..2 with " Un"; the designer voltage view binds
		/// to that axis by name. The sample points IA, IB and V last only until setData clears the
		/// series.
		/// </summary>
		private void InitializeComponent()
		{
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.chartControl1 = new ChartControl();

            XYDiagram xyDiagram1 = new XYDiagram();
            SecondaryAxisY secondaryAxisY1 = new SecondaryAxisY();
            Series currentsSeries1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            PointOptions pointOptions = new PointOptions();
            SeriesPoint seriesPoint1 = new SeriesPoint("IA", new object[] { 3 });
            SeriesPoint seriesPoint2 = new SeriesPoint("IB", new object[] { -3 });
            Series voltageSeries1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
            PointOptions pointOptions2 = new PointOptions();
            SeriesPoint seriesPoint3 = new SeriesPoint("V", new object[] { 1 });
            SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new SideBySideBarSeriesLabel();

            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentsSeries1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(voltageSeries1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
			this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(531, 306);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel2.Margin = new Padding(3, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(525, 21);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = CommonControls.Images.GetImage("freccia bianca2.jpg");
            this.pictureBox1.Location = new System.Drawing.Point(511, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new Font("Arial", 9F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "AV BAR CHART";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(525, 1);
            this.label2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chartControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(525, 278);
            this.panel1.TabIndex = 2;
            // 
            // chartControl1
            // 
            this.chartControl1.AppearanceName = "Dark";
            this.chartControl1.BorderOptions.Visible = false;
            xyDiagram1.AxisX.Label.Font = new Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.EndText = " In";
            xyDiagram1.AxisY.Label.Font = new Font("Tahoma", 10F);
            xyDiagram1.AxisY.Range.Auto = false;
            xyDiagram1.AxisY.Range.MaxValueSerializable = "12";
            xyDiagram1.AxisY.Range.MinValueSerializable = "-12";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Antialiasing = false;
            xyDiagram1.AxisY.Title.Text = "Current";
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Label.EndText = " Un";
            secondaryAxisY1.Label.Font = new Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            secondaryAxisY1.Name = "secondaryAxisY1";
            secondaryAxisY1.Range.Auto = false;
            secondaryAxisY1.Range.MaxValueSerializable = "2";
            secondaryAxisY1.Range.MinValueSerializable = "-2";
            secondaryAxisY1.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisY1.Range.SideMarginsEnabled = true;
            secondaryAxisY1.Title.Antialiasing = false;
            secondaryAxisY1.Title.Text = "Voltage";
            secondaryAxisY1.Title.Visible = true;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesY.AddRange(new SecondaryAxisY[] { secondaryAxisY1 });
            this.chartControl1.AppearanceName = "Dark";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Legend.Visible = false;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteBaseColorNumber = 2;
            this.chartControl1.PaletteName = "Nature Colors";
            sideBySideBarSeriesLabel1.LineVisible = true;
            sideBySideBarSeriesLabel1.ShowForZeroValues = true;
            currentsSeries1.Label = sideBySideBarSeriesLabel1;
            currentsSeries1.Name = "Series currents";
            pointOptions.Pattern = "{A}: {V} In";
            pointOptions.PointView = PointView.ArgumentAndValues;
            pointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            currentsSeries1.PointOptions = pointOptions;
            currentsSeries1.Points.AddRange(new SeriesPoint[] { seriesPoint1, seriesPoint2 });
            currentsSeries1.ShowInLegend = false;
            sideBySideBarSeriesLabel2.LineVisible = true;
            sideBySideBarSeriesLabel2.ShowForZeroValues = true;
            voltageSeries1.Label = sideBySideBarSeriesLabel2;
            voltageSeries1.Name = "Series voltages";
            pointOptions2.Pattern = "{A}: {V} Un";
            pointOptions2.PointView = PointView.ArgumentAndValues;
            pointOptions2.ValueNumericOptions.Format = NumericFormat.Number;
            voltageSeries1.PointOptions = pointOptions2;
            voltageSeries1.Points.AddRange(new SeriesPoint[] { seriesPoint3 });
            voltageSeries1.ShowInLegend = false;
            sideBySideBarSeriesView1.AxisYName = "secondaryAxisY1";
            voltageSeries1.View = sideBySideBarSeriesView1;
            this.chartControl1.SeriesSerializable = new Series[] {
        currentsSeries1,
        voltageSeries1};
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.chartControl1.Size = new System.Drawing.Size(525, 278);
            this.chartControl1.TabIndex = 7;
            this.chartControl1.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            this.chartControl1.MouseUp += new MouseEventHandler(this.chartControl1_MouseUp);
            this.chartControl1.MouseMove += new MouseEventHandler(this.chartControl1_MouseMove);
            this.chartControl1.MouseDown += new MouseEventHandler(this.chartControl1_MouseDown);
            this.chartControl1.ObjectHotTracked += new HotTrackEventHandler(this.chartControl1_ObjectHotTracked);

            // 
            // AVBarchartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(5);
            this.Name = "AVBarchartControl";
            this.Size = new System.Drawing.Size(531, 306);

            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentsSeries1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(voltageSeries1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Drawing.Color TitleColor
        {
            get
            {
                return m_titleColor;
            }
            set
            {
                m_titleColor = value;
                // The setter also pushes the colour to the title label; the getter returns only
                // the stored value.
                label1.ForeColor = m_titleColor;
            }
        }

        public String TitleText
        {
            get
            {
                return m_titleText;
            }
            set
            {
                m_titleText = value;
                label1.Text = m_titleText;
            }
        }


        /// <summary>
        /// Clearing first also removes the designer sample series. A series is created whenever its
        /// channel list is non-empty, even if every channel is hidden, in which case it has no
        /// points. Each visible channel adds one point, named after the channel, whose value is its
        /// main amplitude.
        /// </summary>
        public void setData()
        {
            int i;
            SeriesPoint pSeriesPoint = null;

            chartControl1.Series.Clear();

            if(m_pChannelSet.getCurrentChannelList().Count > 0)
            {
                this.m_pCurrentsSeries = new Series("Series currents", ViewType.Bar);
                this.m_pCurrentsSeries.Label.LineVisible = true;
                ((SideBySideBarSeriesLabel)this.m_pCurrentsSeries.Label).ShowForZeroValues = true;
                this.m_pCurrentsSeries.PointOptions.Pattern = "{A}: {V} In";
                this.m_pCurrentsSeries.PointOptions.PointView = PointView.ArgumentAndValues;
                this.m_pCurrentsSeries.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                // Current labels show one decimal place; the voltage series sets no precision and
                // keeps the library default.
                this.m_pCurrentsSeries.PointOptions.ValueNumericOptions.Precision = 1;
                this.m_pCurrentsSeries.ValueScaleType = ScaleType.Numerical;
                this.m_pCurrentsSeries.ShowInLegend = false;


                for(i = 0; i < m_pChannelSet.getCurrentChannelList().Count; i++)
                {
                    if(m_pChannelSet.getCurrentChannel(i).IsVisible)
                    {
                        pSeriesPoint = new SeriesPoint(m_pChannelSet.getCurrentChannel(i).Name, new double[1] { m_pChannelSet.getCurrentChannel(i).getMainAmplitude() });
                        m_pCurrentsSeries.Points.Add(pSeriesPoint);
                    }
                }

                chartControl1.Series.Add(m_pCurrentsSeries);
            }

            // The voltage series is bound to SecondaryAxesY[0], so its values are scaled against
            // the -2..2 range rather than -12..12.
            if(m_pChannelSet.getVoltageChannelList().Count > 0)
            {
                m_pVoltagesSeries = new Series("Series voltages", ViewType.Bar);
                m_pVoltagesSeries.Label.LineVisible = true;
                ((SideBySideBarSeriesLabel)this.m_pVoltagesSeries.Label).ShowForZeroValues = true;
                this.m_pVoltagesSeries.PointOptions.Pattern = "{A}: {V} Un";
                this.m_pVoltagesSeries.PointOptions.PointView = PointView.ArgumentAndValues;
                this.m_pVoltagesSeries.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                m_pVoltagesSeries.ShowInLegend = false;

                ((XYDiagramSeriesViewBase)m_pVoltagesSeries.View).AxisY = ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0];


                for(i = 0; i < m_pChannelSet.getVoltageChannelList().Count; i++)
                {
                    if(m_pChannelSet.getVoltageChannel(i).IsVisible)
                    {
                        pSeriesPoint = new SeriesPoint(m_pChannelSet.getVoltageChannel(i).Name, new double[1] { m_pChannelSet.getVoltageChannel(i).getMainAmplitude() });
                        m_pVoltagesSeries.Points.Add(pSeriesPoint);
                    }
                }

                chartControl1.Series.Add(m_pVoltagesSeries);
            }

            // The control is hidden only when both channel lists are empty; nothing in this method
            // shows it again.
            if(chartControl1.Series.Count == 0)
            {
                this.Hide();
            }
        }


        /// <summary>
        /// Visibility events only read the first channel and leave the chart unchanged. Amplitude
        /// events rewrite matching bars and refresh once at the end. Hover events move the
        /// highlight and only invalidate the chart.
        /// </summary>
        public void manageAVDataUpdate(Object sender, AVDataUpdateArgs e)
        {
            AVChannel pChannel = null;
            AVChannel pMatchingChannel = null;

            int i;

            bool bRefresh = false;

            if(e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Visibility)
            {
                pMatchingChannel = e.m_pCollection[0];
                bRefresh = false;
            }
            else if(e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude)
            {            
                foreach (AVChannel pCh in e.m_pCollection)
                {
                    pChannel = pCh;

                    if(pChannel.Type == AVChannel.AVChannelType.AVChannelType_Current)
                    {
                        // BeginUpdate/EndUpdate batch the point edits, and every point whose
                        // argument matches the channel name gets the new amplitude.
                        m_pCurrentsSeries.Points.BeginUpdate();

                        for(i = 0; i < m_pCurrentsSeries.Points.Count; i++)
                        {
                            if(m_pCurrentsSeries.Points[i].Argument == pChannel.Name)
                            {
                                m_pCurrentsSeries.Points[i].Values[0] = pChannel.getMainAmplitude();
                            }
                        }

                        m_pCurrentsSeries.Points.EndUpdate();
                    }
                    else if(pChannel.Type == AVChannel.AVChannelType.AVChannelType_Voltage)
                    {
                        m_pVoltagesSeries.Points.BeginUpdate();

                        for(i = 0; i < m_pVoltagesSeries.Points.Count; i++)
                        {
                            if(m_pVoltagesSeries.Points[i].Argument == pChannel.Name)
                            {
                                m_pVoltagesSeries.Points[i].Values[0] = pChannel.getMainAmplitude();
                            }
                        }

                        m_pVoltagesSeries.Points.EndUpdate();
                    }
                }

                bRefresh = true;
            }
            else if(e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Hover)
            {
                // With a non-empty collection, the bar named after the first channel is
                // highlighted; if no bar has that name, the previous highlight stays. An empty
                // collection clears any highlight.
                if(e.m_pCollection.Count > 0)
                {
                    pMatchingChannel = e.m_pCollection[0];

                    if(pMatchingChannel.Type == AVChannel.AVChannelType.AVChannelType_Current)
                    {
                        for(i = 0; i < m_pCurrentsSeries.Points.Count; i++)
                        {
                            if(m_pCurrentsSeries.Points[i].Argument == pMatchingChannel.Name)
                            {
                                m_pHotTrackedSeriesPoint = m_pCurrentsSeries.Points[i];
                                // Invalidate schedules a repaint, so CustomDrawSeriesPoint redraws
                                // the borders without the immediate Refresh used for amplitude
                                // changes.
                                this.chartControl1.Invalidate();
                                bRefresh = false;
                            }
                        }
                    }
                    else if(pMatchingChannel.Type == AVChannel.AVChannelType.AVChannelType_Voltage)
                    {
                        for(i = 0; i < m_pVoltagesSeries.Points.Count; i++)
                        {
                            if(m_pVoltagesSeries.Points[i].Argument == pMatchingChannel.Name)
                            {
                                m_pHotTrackedSeriesPoint = m_pVoltagesSeries.Points[i];
                                this.chartControl1.Invalidate();
                                bRefresh = false;
                            }
                        }
                    }
                }
                else if(m_pHotTrackedSeriesPoint != null)
                {
                    m_pHotTrackedSeriesPoint = null;
                    this.chartControl1.Invalidate();
                    bRefresh = false;
                }
            }

            if(bRefresh == true)
            {
                this.chartControl1.Refresh();
            }
        }

        public void updateSettings()
        {
            // Only the chart is toggled; the title row and separator stay visible.
            this.chartControl1.Visible = m_pChannelSet.ShowCurrentVoltageBarChart;
        }


        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            int i = 0;
            SeriesPoint pSeriesPoint = null;
            Series pSeries = null;

            Point ppoint = e.Location;
            // The hit test gives the point but not its series, so the loop finds the owner with
            // IndexOf, and the drag mode in MouseMove depends on which series that is.
            pSeriesPoint = chartControl1.CalcHitInfo(ppoint).SeriesPoint;
            pSeries = null;

            if(pSeriesPoint != null)
            {
                for(i = 0; i < chartControl1.Series.Count; i++)
                {
                    if(chartControl1.Series[i].Points.IndexOf(pSeriesPoint) > -1)
                    {
                        pSeries = chartControl1.Series[i];
                        break;
                    }
                }
            }

            // A press that misses every bar resets the drag state, so a stale drag cannot
            // continue.
            if(pSeriesPoint != null && pSeries != null)
            {
                m_bDragging = true;
                m_pDraggedSeriesPoint = pSeriesPoint;
                m_pDraggedSeries = pSeries;
            }
            else
            {
                m_bDragging = false;
                m_pDraggedSeriesPoint = null;
                m_pDraggedSeries = null;
            }
        }

        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if(m_bDragging == true)
            {
                DiagramCoordinates dcoord = null;

                Double val;
                DiagramCoordinates position;

                // A point outside the diagram gives empty coordinates and no value.
                if(((XYDiagram)chartControl1.Diagram).PointToDiagram(e.Location).IsEmpty)
                    return;

                if(m_pDraggedSeries == m_pCurrentsSeries)
                {
            	    dcoord = ((XYDiagram)chartControl1.Diagram).PointToDiagram(e.Location);
                    val = dcoord.NumericalValue;
                }
                else
                {
                    Double min0, max0, min1, max1;

            	    position = ((XYDiagram)chartControl1.Diagram).PointToDiagram(e.Location);
                    Double y = position.NumericalValue;

                    min0 = (Double) ((XYDiagram)chartControl1.Diagram).AxisY.Range.MinValue;
        	        max0 = (Double) ((XYDiagram)chartControl1.Diagram).AxisY.Range.MaxValue;
                    min1 = (Double) ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Range.MinValue;
                    max1 = (Double) ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Range.MaxValue;

                    // With the designer ranges -12..12 and -2..2, y = 6 gives -2 + (6 + 12) * 4 /
                    // 24 = 1.
                    val = min1 + (y - min0) * (max1 - min1) / (max0 - min0);
                }

                // The value is reported to the channel set under the point's argument (the channel
                // name); this handler never changes the bar itself.
                m_pChannelSet.updateDB(m_pDraggedSeriesPoint.Argument, val, AVDataUpdateType.AVDataUpdateType_Amplitude);
            }
        }

        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button sends no final value. The dragged bar keeps its border until
            // the next repaint.
            if(m_bDragging == true)
            {
                m_bDragging = false;
                m_pDraggedSeriesPoint = null;
                m_pDraggedSeries = null;
            }
        }

        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            BarDrawOptions pDrawOptions = null;

            // Called for each point as it is drawn; pDrawOptions is null-checked before any border
            // change.
            pDrawOptions = (BarDrawOptions) e.SeriesDrawOptions;

          	if(pDrawOptions == null) 
            {
                return;
            }
            else if(e.SeriesPoint == m_pHotTrackedSeriesPoint  || e.SeriesPoint == m_pDraggedSeriesPoint)
            {
                pDrawOptions.Border.Thickness = 3;
                pDrawOptions.Border.Visible = true;
            }
            else
            {
                // Borders are turned off explicitly, so a bar that was highlighted earlier loses
                // its border when it is repainted.
                pDrawOptions.Border.Visible = false;
            }
        }

        private void chartControl1_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            if(e.HitInfo.SeriesPoint != null)
            {
                // Hovering over the same bar again does nothing, which avoids repeated refreshes
                // and hover notifications.
                if(m_pHotTrackedSeriesPoint != e.HitInfo.SeriesPoint)
                {
                    m_pHotTrackedSeriesPoint = e.HitInfo.SeriesPoint;
                    this.Cursor = Cursors.NoMove2D;
                    this.chartControl1.Refresh();
                    // Reports the hovered channel by name, so other views can highlight the same
                    // channel.
                    m_pChannelSet.updateDB(e.HitInfo.SeriesPoint.Argument, AVDataUpdateType.AVDataUpdateType_Hover);
                }
            }
            else if(m_pHotTrackedSeriesPoint != null && m_bDragging == false)
            {
                m_pHotTrackedSeriesPoint = null;
                this.Cursor = Cursors.Default;
                chartControl1.Refresh();
                // The cast picks the string overload of updateDB; a null name with a hover update
                // reports that nothing is hovered.
                m_pChannelSet.updateDB((String)null, AVDataUpdateType.AVDataUpdateType_Hover);
            }
        }
	}
}
