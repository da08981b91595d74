namespace EkipConnect.Modules
{
    partial class ProtectionSetView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtectionSetView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.protectionParamsCollectionView1 = new EkipConnect.Modules.Protections.ProtectionParamsCollectionView();
            this.imagePanel1 = new ImagePanel();
            this.protectionTilesView1 = new ProtectionTilesView();
            this.layoutTiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutParams = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutParams)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.protectionParamsCollectionView1);
            this.layoutControl1.Controls.Add(this.imagePanel1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(995, 291, 462, 532);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1352, 506);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTiles,
            this.layoutParams});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1352, 506);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // protectionParamsCollectionView1
            // 
            this.protectionParamsCollectionView1.Location = new System.Drawing.Point(505, 5);
            this.protectionParamsCollectionView1.Name = "protectionParamsCollectionView1";
            this.protectionParamsCollectionView1.SelectedName = null;
            this.protectionParamsCollectionView1.Size = new System.Drawing.Size(842, 496);
            this.protectionParamsCollectionView1.TabIndex = 6;
            this.protectionParamsCollectionView1.ViewModel = null;
            // 
            // imagePanel1
            // 
            this.imagePanel1.Title = "Emax2";
            this.imagePanel1.Child = this.protectionTilesView1;
            this.imagePanel1.Image = ((System.Drawing.Image)(resources.GetObject("imagePanel1.Image")));
            this.imagePanel1.ImageVisible = true;
            this.imagePanel1.Location = new System.Drawing.Point(5, 5);
            this.imagePanel1.Name = "imagePanel1";
            this.imagePanel1.Size = new System.Drawing.Size(496, 496);
            this.imagePanel1.TabIndex = 4;
            // 
            // protectionTilesView1
            // 
            this.protectionTilesView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.protectionTilesView1.Location = new System.Drawing.Point(0, 0);
            this.protectionTilesView1.Name = "protectionTilesView1";
            this.protectionTilesView1.SelectedName = null;
            this.protectionTilesView1.Size = new System.Drawing.Size(96, 472);
            this.protectionTilesView1.TabIndex = 1;
            this.protectionTilesView1.ViewModel = null;
            // 
            // layoutTiles
            // 
            this.layoutTiles.Control = this.imagePanel1;
            this.layoutTiles.Location = new System.Drawing.Point(0, 0);
            this.layoutTiles.MinSize = new System.Drawing.Size(404, 408);
            this.layoutTiles.Name = "layoutTiles";
            this.layoutTiles.Size = new System.Drawing.Size(500, 500);
            this.layoutTiles.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTiles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTiles.TextVisible = false;
            // 
            // layoutParams
            // 
            this.layoutParams.Control = this.protectionParamsCollectionView1;
            this.layoutParams.Location = new System.Drawing.Point(500, 0);
            this.layoutParams.MinSize = new System.Drawing.Size(5, 5);
            this.layoutParams.Name = "layoutParams";
            this.layoutParams.Size = new System.Drawing.Size(846, 500);
            this.layoutParams.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutParams.TextSize = new System.Drawing.Size(0, 0);
            this.layoutParams.TextVisible = false;
            this.layoutParams.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ProtectionSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProtectionSetView";
            this.Size = new System.Drawing.Size(1352, 506);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutParams)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private ImagePanel imagePanel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTiles;
        private ProtectionTilesView protectionTilesView1;
        private EkipConnect.Modules.Protections.ProtectionParamsCollectionView protectionParamsCollectionView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutParams;
    }
}
