namespace EkipConnect.Modules
{
    partial class ToolCollectionView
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.dataViewerTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.dataViewerDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.testTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.testDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.powerControllerTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.powerControllerDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.loadSheddingTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.loadSheddingDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.embeddedAtsTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.embeddedAtsDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.networkAnalyzerTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.networkAnalyzerDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.interfaceProtectionTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.interfaceProtectionDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.synchroReclosingTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.synchroReclosingDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.reportsTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.reportsDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.importExportTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.importExportDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.firmwareUpdateTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.firmwareDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.customLogicTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.customLogicDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.dataLoggerTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.dataLoggerDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.pageGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewerTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewerDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerControllerTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerControllerDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadSheddingTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadSheddingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.embeddedAtsTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.embeddedAtsDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkAnalyzerTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkAnalyzerDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interfaceProtectionTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interfaceProtectionDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchroReclosingTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchroReclosingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmwareUpdateTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmwareDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customLogicTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customLogicDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLoggerTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLoggerDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            // 
            // windowsUIView1
            // 
            this.windowsUIView1.AppearanceCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.windowsUIView1.AppearanceCaption.Options.UseFont = true;
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.tileContainer1,
            this.pageGroup1});
            this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.dataViewerDocument,
            this.dataLoggerDocument,
            this.testDocument,
            this.firmwareDocument,
            this.powerControllerDocument,
            this.embeddedAtsDocument,
            this.networkAnalyzerDocument,
            this.loadSheddingDocument,
            this.interfaceProtectionDocument,
            this.synchroReclosingDocument,
            this.reportsDocument,
            this.importExportDocument,
            this.customLogicDocument});
            this.windowsUIView1.PageGroupProperties.HeaderOffset = -30;
            this.windowsUIView1.PageGroupProperties.ShowPageHeaders = false;
            this.windowsUIView1.SearchPanelProperties.Enabled = false;
            this.windowsUIView1.TabbedGroupProperties.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.windowsUIView1.TileContainerProperties.ColumnCount = 4;
            this.windowsUIView1.TileContainerProperties.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.windowsUIView1.TileContainerProperties.RowCount = 3;
            this.windowsUIView1.TileContainerProperties.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            this.windowsUIView1.TileProperties.AllowGlyphSkinning = true;
            this.windowsUIView1.TileProperties.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.windowsUIView1.Tiles.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.dataViewerTile,
            this.dataLoggerTile,
            this.testTile,
            this.powerControllerTile,
            this.embeddedAtsTile,
            this.networkAnalyzerTile,
            this.loadSheddingTile,
            this.interfaceProtectionTile,
            this.synchroReclosingTile,
            this.reportsTile,
            this.importExportTile,
            this.firmwareUpdateTile,
            this.customLogicTile});
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.TileClick += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.windowsUIView1_TileClick);
            this.windowsUIView1.NavigationBarsShowing += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationBarsCancelEventHandler(this.windowsUIView1_NavigationBarsShowing);
            this.windowsUIView1.NavigatedTo += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationEventHandler(this.windowsUIView1_NavigatedTo);
            this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
            // 
            // tileContainer1
            // 
            this.tileContainer1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.dataViewerTile,
            this.testTile,
            this.powerControllerTile,
            this.loadSheddingTile,
            this.embeddedAtsTile,
            this.networkAnalyzerTile,
            this.interfaceProtectionTile,
            this.synchroReclosingTile,
            this.reportsTile,
            this.importExportTile,
            this.firmwareUpdateTile,
            this.customLogicTile,
            this.dataLoggerTile});
            this.tileContainer1.Name = "tileContainer1";
            // 
            // dataViewerTile
            // 
            this.dataViewerTile.Document = this.dataViewerDocument;
            this.dataViewerTile.Enabled = false;
            this.tileContainer1.SetID(this.dataViewerTile, 1);
            this.dataViewerTile.Name = "dataViewerTile";
            this.dataViewerTile.Visible = false;
            // 
            // dataViewerDocument
            // 
            this.dataViewerDocument.Caption = "Data Viewer";
            this.dataViewerDocument.ControlName = "";
            this.dataViewerDocument.ControlTypeName = "EkipConnect.Modules.DataViewerView";
            this.dataViewerDocument.Tag = "DataViewer";
            // 
            // testTile
            // 
            this.testTile.Document = this.testDocument;
            this.tileContainer1.SetID(this.testTile, 2);
            this.testTile.Name = "testTile";
            this.testTile.Visible = true;
            // 
            // testDocument
            // 
            this.testDocument.Caption = "Test Area";
            this.testDocument.ControlName = "";
            this.testDocument.ControlTypeName = "EkipConnect.Modules.Tools.Testing.TestView";
            this.testDocument.Tag = "Test";
            // 
            // powerControllerTile
            // 
            this.powerControllerTile.Document = this.powerControllerDocument;
            this.tileContainer1.SetID(this.powerControllerTile, 3);
            this.powerControllerTile.Name = "powerControllerTile";
            this.powerControllerTile.Visible = false;
            // 
            // powerControllerDocument
            // 
            this.powerControllerDocument.Caption = "Power Controller";
            this.powerControllerDocument.ControlName = "";
            this.powerControllerDocument.ControlTypeName = "EkipConnect.Modules.Tools.LoadShedding.PowerControllerView";
            this.powerControllerDocument.Tag = "PowerController";
            // 
            // loadSheddingTile
            // 
            this.loadSheddingTile.Document = this.loadSheddingDocument;
            this.tileContainer1.SetID(this.loadSheddingTile, 6);
            this.loadSheddingTile.Name = "loadSheddingTile";
            this.loadSheddingTile.Visible = false;
            // 
            // loadSheddingDocument
            // 
            this.loadSheddingDocument.Caption = "Load Shedding";
            this.loadSheddingDocument.ControlName = "";
            this.loadSheddingDocument.ControlTypeName = "EkipConnect.Modules.Tools.LoadShedding.LoadSheddingView";
            this.loadSheddingDocument.Tag = "LoadShedding";
            // 
            // embeddedAtsTile
            // 
            this.embeddedAtsTile.Document = this.embeddedAtsDocument;
            this.embeddedAtsTile.Enabled = true;
            this.tileContainer1.SetID(this.embeddedAtsTile, 4);
            this.embeddedAtsTile.Name = "logicTile";
            this.embeddedAtsTile.Visible = true;
            // 
            // embeddedAtsDocument
            // 
            this.embeddedAtsDocument.Caption = "Embedded ATS";
            this.embeddedAtsDocument.ControlName = "";
            this.embeddedAtsDocument.ControlTypeName = "EkipConnect.Modules.Tools.EmbeddedAts.MainView";
            this.embeddedAtsDocument.Header = "";
            this.embeddedAtsDocument.Tag = "EmbeddedAts";
            // 
            // networkAnalyzerTile
            // 
            this.networkAnalyzerTile.Document = this.networkAnalyzerDocument;
            this.networkAnalyzerTile.Enabled = false;
            this.tileContainer1.SetID(this.networkAnalyzerTile, 5);
            this.networkAnalyzerTile.Name = "networkAnalyzerTile";
            this.networkAnalyzerTile.Visible = false;
            // 
            // networkAnalyzerDocument
            // 
            this.networkAnalyzerDocument.Caption = "Network Analyzer";
            this.networkAnalyzerDocument.ControlName = "";
            this.networkAnalyzerDocument.ControlTypeName = "EkipConnect.Modules.NetworkAnalyzerView";
            this.networkAnalyzerDocument.Tag = "NetworkAnalyzer";
            // 
            // interfaceProtectionTile
            // 
            this.interfaceProtectionTile.Document = this.interfaceProtectionDocument;
            this.tileContainer1.SetID(this.interfaceProtectionTile, 7);
            this.interfaceProtectionTile.Name = "interfaceProtectionTile";
            this.interfaceProtectionTile.Visible = false;
            // 
            // interfaceProtectionDocument
            // 
            this.interfaceProtectionDocument.Caption = "Interface Protection System";
            this.interfaceProtectionDocument.ControlName = "";
            this.interfaceProtectionDocument.ControlTypeName = "EkipConnect.Modules.Tools.InterfaceProtection.ipsView";
            this.interfaceProtectionDocument.Tag = "InterfaceProtection";
            // 
            // synchroReclosingTile
            // 
            this.synchroReclosingTile.Document = this.synchroReclosingDocument;
            this.tileContainer1.SetID(this.synchroReclosingTile, 8);
            this.synchroReclosingTile.Name = "synchroReclosingTile";
            this.synchroReclosingTile.Visible = true;
            // 
            // synchroReclosingDocument
            // 
            this.synchroReclosingDocument.Caption = "Synchro Reclosing";
            this.synchroReclosingDocument.ControlName = "";
            this.synchroReclosingDocument.ControlTypeName = "EkipConnect.Modules.Tools.SynchroReclosing.srView";
            this.synchroReclosingDocument.Tag = "SynchroReclosing";
            // 
            // reportsTile
            // 
            this.reportsTile.Document = this.reportsDocument;
            this.tileContainer1.SetID(this.reportsTile, 9);
            this.reportsTile.Name = "reportsTile";
            this.reportsTile.Visible = true;
            // 
            // reportsDocument
            // 
            this.reportsDocument.Caption = "Reports";
            this.reportsDocument.ControlName = "";
            this.reportsDocument.ControlTypeName = "EkipConnect.Modules.Tools.Reports.reportsView";
            this.reportsDocument.Tag = "Reports";
            // 
            // importExportTile
            // 
            this.importExportTile.Document = this.importExportDocument;
            this.tileContainer1.SetID(this.importExportTile, 10);
            this.importExportTile.Name = "importExportTile";
            this.importExportTile.Visible = true;
            // 
            // importExportDocument
            // 
            this.importExportDocument.Caption = "Import/Export";
            this.importExportDocument.ControlName = "";
            this.importExportDocument.ControlTypeName = "EkipConnect.Modules.Tools.ImportExport.ImportExportView";
            this.importExportDocument.Tag = "ImportExport";
            // 
            // firmwareUpdateTile
            // 
            this.firmwareUpdateTile.Document = this.firmwareDocument;
            this.tileContainer1.SetID(this.firmwareUpdateTile, 11);
            this.firmwareUpdateTile.Name = "firmwareUpdateTile";
            this.firmwareUpdateTile.Visible = true;
            // 
            // firmwareDocument
            // 
            this.firmwareDocument.Caption = "Firmware Update";
            this.firmwareDocument.ControlName = "";
            this.firmwareDocument.ControlTypeName = "EkipConnect.Modules.Tools.Firmware.FirmwareView";
            this.firmwareDocument.Tag = "FirmwareUpdate";
            // 
            // customLogicTile
            // 
            this.customLogicTile.Document = this.customLogicDocument;
            this.tileContainer1.SetID(this.customLogicTile, 12);
            this.customLogicTile.Name = "customLogicTile";
            this.customLogicTile.Visible = false;
            // 
            // customLogicDocument
            // 
            this.customLogicDocument.Caption = "Custom Logic";
            this.customLogicDocument.ControlName = "";
            this.customLogicDocument.ControlTypeName = "EkipConnect.Modules.Tools.CustomLogic.CustomLogicView";
            this.customLogicDocument.Tag = "CustomLogic";
            // 
            // dataLoggerTile
            // 
            this.dataLoggerTile.Document = this.dataLoggerDocument;
            this.tileContainer1.SetID(this.dataLoggerTile, 1);
            this.dataLoggerTile.Name = "dataLoggerTile";
            this.dataLoggerTile.Visible = true;
            // 
            // dataLoggerDocument
            // 
            this.dataLoggerDocument.Caption = "Data Logger";
            this.dataLoggerDocument.ControlName = "";
            this.dataLoggerDocument.ControlTypeName = "EkipConnect.Modules.Tools.DataLogging.DataLoggerView";
            this.dataLoggerDocument.Tag = "DataLogger";
            // 
            // pageGroup1
            // 
            this.pageGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.dataViewerDocument,
            this.dataLoggerDocument,
            this.testDocument,
            this.firmwareDocument,
            this.powerControllerDocument,
            this.embeddedAtsDocument,
            this.networkAnalyzerDocument,
            this.loadSheddingDocument,
            this.interfaceProtectionDocument,
            this.synchroReclosingDocument,
            this.reportsDocument,
            this.importExportDocument,
            this.customLogicDocument});
            this.pageGroup1.Name = "pageGroup1";
            this.pageGroup1.Properties.SwitchDocumentAnimationMode = DevExpress.XtraBars.Docking2010.Customization.TransitionAnimation.Fade;
            // 
            // ToolCollectionView
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ToolCollectionView";
            this.Size = new System.Drawing.Size(681, 661);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewerTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewerDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerControllerTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerControllerDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadSheddingTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadSheddingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.embeddedAtsTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.embeddedAtsDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkAnalyzerTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkAnalyzerDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interfaceProtectionTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interfaceProtectionDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchroReclosingTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchroReclosingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmwareUpdateTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmwareDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customLogicTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customLogicDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLoggerTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLoggerDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile dataViewerTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document dataViewerDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile dataLoggerTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document dataLoggerDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile testTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document testDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile firmwareUpdateTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document firmwareDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile powerControllerTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document powerControllerDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile embeddedAtsTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document embeddedAtsDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile networkAnalyzerTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document networkAnalyzerDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile loadSheddingTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document loadSheddingDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile interfaceProtectionTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document interfaceProtectionDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile synchroReclosingTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document synchroReclosingDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile reportsTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document reportsDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile importExportTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document importExportDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile customLogicTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document customLogicDocument;
    }
}
