namespace EkipConnect.Modules.M4M
{
	partial class MonitoringTabView
	{
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringTabView));
			DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
			DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
			this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager(this.components);
			this.tileBarItem3 = new DevExpress.XtraBars.Navigation.TileBarItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageCumulative = new DevExpress.XtraTab.XtraTabPage();
			this.energyCumulativeView1 = new EnergyHistoricalView();
			this.tabPageOverview = new DevExpress.XtraTab.XtraTabPage();
			this.energyStaticView1 = new EnergyStaticView();
			this.tabPageTrend = new DevExpress.XtraTab.XtraTabPage();
			this.energyTrendView1 = new EnergyHistoricalView();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageCumulative.SuspendLayout();
			this.tabPageOverview.SuspendLayout();
			this.tabPageTrend.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// transitionManager1
			// 
			this.transitionManager1.ShowWaitingIndicator = false;
			transition1.BarWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption");
			transition1.BarWaitingIndicatorProperties.Description = resources.GetString("resource.Description");
			transition1.Control = null;
			transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
			transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
			transition1.LineWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption1");
			transition1.LineWaitingIndicatorProperties.Description = resources.GetString("resource.Description1");
			transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
			transition1.RingWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption2");
			transition1.RingWaitingIndicatorProperties.Description = resources.GetString("resource.Description2");
			pushTransition1.Parameters.FrameCount = 200;
			pushTransition1.Parameters.FrameInterval = 10000;
			transition1.TransitionType = pushTransition1;
			transition1.WaitingIndicatorProperties.Caption = resources.GetString("resource.Caption3");
			transition1.WaitingIndicatorProperties.Description = resources.GetString("resource.Description3");
			this.transitionManager1.Transitions.Add(transition1);
			// 
			// tileBarItem3
			// 
			this.tileBarItem3.AppearanceItem.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tileBarItem3.AppearanceItem.Hovered.Font")));
			this.tileBarItem3.AppearanceItem.Hovered.Options.UseFont = true;
			this.tileBarItem3.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileBarItem3.AppearanceItem.Normal.Font")));
			this.tileBarItem3.AppearanceItem.Normal.Options.UseFont = true;
			this.tileBarItem3.AppearanceItem.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("tileBarItem3.AppearanceItem.Pressed.Font")));
			this.tileBarItem3.AppearanceItem.Pressed.Options.UseFont = true;
			this.tileBarItem3.AppearanceItem.Selected.Font = ((System.Drawing.Font)(resources.GetObject("tileBarItem3.AppearanceItem.Selected.Font")));
			this.tileBarItem3.AppearanceItem.Selected.Options.UseFont = true;
			this.tileBarItem3.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
			resources.ApplyResources(tileItemElement1, "tileItemElement1");
			tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileBarItem3.Elements.Add(tileItemElement1);
			this.tileBarItem3.Id = 1;
			this.tileBarItem3.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
			this.tileBarItem3.Name = "tileBarItem3";
			// 
			// layoutControl1
			// 
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.Controls.Add(this.tabControl);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(614, 186, 650, 400);
			this.layoutControl1.Root = this.Root;
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabControl.Appearance.Font")));
			this.tabControl.Appearance.Options.UseFont = true;
			this.tabControl.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("tabControl.AppearancePage.Header.Font")));
			this.tabControl.AppearancePage.Header.Options.UseFont = true;
			this.tabControl.AppearancePage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("tabControl.AppearancePage.HeaderActive.Font")));
			this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPageCumulative;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabPageOverview,
			this.tabPageCumulative,
			this.tabPageTrend});
			// 
			// tabPageCumulative
			// 
			resources.ApplyResources(this.tabPageCumulative, "tabPageCumulative");
			this.tabPageCumulative.Controls.Add(this.energyCumulativeView1);
			this.tabPageCumulative.Name = "tabPageCumulative";
			// 
			// energyCumulativeView1
			// 
			resources.ApplyResources(this.energyCumulativeView1, "energyCumulativeView1");
			this.energyCumulativeView1.Name = "energyCumulativeView1";
			this.energyCumulativeView1.Progress = 50;
			this.energyCumulativeView1.ProgressVisible = true;
			this.energyCumulativeView1.ReadEnabled = true;
			this.energyCumulativeView1.ViewModel = null;
			// 
			// tabPageOverview
			// 
			resources.ApplyResources(this.tabPageOverview, "tabPageOverview");
			this.tabPageOverview.Controls.Add(this.energyStaticView1);
			this.tabPageOverview.Name = "tabPageOverview";
			// 
			// energyStaticView1
			// 
			resources.ApplyResources(this.energyStaticView1, "energyStaticView1");
			this.energyStaticView1.EnergyType = EkipConnect.Models.M4M.ReducedEnergyType.Import;
			this.energyStaticView1.Name = "energyStaticView1";
			this.energyStaticView1.ShowTariffsBar = true;
			this.energyStaticView1.ViewModel = null;
			// 
			// tabPageTrend
			// 
			resources.ApplyResources(this.tabPageTrend, "tabPageTrend");
			this.tabPageTrend.Controls.Add(this.energyTrendView1);
			this.tabPageTrend.Name = "tabPageTrend";
			// 
			// energyTrendView1
			// 
			resources.ApplyResources(this.energyTrendView1, "energyTrendView1");
			this.energyTrendView1.Name = "energyTrendView1";
			this.energyTrendView1.Progress = 50;
			this.energyTrendView1.ProgressVisible = true;
			this.energyTrendView1.ReadEnabled = true;
			this.energyTrendView1.ViewModel = null;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1});
			this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			this.Root.Name = "Root";
			columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition1.Width = 100D;
			this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
			columnDefinition1});
			rowDefinition1.Height = 100D;
			rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
			this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
			rowDefinition1});
			this.Root.Size = new System.Drawing.Size(728, 680);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Control = this.tabControl;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(708, 660);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// MonitoringTabView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "MonitoringTabView";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageCumulative.ResumeLayout(false);
			this.tabPageOverview.ResumeLayout(false);
			this.tabPageTrend.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.Utils.Animation.TransitionManager transitionManager1;
		private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem3;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageCumulative;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraTab.XtraTabPage tabPageTrend;
		private EnergyHistoricalView energyCumulativeView1;
		private DevExpress.XtraTab.XtraTabPage tabPageOverview;
		private EnergyStaticView energyStaticView1;
		private EnergyHistoricalView energyTrendView1;
	}
}
