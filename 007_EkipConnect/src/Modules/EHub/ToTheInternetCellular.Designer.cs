namespace EkipConnect.Modules.EHub
{
    partial class ToTheInternetCellular
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToTheInternetCellular));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition15 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lblTcpIp = new DevExpress.XtraEditors.LabelControl();
            this.lblIpAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblSubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.lblGateway = new DevExpress.XtraEditors.LabelControl();
            this.TcpIpGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TcpIpParamsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator12 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelConnecting = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.lblModemStatus = new DevExpress.XtraEditors.LabelControl();
            this.cmbTechnology = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbPacketSwitchingMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbCountry = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinEditCountryCode = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNewtorkCode = new DevExpress.XtraEditors.SpinEdit();
            this.txtSimPin = new DevExpress.XtraEditors.TextEdit();
            this.cmbSecurity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblCellular = new DevExpress.XtraEditors.LabelControl();
            this.txtDialString = new DevExpress.XtraEditors.TextEdit();
            this.txtAPN = new DevExpress.XtraEditors.TextEdit();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscardEth1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveCellular = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Eth1Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutApn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNetworkCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCountryCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSwitchingMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTechnology = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutModemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressConnecting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLabelConnecting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TcpIpGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcpIpParamsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTechnology.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPacketSwitchingMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNewtorkCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDialString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth1Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNetworkCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSwitchingMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutModemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressConnecting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabelConnecting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Controls.Add(this.labelConnecting);
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Controls.Add(this.btnConnect);
            this.layoutControl1.Controls.Add(this.lblModemStatus);
            this.layoutControl1.Controls.Add(this.cmbTechnology);
            this.layoutControl1.Controls.Add(this.cmbPacketSwitchingMode);
            this.layoutControl1.Controls.Add(this.cmbCountry);
            this.layoutControl1.Controls.Add(this.spinEditCountryCode);
            this.layoutControl1.Controls.Add(this.spinEditNewtorkCode);
            this.layoutControl1.Controls.Add(this.txtSimPin);
            this.layoutControl1.Controls.Add(this.cmbSecurity);
            this.layoutControl1.Controls.Add(this.lblCaption);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.lblCellular);
            this.layoutControl1.Controls.Add(this.txtDialString);
            this.layoutControl1.Controls.Add(this.txtAPN);
            this.layoutControl1.Controls.Add(this.txtUsername);
            this.layoutControl1.Controls.Add(this.lblDiscardEth1);
            this.layoutControl1.Controls.Add(this.lblSaveCellular);
            this.layoutControl1.Controls.Add(this.txtPassword);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(759, 371, 706, 483);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.layoutControl3);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1172, 445, 650, 400);
            this.layoutControl2.Root = this.Root;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.lblTcpIp);
            this.layoutControl3.Controls.Add(this.lblIpAddress);
            this.layoutControl3.Controls.Add(this.lblSubnetMask);
            this.layoutControl3.Controls.Add(this.lblGateway);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1160, 305, 691, 516);
            this.layoutControl3.Root = this.TcpIpGroup;
            // 
            // lblTcpIp
            // 
            this.lblTcpIp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTcpIp.Appearance.Font")));
            this.lblTcpIp.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTcpIp, "lblTcpIp");
            this.lblTcpIp.Name = "lblTcpIp";
            this.lblTcpIp.StyleController = this.layoutControl3;
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblIpAddress.Appearance.Font")));
            this.lblIpAddress.Appearance.Options.UseFont = true;
            this.lblIpAddress.Appearance.Options.UseTextOptions = true;
            this.lblIpAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblIpAddress, "lblIpAddress");
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.StyleController = this.layoutControl3;
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSubnetMask.Appearance.Font")));
            this.lblSubnetMask.Appearance.Options.UseFont = true;
            this.lblSubnetMask.Appearance.Options.UseTextOptions = true;
            this.lblSubnetMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.StyleController = this.layoutControl3;
            // 
            // lblGateway
            // 
            this.lblGateway.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblGateway.Appearance.Font")));
            this.lblGateway.Appearance.Options.UseFont = true;
            this.lblGateway.Appearance.Options.UseTextOptions = true;
            this.lblGateway.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblGateway, "lblGateway");
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.StyleController = this.layoutControl3;
            // 
            // TcpIpGroup
            // 
            this.TcpIpGroup.GroupBordersVisible = false;
            this.TcpIpGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.emptySpaceItem1});
            this.TcpIpGroup.Name = "Root";
            this.TcpIpGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.TcpIpGroup.Size = new System.Drawing.Size(402, 819);
            this.TcpIpGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.TcpIpGroup.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TcpIpParamsGroup});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(402, 191);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.layoutControlGroup6.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlGroup6.TextVisible = false;
            // 
            // TcpIpParamsGroup
            // 
            this.TcpIpParamsGroup.GroupBordersVisible = false;
            this.TcpIpParamsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.simpleSeparator10,
            this.simpleSeparator12,
            this.layoutIpAddress,
            this.layoutSubnetMask,
            this.layoutGateway,
            this.simpleSeparator11});
            this.TcpIpParamsGroup.Location = new System.Drawing.Point(0, 0);
            this.TcpIpParamsGroup.Name = "TcpIpParamsGroup";
            this.TcpIpParamsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.TcpIpParamsGroup.Size = new System.Drawing.Size(354, 139);
            this.TcpIpParamsGroup.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblTcpIp;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(23, 37);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(354, 37);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 71);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 105);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(354, 1);
            // 
            // layoutIpAddress
            // 
            this.layoutIpAddress.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutIpAddress.AppearanceItemCaption.Font")));
            this.layoutIpAddress.AppearanceItemCaption.Options.UseFont = true;
            this.layoutIpAddress.Control = this.lblIpAddress;
            this.layoutIpAddress.Location = new System.Drawing.Point(0, 38);
            this.layoutIpAddress.Name = "layoutIpAddress";
            this.layoutIpAddress.Size = new System.Drawing.Size(354, 33);
            this.layoutIpAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutIpAddress, "layoutIpAddress");
            this.layoutIpAddress.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutSubnetMask
            // 
            this.layoutSubnetMask.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSubnetMask.AppearanceItemCaption.Font")));
            this.layoutSubnetMask.AppearanceItemCaption.Options.UseFont = true;
            this.layoutSubnetMask.Control = this.lblSubnetMask;
            this.layoutSubnetMask.Location = new System.Drawing.Point(0, 72);
            this.layoutSubnetMask.Name = "layoutSubnetMask";
            this.layoutSubnetMask.Size = new System.Drawing.Size(354, 33);
            this.layoutSubnetMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutSubnetMask, "layoutSubnetMask");
            this.layoutSubnetMask.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutGateway
            // 
            this.layoutGateway.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutGateway.AppearanceItemCaption.Font")));
            this.layoutGateway.AppearanceItemCaption.Options.UseFont = true;
            this.layoutGateway.Control = this.lblGateway;
            this.layoutGateway.Location = new System.Drawing.Point(0, 106);
            this.layoutGateway.Name = "layoutGateway";
            this.layoutGateway.Size = new System.Drawing.Size(354, 33);
            this.layoutGateway.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutGateway, "layoutGateway");
            this.layoutGateway.TextSize = new System.Drawing.Size(78, 15);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(354, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 191);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(402, 628);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(402, 819);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.layoutControl3;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem14.Size = new System.Drawing.Size(402, 819);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // labelConnecting
            // 
            this.labelConnecting.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelConnecting.Appearance.Font")));
            this.labelConnecting.Appearance.Options.UseFont = true;
            this.labelConnecting.Appearance.Options.UseTextOptions = true;
            this.labelConnecting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelConnecting, "labelConnecting");
            this.labelConnecting.Name = "labelConnecting";
            this.labelConnecting.StyleController = this.layoutControl1;
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.marqueeProgressBarControl1.StyleController = this.layoutControl1;
            // 
            // btnConnect
            // 
            this.btnConnect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnConnect.Appearance.Font")));
            this.btnConnect.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.StyleController = this.layoutControl1;
            // 
            // lblModemStatus
            // 
            this.lblModemStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblModemStatus.Appearance.Font")));
            this.lblModemStatus.Appearance.Options.UseFont = true;
            this.lblModemStatus.Appearance.Options.UseTextOptions = true;
            this.lblModemStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblModemStatus, "lblModemStatus");
            this.lblModemStatus.Name = "lblModemStatus";
            this.lblModemStatus.StyleController = this.layoutControl1;
            // 
            // cmbTechnology
            // 
            resources.ApplyResources(this.cmbTechnology, "cmbTechnology");
            this.cmbTechnology.Name = "cmbTechnology";
            this.cmbTechnology.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbTechnology.Properties.Appearance.Font")));
            this.cmbTechnology.Properties.Appearance.Options.UseFont = true;
            this.cmbTechnology.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbTechnology.Properties.AppearanceDropDown.Font")));
            this.cmbTechnology.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbTechnology.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTechnology.Properties.Buttons"))))});
            this.cmbTechnology.StyleController = this.layoutControl1;
            // 
            // cmbPacketSwitchingMode
            // 
            resources.ApplyResources(this.cmbPacketSwitchingMode, "cmbPacketSwitchingMode");
            this.cmbPacketSwitchingMode.Name = "cmbPacketSwitchingMode";
            this.cmbPacketSwitchingMode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPacketSwitchingMode.Properties.Appearance.Font")));
            this.cmbPacketSwitchingMode.Properties.Appearance.Options.UseFont = true;
            this.cmbPacketSwitchingMode.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPacketSwitchingMode.Properties.AppearanceDropDown.Font")));
            this.cmbPacketSwitchingMode.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPacketSwitchingMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPacketSwitchingMode.Properties.Buttons"))))});
            this.cmbPacketSwitchingMode.StyleController = this.layoutControl1;
            // 
            // cmbCountry
            // 
            resources.ApplyResources(this.cmbCountry, "cmbCountry");
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCountry.Properties.Appearance.Font")));
            this.cmbCountry.Properties.Appearance.Options.UseFont = true;
            this.cmbCountry.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCountry.Properties.AppearanceDropDown.Font")));
            this.cmbCountry.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCountry.Properties.Buttons"))))});
            this.cmbCountry.StyleController = this.layoutControl1;
            // 
            // spinEditCountryCode
            // 
            resources.ApplyResources(this.spinEditCountryCode, "spinEditCountryCode");
            this.spinEditCountryCode.Name = "spinEditCountryCode";
            this.spinEditCountryCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditCountryCode.Properties.Appearance.Font")));
            this.spinEditCountryCode.Properties.Appearance.Options.UseFont = true;
            this.spinEditCountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditCountryCode.Properties.Buttons"))))});
            this.spinEditCountryCode.Properties.Mask.EditMask = resources.GetString("spinEditCountryCode.Properties.Mask.EditMask");
            this.spinEditCountryCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCountryCode.Properties.Mask.MaskType")));
            this.spinEditCountryCode.StyleController = this.layoutControl1;
            // 
            // spinEditNewtorkCode
            // 
            resources.ApplyResources(this.spinEditNewtorkCode, "spinEditNewtorkCode");
            this.spinEditNewtorkCode.Name = "spinEditNewtorkCode";
            this.spinEditNewtorkCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditNewtorkCode.Properties.Appearance.Font")));
            this.spinEditNewtorkCode.Properties.Appearance.Options.UseFont = true;
            this.spinEditNewtorkCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNewtorkCode.Properties.Buttons"))))});
            this.spinEditNewtorkCode.Properties.Mask.EditMask = resources.GetString("spinEditNewtorkCode.Properties.Mask.EditMask");
            this.spinEditNewtorkCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditNewtorkCode.Properties.Mask.MaskType")));
            this.spinEditNewtorkCode.StyleController = this.layoutControl1;
            // 
            // txtSimPin
            // 
            resources.ApplyResources(this.txtSimPin, "txtSimPin");
            this.txtSimPin.Name = "txtSimPin";
            this.txtSimPin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSimPin.Properties.Appearance.Font")));
            this.txtSimPin.Properties.Appearance.Options.UseFont = true;
            this.txtSimPin.StyleController = this.layoutControl1;
            // 
            // cmbSecurity
            // 
            resources.ApplyResources(this.cmbSecurity, "cmbSecurity");
            this.cmbSecurity.Name = "cmbSecurity";
            this.cmbSecurity.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSecurity.Properties.Appearance.Font")));
            this.cmbSecurity.Properties.Appearance.Options.UseFont = true;
            this.cmbSecurity.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSecurity.Properties.AppearanceDropDown.Font")));
            this.cmbSecurity.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSecurity.Properties.Buttons"))))});
            this.cmbSecurity.StyleController = this.layoutControl1;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCaption.Appearance.Font")));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.StyleController = this.layoutControl1;
            // 
            // windowsUIButtonPanel1
            // 
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // lblCellular
            // 
            this.lblCellular.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCellular.Appearance.Font")));
            this.lblCellular.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCellular, "lblCellular");
            this.lblCellular.Name = "lblCellular";
            this.lblCellular.StyleController = this.layoutControl1;
            // 
            // txtDialString
            // 
            resources.ApplyResources(this.txtDialString, "txtDialString");
            this.txtDialString.Name = "txtDialString";
            this.txtDialString.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDialString.Properties.Appearance.Font")));
            this.txtDialString.Properties.Appearance.Options.UseFont = true;
            this.txtDialString.StyleController = this.layoutControl1;
            // 
            // txtAPN
            // 
            resources.ApplyResources(this.txtAPN, "txtAPN");
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAPN.Properties.Appearance.Font")));
            this.txtAPN.Properties.Appearance.Options.UseFont = true;
            this.txtAPN.StyleController = this.layoutControl1;
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtUsername.Properties.Appearance.Font")));
            this.txtUsername.Properties.Appearance.Options.UseFont = true;
            this.txtUsername.StyleController = this.layoutControl1;
            // 
            // lblDiscardEth1
            // 
            this.lblDiscardEth1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardEth1.Appearance.Font")));
            this.lblDiscardEth1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lblDiscardEth1.Appearance.Options.UseFont = true;
            this.lblDiscardEth1.Appearance.Options.UseForeColor = true;
            this.lblDiscardEth1.Appearance.Options.UseTextOptions = true;
            this.lblDiscardEth1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lblDiscardEth1, "lblDiscardEth1");
            this.lblDiscardEth1.Name = "lblDiscardEth1";
            this.lblDiscardEth1.StyleController = this.layoutControl1;
            // 
            // lblSaveCellular
            // 
            this.lblSaveCellular.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSaveCellular.Appearance.Font")));
            this.lblSaveCellular.Appearance.Options.UseFont = true;
            this.lblSaveCellular.Appearance.Options.UseTextOptions = true;
            this.lblSaveCellular.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lblSaveCellular, "lblSaveCellular");
            this.lblSaveCellular.Name = "lblSaveCellular";
            this.lblSaveCellular.StyleController = this.layoutControl1;
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPassword.Properties.Appearance.Font")));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup2,
            this.layoutControlItem13});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 10D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 40D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 40D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 10D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5,
            columnDefinition6,
            columnDefinition7,
            columnDefinition8});
            rowDefinition3.Height = 30D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 12D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition3,
            rowDefinition4,
            rowDefinition5});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1025, 881);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Eth1Group});
            this.layoutControlGroup4.Location = new System.Drawing.Point(100, 42);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlGroup4.Size = new System.Drawing.Size(402, 819);
            // 
            // Eth1Group
            // 
            this.Eth1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.Eth1Group.Location = new System.Drawing.Point(0, 0);
            this.Eth1Group.Name = "Eth1Group";
            this.Eth1Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Eth1Group.Size = new System.Drawing.Size(402, 819);
            this.Eth1Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Eth1Group.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.simpleSeparator13,
            this.layoutControlGroup9,
            this.layoutControlItem31,
            this.layoutControlItem30});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(354, 767);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lblCellular;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem25.Size = new System.Drawing.Size(204, 37);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(354, 1);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDial,
            this.layoutApn,
            this.layoutUsername,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.layoutPassword,
            this.simpleSeparator1,
            this.layoutSecurity,
            this.layoutPin,
            this.layoutNetworkCode,
            this.layoutCountryCode,
            this.layoutCountry,
            this.layoutSwitchingMode,
            this.layoutTechnology,
            this.layoutModemStatus,
            this.simpleSeparator3,
            this.simpleSeparator2,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator4,
            this.emptySpaceItem3,
            this.layoutControlGroup3,
            this.layoutItemProgressConnecting,
            this.layoutItemLabelConnecting});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(354, 729);
            // 
            // layoutDial
            // 
            this.layoutDial.Control = this.txtDialString;
            this.layoutDial.Location = new System.Drawing.Point(0, 342);
            this.layoutDial.Name = "layoutDial";
            this.layoutDial.Size = new System.Drawing.Size(354, 40);
            this.layoutDial.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutDial, "layoutDial");
            this.layoutDial.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutApn
            // 
            this.layoutApn.Control = this.txtAPN;
            this.layoutApn.Location = new System.Drawing.Point(0, 383);
            this.layoutApn.Name = "layoutApn";
            this.layoutApn.Size = new System.Drawing.Size(354, 40);
            this.layoutApn.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutApn, "layoutApn");
            this.layoutApn.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutUsername
            // 
            this.layoutUsername.Control = this.txtUsername;
            this.layoutUsername.Location = new System.Drawing.Point(0, 424);
            this.layoutUsername.Name = "layoutUsername";
            this.layoutUsername.Size = new System.Drawing.Size(354, 40);
            this.layoutUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutUsername, "layoutUsername");
            this.layoutUsername.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 341);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 382);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 423);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(354, 1);
            // 
            // layoutPassword
            // 
            this.layoutPassword.Control = this.txtPassword;
            this.layoutPassword.Location = new System.Drawing.Point(0, 465);
            this.layoutPassword.Name = "layoutPassword";
            this.layoutPassword.Size = new System.Drawing.Size(354, 40);
            this.layoutPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutPassword, "layoutPassword");
            this.layoutPassword.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 464);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(354, 1);
            // 
            // layoutSecurity
            // 
            this.layoutSecurity.Control = this.cmbSecurity;
            this.layoutSecurity.Location = new System.Drawing.Point(0, 301);
            this.layoutSecurity.Name = "layoutSecurity";
            this.layoutSecurity.Size = new System.Drawing.Size(354, 40);
            this.layoutSecurity.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutSecurity, "layoutSecurity");
            this.layoutSecurity.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutPin
            // 
            this.layoutPin.Control = this.txtSimPin;
            this.layoutPin.Location = new System.Drawing.Point(0, 260);
            this.layoutPin.Name = "layoutPin";
            this.layoutPin.Size = new System.Drawing.Size(354, 40);
            this.layoutPin.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutPin, "layoutPin");
            this.layoutPin.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutNetworkCode
            // 
            this.layoutNetworkCode.Control = this.spinEditNewtorkCode;
            this.layoutNetworkCode.Location = new System.Drawing.Point(0, 217);
            this.layoutNetworkCode.Name = "layoutNetworkCode";
            this.layoutNetworkCode.Size = new System.Drawing.Size(354, 42);
            this.layoutNetworkCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutNetworkCode, "layoutNetworkCode");
            this.layoutNetworkCode.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutCountryCode
            // 
            this.layoutCountryCode.Control = this.spinEditCountryCode;
            this.layoutCountryCode.Location = new System.Drawing.Point(0, 174);
            this.layoutCountryCode.Name = "layoutCountryCode";
            this.layoutCountryCode.Size = new System.Drawing.Size(354, 42);
            this.layoutCountryCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutCountryCode, "layoutCountryCode");
            this.layoutCountryCode.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutCountry
            // 
            this.layoutCountry.Control = this.cmbCountry;
            this.layoutCountry.Location = new System.Drawing.Point(0, 133);
            this.layoutCountry.Name = "layoutCountry";
            this.layoutCountry.Size = new System.Drawing.Size(354, 40);
            this.layoutCountry.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutCountry, "layoutCountry");
            this.layoutCountry.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutSwitchingMode
            // 
            this.layoutSwitchingMode.Control = this.cmbPacketSwitchingMode;
            this.layoutSwitchingMode.Location = new System.Drawing.Point(0, 92);
            this.layoutSwitchingMode.Name = "layoutSwitchingMode";
            this.layoutSwitchingMode.Size = new System.Drawing.Size(354, 40);
            this.layoutSwitchingMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutSwitchingMode, "layoutSwitchingMode");
            this.layoutSwitchingMode.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutTechnology
            // 
            this.layoutTechnology.Control = this.cmbTechnology;
            this.layoutTechnology.Location = new System.Drawing.Point(0, 51);
            this.layoutTechnology.Name = "layoutTechnology";
            this.layoutTechnology.Size = new System.Drawing.Size(354, 40);
            this.layoutTechnology.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutTechnology, "layoutTechnology");
            this.layoutTechnology.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutModemStatus
            // 
            this.layoutModemStatus.Control = this.lblModemStatus;
            this.layoutModemStatus.Location = new System.Drawing.Point(0, 506);
            this.layoutModemStatus.Name = "layoutModemStatus";
            this.layoutModemStatus.Size = new System.Drawing.Size(354, 33);
            this.layoutModemStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutModemStatus, "layoutModemStatus");
            this.layoutModemStatus.TextSize = new System.Drawing.Size(140, 15);
            this.layoutModemStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 505);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 132);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 173);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 300);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 216);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 259);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(354, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 91);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(354, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 539);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(354, 112);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 651);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition9.Width = 12D;
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition10.Width = 100D;
            columnDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition11.Width = 149D;
            columnDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition12.Width = 12D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition9,
            columnDefinition10,
            columnDefinition11,
            columnDefinition12});
            rowDefinition6.Height = 12D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 54D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 12D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6,
            rowDefinition7,
            rowDefinition8});
            this.layoutControlGroup3.Size = new System.Drawing.Size(354, 78);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnConnect;
            this.layoutControlItem12.Location = new System.Drawing.Point(193, 12);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(115, 32);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem12.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem12.Size = new System.Drawing.Size(149, 54);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutItemProgressConnecting
            // 
            this.layoutItemProgressConnecting.Control = this.marqueeProgressBarControl1;
            this.layoutItemProgressConnecting.Location = new System.Drawing.Point(0, 39);
            this.layoutItemProgressConnecting.MaxSize = new System.Drawing.Size(0, 12);
            this.layoutItemProgressConnecting.MinSize = new System.Drawing.Size(63, 12);
            this.layoutItemProgressConnecting.Name = "layoutItemProgressConnecting";
            this.layoutItemProgressConnecting.Size = new System.Drawing.Size(354, 12);
            this.layoutItemProgressConnecting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemProgressConnecting.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProgressConnecting.TextVisible = false;
            // 
            // layoutItemLabelConnecting
            // 
            this.layoutItemLabelConnecting.Control = this.labelConnecting;
            this.layoutItemLabelConnecting.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLabelConnecting.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutItemLabelConnecting.MinSize = new System.Drawing.Size(98, 39);
            this.layoutItemLabelConnecting.Name = "layoutItemLabelConnecting";
            this.layoutItemLabelConnecting.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemLabelConnecting.Size = new System.Drawing.Size(354, 39);
            this.layoutItemLabelConnecting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemLabelConnecting.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLabelConnecting.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lblSaveCellular;
            this.layoutControlItem31.Location = new System.Drawing.Point(279, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lblDiscardEth1;
            this.layoutControlItem30.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(100, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition13.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition13.Width = 150D;
            columnDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition14.Width = 100D;
            columnDefinition15.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition15.Width = 150D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition13,
            columnDefinition14,
            columnDefinition15});
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9});
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlGroup2.Size = new System.Drawing.Size(804, 30);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblCaption;
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(16, 21);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(504, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.layoutControl2;
            this.layoutControlItem13.Location = new System.Drawing.Point(502, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem13.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(402, 819);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // ToTheInternetCellular
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ToTheInternetCellular";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TcpIpGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcpIpParamsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTechnology.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPacketSwitchingMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNewtorkCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDialString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth1Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNetworkCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSwitchingMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutModemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressConnecting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabelConnecting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblCellular;
        private DevExpress.XtraEditors.TextEdit txtDialString;
        private DevExpress.XtraEditors.TextEdit txtAPN;
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.LabelControl lblDiscardEth1;
        private DevExpress.XtraEditors.LabelControl lblSaveCellular;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup Eth1Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutDial;
        private DevExpress.XtraLayout.LayoutControlItem layoutApn;
        private DevExpress.XtraLayout.LayoutControlItem layoutUsername;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.LayoutControlItem layoutPassword;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecurity;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTechnology;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPacketSwitchingMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCountry;
        private DevExpress.XtraEditors.SpinEdit spinEditCountryCode;
        private DevExpress.XtraEditors.SpinEdit spinEditNewtorkCode;
        private DevExpress.XtraEditors.TextEdit txtSimPin;
        private DevExpress.XtraLayout.LayoutControlItem layoutPin;
        private DevExpress.XtraLayout.LayoutControlItem layoutNetworkCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutCountryCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutSwitchingMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutTechnology;
        private DevExpress.XtraEditors.LabelControl lblModemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutModemStatus;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressConnecting;
        private DevExpress.XtraEditors.LabelControl labelConnecting;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLabelConnecting;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl lblTcpIp;
        private DevExpress.XtraLayout.LayoutControlGroup TcpIpGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup TcpIpParamsGroup;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator12;
        private DevExpress.XtraEditors.LabelControl lblIpAddress;
        private DevExpress.XtraEditors.LabelControl lblSubnetMask;
        private DevExpress.XtraEditors.LabelControl lblGateway;
        private DevExpress.XtraLayout.LayoutControlItem layoutIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutGateway;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
