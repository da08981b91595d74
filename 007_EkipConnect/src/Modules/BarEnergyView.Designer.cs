namespace EkipConnect.Modules
{
	partial class BarEnergyView
	{
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarEnergyView));
			DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.reactiveEnergyBarChart = new EkipConnect.Modules.MeasureBarControl();
			this.activeEnergyBarChart = new EkipConnect.Modules.MeasureBarControl();
			this.totalEnergyBarChart = new EkipConnect.Modules.MeasureBarControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutTotalEnergies = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutActiveEnergies = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutReactiveEnergies = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutTotalEnergies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutActiveEnergies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutReactiveEnergies)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.Controls.Add(this.reactiveEnergyBarChart);
			this.layoutControl1.Controls.Add(this.activeEnergyBarChart);
			this.layoutControl1.Controls.Add(this.totalEnergyBarChart);
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(729, 553, 580, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// reactiveEnergyBarChart
			// 
			this.reactiveEnergyBarChart.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.reactiveEnergyBarChart.Appearance.Options.UseBackColor = true;
			this.reactiveEnergyBarChart.DataSource = null;
			resources.ApplyResources(this.reactiveEnergyBarChart, "reactiveEnergyBarChart");
			this.reactiveEnergyBarChart.Name = "reactiveEnergyBarChart";
			this.reactiveEnergyBarChart.Rotated = false;
			this.reactiveEnergyBarChart.Unit = "kVA";
			// 
			// activeEnergyBarChart
			// 
			this.activeEnergyBarChart.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.activeEnergyBarChart.Appearance.Options.UseBackColor = true;
			this.activeEnergyBarChart.DataSource = null;
			resources.ApplyResources(this.activeEnergyBarChart, "activeEnergyBarChart");
			this.activeEnergyBarChart.Name = "activeEnergyBarChart";
			this.activeEnergyBarChart.Rotated = false;
			this.activeEnergyBarChart.Unit = "kW";
			// 
			// totalEnergyBarChart
			// 
			this.totalEnergyBarChart.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.totalEnergyBarChart.Appearance.Options.UseBackColor = true;
			this.totalEnergyBarChart.DataSource = null;
			resources.ApplyResources(this.totalEnergyBarChart, "totalEnergyBarChart");
			this.totalEnergyBarChart.Name = "totalEnergyBarChart";
			this.totalEnergyBarChart.Rotated = false;
			this.totalEnergyBarChart.Unit = "";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutTotalEnergies,
			this.layoutActiveEnergies,
			this.layoutReactiveEnergies});
			this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			this.layoutControlGroup1.Name = "Root";
			columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition1.Width = 33.333333333333336D;
			columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition2.Width = 33.333333333333336D;
			columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
			columnDefinition3.Width = 33.333333333333336D;
			this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
			columnDefinition1,
			columnDefinition2,
			columnDefinition3});
			rowDefinition1.Height = 100D;
			rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
			this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
			rowDefinition1});
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(725, 408);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutTotalEnergies
			// 
			this.layoutTotalEnergies.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutTotalEnergies.AppearanceItemCaption.Font")));
			this.layoutTotalEnergies.AppearanceItemCaption.Options.UseFont = true;
			this.layoutTotalEnergies.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutTotalEnergies.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.layoutTotalEnergies.Control = this.totalEnergyBarChart;
			this.layoutTotalEnergies.Location = new System.Drawing.Point(0, 0);
			this.layoutTotalEnergies.Name = "layoutTotalEnergies";
			this.layoutTotalEnergies.Size = new System.Drawing.Size(241, 408);
			resources.ApplyResources(this.layoutTotalEnergies, "layoutTotalEnergies");
			this.layoutTotalEnergies.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutTotalEnergies.TextSize = new System.Drawing.Size(106, 15);
			// 
			// layoutActiveEnergies
			// 
			this.layoutActiveEnergies.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutActiveEnergies.AppearanceItemCaption.Font")));
			this.layoutActiveEnergies.AppearanceItemCaption.Options.UseFont = true;
			this.layoutActiveEnergies.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutActiveEnergies.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.layoutActiveEnergies.Control = this.activeEnergyBarChart;
			this.layoutActiveEnergies.Location = new System.Drawing.Point(241, 0);
			this.layoutActiveEnergies.Name = "layoutActiveEnergies";
			this.layoutActiveEnergies.OptionsTableLayoutItem.ColumnIndex = 1;
			this.layoutActiveEnergies.Size = new System.Drawing.Size(242, 408);
			resources.ApplyResources(this.layoutActiveEnergies, "layoutActiveEnergies");
			this.layoutActiveEnergies.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutActiveEnergies.TextSize = new System.Drawing.Size(106, 15);
			// 
			// layoutReactiveEnergies
			// 
			this.layoutReactiveEnergies.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutReactiveEnergies.AppearanceItemCaption.Font")));
			this.layoutReactiveEnergies.AppearanceItemCaption.Options.UseFont = true;
			this.layoutReactiveEnergies.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutReactiveEnergies.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.layoutReactiveEnergies.Control = this.reactiveEnergyBarChart;
			this.layoutReactiveEnergies.Location = new System.Drawing.Point(483, 0);
			this.layoutReactiveEnergies.Name = "layoutReactiveEnergies";
			this.layoutReactiveEnergies.OptionsTableLayoutItem.ColumnIndex = 2;
			this.layoutReactiveEnergies.Size = new System.Drawing.Size(242, 408);
			resources.ApplyResources(this.layoutReactiveEnergies, "layoutReactiveEnergies");
			this.layoutReactiveEnergies.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutReactiveEnergies.TextSize = new System.Drawing.Size(106, 15);
			// 
			// BarEnergyView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "BarEnergyView";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutTotalEnergies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutActiveEnergies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutReactiveEnergies)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private MeasureBarControl reactiveEnergyBarChart;
		private MeasureBarControl activeEnergyBarChart;
		private MeasureBarControl totalEnergyBarChart;
		private DevExpress.XtraLayout.LayoutControlItem layoutTotalEnergies;
		private DevExpress.XtraLayout.LayoutControlItem layoutActiveEnergies;
		private DevExpress.XtraLayout.LayoutControlItem layoutReactiveEnergies;
	}
}
