namespace EkipConnect.Modules
{
    partial class ModulesView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ModulesViewModel _viewModel;
        private readonly string[] tileCaptions =
        {
            Resources.Localization.SharedLocals.Communication,
            Resources.Localization.SharedLocals.ModulesSignalling,
            Resources.Localization.SharedLocals.ModulesSynchrocheck,
            Resources.Localization.SharedLocals.ModulesMultimeters,
            Resources.Localization.SharedLocals.ModulesIOModule,
            Resources.Localization.SharedLocals.ModulesLoRaModule
        };
        private readonly string[] tileImages =
        {
            "Modules.Network-256.png",
            "Modules.Data Transfer-256.png",
            "Modules.Hydroelectric-256.png",
            "Modules.Meter.png",
            "Modules.Data Transfer-256.png",
            "Modules.Network-256.png"
        };
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile[] _tiles;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] _signallingGroupDocuments;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] _communicationGroupDocuments;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile communicationTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup communicationGroup;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentModbusRtu;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentModbusTcp;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document2K3;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document4K;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document10K1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document10K2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document10K3;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile signallingTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup signallingGroup;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document2K1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document2K2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentSynchrocheck;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentMultimeter1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentMultimeter2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentMultimeter3;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentMultimeter4;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile synchrocheckTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile multimeterTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page synchrocheckPage;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup multimeterGroup;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentProfibus;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentProfinet;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentDeviceNet;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentEthernetIp;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentLink;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentIEC61850;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentHub;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document3T1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document3T2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile EHub2IOTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentEHub2IO;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile EHub2LoRaTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentLoRaModule;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentModbusTcpRedundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentModbusRtuRedundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentProfibusRedundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentProfinetRedundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentIEC61850Redundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentEthernetIpRedundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentDeviceNetRedundant;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentCI;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document2K1OX;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document2K2OX;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document2K3OX;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.communicationTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.communicationGroup = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.documentModbusRtu = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentModbusTcp = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentProfibus = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentProfinet = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentDeviceNet = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentEthernetIp = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentLink = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentIEC61850 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentHub = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.signallingTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.signallingGroup = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.document2K1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document2K2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document2K3 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document4K = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document10K1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document10K2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document10K3 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document3T1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document3T2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.synchrocheckTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.synchrocheckPage = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.documentSynchrocheck = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.multimeterTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.multimeterGroup = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.documentMultimeter1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentMultimeter2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentMultimeter3 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentMultimeter4 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.EHub2IOTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.pageGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.documentEHub2IO = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.EHub2LoRaTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.pageGroup2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.documentLoRaModule = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentModbusTcpRedundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentModbusRtuRedundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentProfibusRedundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentProfinetRedundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentIEC61850Redundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentEthernetIpRedundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentDeviceNetRedundant = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.documentCI = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document2K1OX = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document2K2OX = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document2K3OX = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusRtu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusTcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfibus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfinet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDeviceNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEthernetIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIEC61850)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signallingTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signallingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document4K)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document10K1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document10K2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document10K3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document3T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document3T2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchrocheckTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchrocheckPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentSynchrocheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multimeterTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multimeterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EHub2IOTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEHub2IO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EHub2LoRaTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLoRaModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusTcpRedundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusRtuRedundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfibusRedundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfinetRedundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIEC61850Redundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEthernetIpRedundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDeviceNetRedundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K1OX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K2OX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K3OX)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.True;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            // 
            // windowsUIView1
            // 
            this.windowsUIView1.AppearanceCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 20F);
            this.windowsUIView1.AppearanceCaption.Options.UseFont = true;
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.tileContainer1,
            this.communicationGroup,
            this.signallingGroup,
            this.synchrocheckPage,
            this.multimeterGroup,
            this.pageGroup1,
            this.pageGroup2});
            this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentModbusRtu,
            this.documentModbusTcp,
            this.documentProfibus,
            this.documentProfinet,
            this.documentDeviceNet,
            this.documentEthernetIp,
            this.documentLink,
            this.documentIEC61850,
            this.documentHub,
            this.document2K1,
            this.document2K2,
            this.document2K3,
            this.document4K,
            this.document10K1,
            this.document10K2,
            this.document10K3,
            this.documentSynchrocheck,
            this.documentMultimeter1,
            this.documentMultimeter2,
            this.documentMultimeter3,
            this.documentMultimeter4,
            this.document3T1,
            this.document3T2,
            this.documentEHub2IO,
            this.documentLoRaModule,
            this.documentModbusTcpRedundant,
            this.documentModbusRtuRedundant,
            this.documentProfibusRedundant,
            this.documentProfinetRedundant,
            this.documentIEC61850Redundant,
            this.documentEthernetIpRedundant,
            this.documentDeviceNetRedundant,
            this.documentCI,
            this.document2K1OX,
            this.document2K2OX,
            this.document2K3OX});
            this.windowsUIView1.SearchPanelProperties.Enabled = false;
            this.windowsUIView1.TileProperties.AllowGlyphSkinning = true;
            this.windowsUIView1.TileProperties.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.windowsUIView1.Tiles.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.communicationTile,
            this.signallingTile,
            this.synchrocheckTile,
            this.multimeterTile,
            this.EHub2IOTile,
            this.EHub2LoRaTile});
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.True;
            this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
            this.windowsUIView1.NavigatedTo += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationEventHandler(this.windowsUIView1_NavigatedTo);
            this.windowsUIView1.CustomDrawBackButton += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.CustomDrawBackButtonEventHandler(this.windowsUIView1_CustomDrawBackButton);
            this.windowsUIView1.NavigationBarsShowing += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationBarsCancelEventHandler(this.windowsUIView1_NavigationBarsShowing);
            // 
            // tileContainer1
            // 
            this.tileContainer1.Caption = "";
            this.tileContainer1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.communicationTile,
            this.signallingTile,
            this.synchrocheckTile,
            this.multimeterTile,
            this.EHub2IOTile,
            this.EHub2LoRaTile});
            this.tileContainer1.Name = "tileContainer1";
            this.tileContainer1.Properties.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Subtitle = "";
            // 
            // communicationTile
            // 
            this.communicationTile.ActivationTarget = this.communicationGroup;
            this.communicationTile.Name = "communicationTile";
            this.communicationTile.Visible = true;
            // 
            // communicationGroup
            // 
            this.communicationGroup.AppearanceHeaderButton.Hovered.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.communicationGroup.AppearanceHeaderButton.Hovered.Options.UseFont = true;
            this.communicationGroup.AppearanceHeaderButton.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.communicationGroup.AppearanceHeaderButton.Normal.Options.UseFont = true;
            this.communicationGroup.AppearanceHeaderButton.Pressed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.communicationGroup.AppearanceHeaderButton.Pressed.Options.UseFont = true;
            this.communicationGroup.Caption = "";
            this.communicationGroup.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.documentModbusRtu,
            this.documentModbusTcp,
            this.documentProfibus,
            this.documentProfinet,
            this.documentDeviceNet,
            this.documentEthernetIp,
            this.documentLink,
            this.documentIEC61850,
            this.documentHub});
            this.communicationGroup.Name = "communicationGroup";
            this.communicationGroup.Parent = this.tileContainer1;
            this.communicationGroup.Tag = "Communication";
            // 
            // documentModbusRtu
            // 
            this.documentModbusRtu.Caption = "Modbus RTU";
            this.documentModbusRtu.ControlName = "";
            this.documentModbusRtu.ControlTypeName = "ModbusRtuView";
            this.documentModbusRtu.Tag = "ModbusRtu";
            // 
            // documentModbusTcp
            // 
            this.documentModbusTcp.Caption = "Modbus TCP";
            this.documentModbusTcp.ControlName = "";
            this.documentModbusTcp.ControlTypeName = "ModbusTcpView";
            this.documentModbusTcp.Tag = "ModbusTcp";
            // 
            // documentProfibus
            // 
            this.documentProfibus.Caption = "Profibus";
            this.documentProfibus.ControlName = "";
            this.documentProfibus.ControlTypeName = "ProfibusView";
            this.documentProfibus.Tag = "Profibus";
            // 
            // documentProfinet
            // 
            this.documentProfinet.Caption = "Profinet";
            this.documentProfinet.ControlName = "";
            this.documentProfinet.ControlTypeName = "ProfinetView";
            this.documentProfinet.Tag = "Profinet";
            // 
            // documentDeviceNet
            // 
            this.documentDeviceNet.Caption = "DeviceNet";
            this.documentDeviceNet.ControlName = "";
            this.documentDeviceNet.ControlTypeName = "DeviceNetView";
            this.documentDeviceNet.Tag = "DeviceNet";
            // 
            // documentEthernetIp
            // 
            this.documentEthernetIp.Caption = "EthernetIp";
            this.documentEthernetIp.ControlName = "";
            this.documentEthernetIp.ControlTypeName = "EthernetIpView";
            this.documentEthernetIp.Tag = "EthernetIp";
            // 
            // documentLink
            // 
            this.documentLink.Caption = "Link";
            this.documentLink.ControlName = "";
            this.documentLink.ControlTypeName = "LinkView";
            this.documentLink.Tag = "Link";
            // 
            // documentIEC61850
            // 
            this.documentIEC61850.Caption = "IEC 61850";
            this.documentIEC61850.ControlName = "";
            this.documentIEC61850.ControlTypeName = "IEC61850View";
            this.documentIEC61850.Tag = "IEC61850";
            // 
            // documentHub
            // 
            this.documentHub.Caption = "Ekip COM Hub";
            this.documentHub.ControlName = "";
            this.documentHub.ControlTypeName = "HubView";
            this.documentHub.Tag = "Hub";
            // 
            // signallingTile
            // 
            this.signallingTile.ActivationTarget = this.signallingGroup;
            this.tileContainer1.SetID(this.signallingTile, 1);
            this.signallingTile.Name = "signallingTile";
            this.signallingTile.Visible = true;
            // 
            // signallingGroup
            // 
            this.signallingGroup.AppearanceHeaderButton.Hovered.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.signallingGroup.AppearanceHeaderButton.Hovered.Options.UseFont = true;
            this.signallingGroup.AppearanceHeaderButton.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.signallingGroup.AppearanceHeaderButton.Normal.Options.UseFont = true;
            this.signallingGroup.AppearanceHeaderButton.Pressed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.signallingGroup.AppearanceHeaderButton.Pressed.Options.UseFont = true;
            this.signallingGroup.Caption = "";
            this.signallingGroup.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.document2K1,
            this.document2K2,
            this.document2K3,
            this.document4K,
            this.document10K1,
            this.document10K2,
            this.document10K3,
            this.document3T1,
            this.document3T2});
            this.signallingGroup.Name = "signallingGroup";
            this.signallingGroup.Parent = this.tileContainer1;
            this.signallingGroup.Tag = "Signalling";
            // 
            // document2K1
            // 
            this.document2K1.Caption = "2K-1";
            this.document2K1.ControlName = "";
            this.document2K1.ControlTypeName = "xKView";
            this.document2K1.Tag = "2K1";
            // 
            // document2K2
            // 
            this.document2K2.Caption = "2K-2";
            this.document2K2.ControlName = "";
            this.document2K2.ControlTypeName = "xKView";
            this.document2K2.Tag = "2K2";
            // 
            // document2K3
            // 
            this.document2K3.Caption = "2K-3";
            this.document2K3.ControlName = "";
            this.document2K3.ControlTypeName = "xKView";
            this.document2K3.Tag = "2K3";
            // 
            // document4K
            // 
            this.document4K.Caption = "4K";
            this.document4K.ControlName = "";
            this.document4K.ControlTypeName = "xKView";
            this.document4K.Tag = "4K";
            // 
            // document10K1
            // 
            this.document10K1.Caption = "10K-1";
            this.document10K1.ControlName = "";
            this.document10K1.ControlTypeName = "xKView";
            this.document10K1.Tag = "10K1";
            // 
            // document10K2
            // 
            this.document10K2.Caption = "10K-2";
            this.document10K2.ControlName = "";
            this.document10K2.ControlTypeName = "xKView";
            this.document10K2.Tag = "10K2";
            // 
            // document10K3
            // 
            this.document10K3.Caption = "10K-3";
            this.document10K3.ControlName = "";
            this.document10K3.ControlTypeName = "xKView";
            this.document10K3.Tag = "10K3";
            // 
            // document3T1
            // 
            this.document3T1.Caption = "3T-1";
            this.document3T1.ControlName = "";
            this.document3T1.ControlTypeName = "_3TView";
            this.document3T1.Tag = "3T1";
            // 
            // document3T2
            // 
            this.document3T2.Caption = "3T-2";
            this.document3T2.ControlName = "";
            this.document3T2.ControlTypeName = "_3TView";
            this.document3T2.Tag = "3T2";
            // 
            // synchrocheckTile
            // 
            this.synchrocheckTile.ActivationTarget = this.synchrocheckPage;
            this.tileContainer1.SetID(this.synchrocheckTile, 2);
            this.synchrocheckTile.Name = "synchrocheckTile";
            this.synchrocheckTile.Visible = false;
            // 
            // synchrocheckPage
            // 
            this.synchrocheckPage.Caption = "";
            this.synchrocheckPage.Document = this.documentSynchrocheck;
            this.synchrocheckPage.Name = "synchrocheckPage";
            this.synchrocheckPage.Parent = this.tileContainer1;
            this.synchrocheckPage.Tag = "Synchrocheck";
            // 
            // documentSynchrocheck
            // 
            this.documentSynchrocheck.Caption = "Synchrocheck";
            this.documentSynchrocheck.ControlName = "";
            this.documentSynchrocheck.ControlTypeName = "SynchrocheckView";
            this.documentSynchrocheck.Tag = "Synchrocheck";
            // 
            // multimeterTile
            // 
            this.multimeterTile.ActivationTarget = this.multimeterGroup;
            this.tileContainer1.SetID(this.multimeterTile, 3);
            this.multimeterTile.Name = "multimeterTile";
            this.multimeterTile.Visible = false;
            // 
            // multimeterGroup
            // 
            this.multimeterGroup.AppearanceHeaderButton.Hovered.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.multimeterGroup.AppearanceHeaderButton.Hovered.Options.UseFont = true;
            this.multimeterGroup.AppearanceHeaderButton.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.multimeterGroup.AppearanceHeaderButton.Normal.Options.UseFont = true;
            this.multimeterGroup.AppearanceHeaderButton.Pressed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.multimeterGroup.AppearanceHeaderButton.Pressed.Options.UseFont = true;
            this.multimeterGroup.Caption = "";
            this.multimeterGroup.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.documentMultimeter1,
            this.documentMultimeter2,
            this.documentMultimeter3,
            this.documentMultimeter4});
            this.multimeterGroup.Name = "multimeterGroup";
            this.multimeterGroup.Parent = this.tileContainer1;
            this.multimeterGroup.Tag = "Multimeter";
            // 
            // documentMultimeter1
            // 
            this.documentMultimeter1.Caption = "Multimeter 1";
            this.documentMultimeter1.ControlName = "";
            this.documentMultimeter1.ControlTypeName = "MultimeterView";
            // 
            // documentMultimeter2
            // 
            this.documentMultimeter2.Caption = "Multimeter 2";
            this.documentMultimeter2.ControlName = "";
            this.documentMultimeter2.ControlTypeName = "MultimeterView";
            // 
            // documentMultimeter3
            // 
            this.documentMultimeter3.Caption = "Multimeter 3";
            this.documentMultimeter3.ControlName = "";
            this.documentMultimeter3.ControlTypeName = "MultimeterView";
            // 
            // documentMultimeter4
            // 
            this.documentMultimeter4.Caption = "Multimeter 4";
            this.documentMultimeter4.ControlName = "";
            this.documentMultimeter4.ControlTypeName = "MultimeterView";
            // 
            // EHub2IOTile
            // 
            this.EHub2IOTile.ActivationTarget = this.pageGroup1;
            this.tileContainer1.SetID(this.EHub2IOTile, 4);
            this.EHub2IOTile.Name = "EHub2IOTile";
            this.EHub2IOTile.Visible = true;
            // 
            // pageGroup1
            // 
            this.pageGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.documentEHub2IO});
            this.pageGroup1.Name = "pageGroup1";
            this.pageGroup1.Parent = this.tileContainer1;
            // 
            // documentEHub2IO
            // 
            this.documentEHub2IO.Caption = "IO Module";
            this.documentEHub2IO.ControlName = "";
            this.documentEHub2IO.ControlTypeName = "EHub.IOView";
            this.documentEHub2IO.Header = "IO Module";
            this.documentEHub2IO.Tag = "EHub2IO";
            // 
            // EHub2LoRaTile
            // 
            this.EHub2LoRaTile.ActivationTarget = this.pageGroup2;
            this.tileContainer1.SetID(this.EHub2LoRaTile, 5);
            this.EHub2LoRaTile.Name = "EHub2LoRaTile";
            this.EHub2LoRaTile.Visible = true;
            // 
            // pageGroup2
            // 
            this.pageGroup2.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.documentLoRaModule});
            this.pageGroup2.Name = "pageGroup2";
            this.pageGroup2.Parent = this.tileContainer1;
            // 
            // documentLoRaModule
            // 
            this.documentLoRaModule.Caption = "LoRa Module";
            this.documentLoRaModule.ControlName = "";
            this.documentLoRaModule.ControlTypeName = "EHub.LoRaView";
            this.documentLoRaModule.Tag = "LoRa";
            // 
            // documentModbusTcpRedundant
            // 
            this.documentModbusTcpRedundant.Caption = "Modbus TCP Redundant";
            this.documentModbusTcpRedundant.ControlName = "";
            this.documentModbusTcpRedundant.ControlTypeName = "ModbusTcpView";
            this.documentModbusTcpRedundant.Tag = "ModbusTcpRedundant";
            // 
            // documentModbusRtuRedundant
            // 
            this.documentModbusRtuRedundant.Caption = "Modbus RTU Redundant";
            this.documentModbusRtuRedundant.ControlName = "";
            this.documentModbusRtuRedundant.ControlTypeName = "ModbusRtuView";
            this.documentModbusRtuRedundant.Tag = "ModbusRtuRedundant";
            // 
            // documentProfibusRedundant
            // 
            this.documentProfibusRedundant.Caption = "Profibus Redundant";
            this.documentProfibusRedundant.ControlName = "";
            this.documentProfibusRedundant.ControlTypeName = "ProfibusView";
            this.documentProfibusRedundant.Tag = "ProfibusRedundant";
            // 
            // documentProfinetRedundant
            // 
            this.documentProfinetRedundant.Caption = "Profinet Redundant";
            this.documentProfinetRedundant.ControlName = "";
            this.documentProfinetRedundant.ControlTypeName = "ProfinetView";
            this.documentProfinetRedundant.Tag = "ProfinetRedundant";
            // 
            // documentIEC61850Redundant
            // 
            this.documentIEC61850Redundant.Caption = "IEC61850 Redundant";
            this.documentIEC61850Redundant.ControlName = "";
            this.documentIEC61850Redundant.ControlTypeName = "IEC61850View";
            this.documentIEC61850Redundant.Tag = "IEC61850Redundant";
            // 
            // documentEthernetIpRedundant
            // 
            this.documentEthernetIpRedundant.Caption = "Ethernet Ip Redundant";
            this.documentEthernetIpRedundant.ControlName = "";
            this.documentEthernetIpRedundant.ControlTypeName = "EthernetIpView";
            this.documentEthernetIpRedundant.Tag = "EthernetIpRedundant";
            // 
            // documentDeviceNetRedundant
            // 
            this.documentDeviceNetRedundant.Caption = "DeviceNet Redundant";
            this.documentDeviceNetRedundant.ControlName = "";
            this.documentDeviceNetRedundant.ControlTypeName = "DeviceNetView";
            this.documentDeviceNetRedundant.Tag = "DeviceNetRedundant";
            // 
            // documentCI
            // 
            this.documentCI.Caption = "Ekip CI";
            this.documentCI.ControlName = "";
            this.documentCI.ControlTypeName = "CIView";
            this.documentCI.Tag = "CI";
            // 
            // document2K1OX
            // 
            this.document2K1OX.Caption = "2K1-OX";
            this.document2K1OX.ControlName = "";
            this.document2K1OX.ControlTypeName = "xKOxView";
            this.document2K1OX.Tag = "2K1OX";
            // 
            // document2K2OX
            // 
            this.document2K2OX.Caption = "2K2-OX";
            this.document2K2OX.ControlName = "";
            this.document2K2OX.ControlTypeName = "xKOxView";
            this.document2K2OX.Tag = "2K2OX";
            // 
            // document2K3OX
            // 
            this.document2K3OX.Caption = "2K3-OX";
            this.document2K3OX.ControlName = "";
            this.document2K3OX.ControlTypeName = "xKOxView";
            this.document2K3OX.Tag = "2K3OX";
            // 
            // ModulesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "ModulesView";
            this.Size = new System.Drawing.Size(1658, 800);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusRtu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusTcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfibus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfinet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDeviceNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEthernetIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIEC61850)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signallingTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signallingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document4K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document10K1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document10K2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document10K3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document3T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document3T2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchrocheckTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchrocheckPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentSynchrocheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multimeterTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multimeterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMultimeter4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EHub2IOTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEHub2IO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EHub2LoRaTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLoRaModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusTcpRedundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentModbusRtuRedundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfibusRedundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentProfinetRedundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIEC61850Redundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEthernetIpRedundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDeviceNetRedundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K1OX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K2OX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2K3OX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
