namespace EkipConnect.Modules.Marketplace
{
    partial class MarketplaceView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketplaceView));
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.pageGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.documentCatalog = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentDevice = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentOrders = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.document1Tile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1Tile)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            // 
            // windowsUIView1
            // 
            resources.ApplyResources(this.windowsUIView1, "windowsUIView1");
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.pageGroup1,
            this.tileContainer1});
            this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentCatalog,
            this.documentDevice,
            this.documentOrders});
            this.windowsUIView1.SearchPanelProperties.Caption = resources.GetString("windowsUIView1.SearchPanelProperties.Caption");
            this.windowsUIView1.SearchPanelProperties.Enabled = false;
            this.windowsUIView1.SearchPanelProperties.HeaderCategoryActive = resources.GetString("windowsUIView1.SearchPanelProperties.HeaderCategoryActive");
            this.windowsUIView1.SearchPanelProperties.HeaderCategoryChildren = resources.GetString("windowsUIView1.SearchPanelProperties.HeaderCategoryChildren");
            this.windowsUIView1.SearchPanelProperties.HeaderCategoryOther = resources.GetString("windowsUIView1.SearchPanelProperties.HeaderCategoryOther");
            this.windowsUIView1.SearchPanelProperties.NullValuePrompt = resources.GetString("windowsUIView1.SearchPanelProperties.NullValuePrompt");
            this.windowsUIView1.Tiles.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.document1Tile});
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.True;
            this.windowsUIView1.DocumentActivated += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.windowsUIView1_DocumentActivated);
            this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
            // 
            // pageGroup1
            // 
            this.pageGroup1.AppearanceHeaderButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("pageGroup1.AppearanceHeaderButton.Hovered.Font")));
            this.pageGroup1.AppearanceHeaderButton.Hovered.Options.UseFont = true;
            this.pageGroup1.AppearanceHeaderButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("pageGroup1.AppearanceHeaderButton.Normal.Font")));
            this.pageGroup1.AppearanceHeaderButton.Normal.Options.UseFont = true;
            this.pageGroup1.AppearanceHeaderButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("pageGroup1.AppearanceHeaderButton.Pressed.Font")));
            this.pageGroup1.AppearanceHeaderButton.Pressed.Options.UseFont = true;
            resources.ApplyResources(this.pageGroup1, "pageGroup1");
            this.pageGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.documentCatalog,
            this.documentDevice,
            this.documentOrders});
            this.pageGroup1.Name = "pageGroup1";
            // 
            // documentCatalog
            // 
            resources.ApplyResources(this.documentCatalog, "documentCatalog");
            this.documentCatalog.ControlName = "";
            this.documentCatalog.ControlTypeName = "CatalogueView";
            this.documentCatalog.Tag = "Catalogue";
            // 
            // documentDevice
            // 
            resources.ApplyResources(this.documentDevice, "documentDevice");
            this.documentDevice.ControlName = "";
            this.documentDevice.ControlTypeName = "DeviceView";
            this.documentDevice.Tag = "Device";
            // 
            // documentOrders
            // 
            resources.ApplyResources(this.documentOrders, "documentOrders");
            this.documentOrders.ControlName = "";
            this.documentOrders.ControlTypeName = "OrdersView";
            this.documentOrders.Tag = "Licenses";
            // 
            // tileContainer1
            // 
            resources.ApplyResources(this.tileContainer1, "tileContainer1");
            this.tileContainer1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.document1Tile});
            this.tileContainer1.Name = "tileContainer1";
            // 
            // document1Tile
            // 
            this.document1Tile.Document = this.documentDevice;
            this.document1Tile.Name = "document1Tile";
            resources.ApplyResources(this.document1Tile, "document1Tile");
            // 
            // MarketplaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MarketplaceView";
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1Tile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentCatalog;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentOrders;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile document1Tile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentDevice;
    }
}
