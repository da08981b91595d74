using System.ComponentModel;
namespace EkipConnect.Modules {
    partial class TripBarView {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblNumberOfTrips;
        private DevExpress.XtraEditors.LabelControl lblTripCount;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private StripTileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileItemLastWeek;
        private DevExpress.XtraBars.Navigation.TileBarItem tileItemLastMonth;
        private DevExpress.XtraBars.Navigation.TileBarItem tileItemLastYeat;
        private DevExpress.XtraBars.Navigation.TileBarItem tileItemAllTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TripBarView));
            var xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            var series = new DevExpress.XtraCharts.Series();
            var sideBySideBarSeriesLabel = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            var seriesPoint = new DevExpress.XtraCharts.SeriesPoint(0D, 1D);
            var seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint(1D, 1D);
            var seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint(2D, 2D);
            var sideBySideBarSeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            var barGrowUpAnimation = new DevExpress.XtraCharts.BarGrowUpAnimation();
            var quinticEasingFunction = new DevExpress.XtraCharts.QuinticEasingFunction();
            var tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblNumberOfTrips = new DevExpress.XtraEditors.LabelControl();
            this.lblTripCount = new DevExpress.XtraEditors.LabelControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.tileBar1 = new EkipConnect.Modules.StripTileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileItemLastWeek = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileItemLastMonth = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileItemLastYeat = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileItemAllTime = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblNumberOfTrips);
            this.layoutControl1.Controls.Add(this.lblTripCount);
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Controls.Add(this.tileBar1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(340, 459, 461, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblNumberOfTrips
            // 
            this.lblNumberOfTrips.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberOfTrips.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNumberOfTrips.Appearance.Font")));
            this.lblNumberOfTrips.Appearance.Options.UseBackColor = true;
            this.lblNumberOfTrips.Appearance.Options.UseFont = true;
            this.lblNumberOfTrips.Appearance.Options.UseTextOptions = true;
            this.lblNumberOfTrips.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNumberOfTrips.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblNumberOfTrips, "lblNumberOfTrips");
            this.lblNumberOfTrips.Name = "lblNumberOfTrips";
            this.lblNumberOfTrips.StyleController = this.layoutControl1;
            // 
            // lblTripCount
            // 
            this.lblTripCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTripCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTripCount.Appearance.Font")));
            this.lblTripCount.Appearance.Options.UseBackColor = true;
            this.lblTripCount.Appearance.Options.UseFont = true;
            this.lblTripCount.Appearance.Options.UseTextOptions = true;
            this.lblTripCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lblTripCount, "lblTripCount");
            this.lblTripCount.Name = "lblTripCount";
            this.lblTripCount.StyleController = this.layoutControl1;
            // 
            // chartControl1
            // 
            this.chartControl1.BackColor = System.Drawing.Color.Transparent;
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.GridLines.Visible = false;
            xyDiagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram.DefaultPane.BackColor = System.Drawing.Color.Transparent;
            xyDiagram.DefaultPane.BorderVisible = false;
            xyDiagram.Margins.Bottom = 0;
            xyDiagram.Margins.Left = 0;
            xyDiagram.Margins.Right = 0;
            xyDiagram.Margins.Top = 0;
            xyDiagram.Rotated = true;
            this.chartControl1.Diagram = xyDiagram;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Padding.Bottom = 0;
            this.chartControl1.Padding.Left = 0;
            this.chartControl1.Padding.Right = 0;
            this.chartControl1.Padding.Top = 0;
            sideBySideBarSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            sideBySideBarSeriesLabel.Border.Color = System.Drawing.Color.Transparent;
            resources.ApplyResources(sideBySideBarSeriesLabel, "sideBySideBarSeriesLabel1");
            sideBySideBarSeriesLabel.TextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            series.Label = sideBySideBarSeriesLabel;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint,
            seriesPoint2,
            seriesPoint3});
            barGrowUpAnimation.EasingFunction = quinticEasingFunction;
            sideBySideBarSeriesView.Animation = barGrowUpAnimation;
            sideBySideBarSeriesView.BarWidth = 0.3D;
            sideBySideBarSeriesView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            series.View = sideBySideBarSeriesView;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series};
            this.chartControl1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            // 
            // tileBar1
            // 
            this.tileBar1.AllowSelectedItem = true;
            this.tileBar1.AppearanceItem.Normal.Font = (System.Drawing.Font)(resources.GetObject("tileBar1.AppearanceItem.Normal.Font"));
            this.tileBar1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBar1.BackColor = System.Drawing.Color.Transparent;
            this.tileBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup2);
            this.tileBar1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBar1.ItemSize = 42;
            resources.ApplyResources(this.tileBar1, "tileBar1");
            this.tileBar1.MaxId = 4;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.SelectedItem = this.tileItemLastWeek;
            this.tileBar1.SelectionColor = System.Drawing.Color.Transparent;
            this.tileBar1.ShowGroupText = false;
            this.tileBar1.StripAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Default;
            this.tileBar1.StripColor = System.Drawing.Color.FromArgb(98, 197, 255);
            this.tileBar1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileBar1.WideTileWidth = 100;
            this.tileBar1.SelectedItemChanged += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBar1_SelectedItemChanged);

            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileItemLastWeek);
            this.tileBarGroup2.Items.Add(this.tileItemLastMonth);
            this.tileBarGroup2.Items.Add(this.tileItemLastYeat);
            this.tileBarGroup2.Items.Add(this.tileItemAllTime);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileItemLastWeek
            // 
            this.tileItemLastWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tileItemLastWeek.BackgroundImage")));
            this.tileItemLastWeek.BackgroundImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            this.tileItemLastWeek.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemLastWeek.Elements.Add(tileItemElement1);
            this.tileItemLastWeek.Id = 0;
            this.tileItemLastWeek.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileItemLastWeek.Name = "tileItemLastWeek";
            // 
            // tileItemLastMonth
            // 
            this.tileItemLastMonth.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemLastMonth.Elements.Add(tileItemElement2);
            this.tileItemLastMonth.Id = 1;
            this.tileItemLastMonth.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileItemLastMonth.Name = "tileItemLastMonth";
            // 
            // tileItemLastYeat
            // 
            this.tileItemLastYeat.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemLastYeat.Elements.Add(tileItemElement3);
            this.tileItemLastYeat.Id = 2;
            this.tileItemLastYeat.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileItemLastYeat.Name = "tileItemLastYeat";
            // 
            // tileItemAllTime
            // 
            this.tileItemAllTime.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement4, "tileItemElement4");
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemAllTime.Elements.Add(tileItemElement4);
            this.tileItemAllTime.Id = 3;
            this.tileItemAllTime.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileItemAllTime.Name = "tileItemAllTime";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.simpleSeparator1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 477);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tileBar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 67);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 67);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(803, 67);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chartControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(510, 389);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblTripCount;
            this.layoutControlItem3.Location = new System.Drawing.Point(510, 68);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(293, 253);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblNumberOfTrips;
            this.layoutControlItem4.Location = new System.Drawing.Point(510, 321);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(293, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(293, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(293, 136);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 67);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(803, 1);
            this.simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TripBarView
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TripBarView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
