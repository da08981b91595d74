namespace EkipConnect.Modules.EHub
{
    partial class ToTheInternetWiFi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToTheInternetWiFi));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelConnecting = new DevExpress.XtraEditors.LabelControl();
            this.btnStartScan = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopScan = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.cmbAuthenticationType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblSelectedNetwork = new DevExpress.XtraEditors.LabelControl();
            this.txtNetworkName = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblAvailableNetworks = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblTcpCaption = new DevExpress.XtraEditors.LabelControl();
            this.toggleWiFiForceStatic = new UxToggleSwitch();
            this.txtWiFiStaticIpAddress = new IPAddressTextbox();
            this.txtWiFiStaticSubnetMask = new IPAddressTextbox();
            this.txtWiFiStaticGateway = new IPAddressTextbox();
            this.lblDiscardWiFi = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveTcpIp = new DevExpress.XtraEditors.LabelControl();
            this.txtWiFiDns1 = new DevExpress.XtraEditors.TextEdit();
            this.txtWiFiDns2 = new DevExpress.XtraEditors.TextEdit();
            this.txtWiFiIpAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtWiFiSubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.txtWiFiGateway = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AvailableNetworksGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLabelScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStartScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStopScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupLeft = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SelectedNetworkGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutNetworkName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutAuthenticationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutItemLabelConnecting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressConnecting = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemBtnConnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.WiFiGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutForceStatic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticSubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDNS1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDNS2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutSubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator25 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAuthenticationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleWiFiForceStatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiStaticIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiStaticSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiStaticGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiDns1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiDns2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableNetworksGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabelScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStopScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedNetworkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNetworkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAuthenticationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabelConnecting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressConnecting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiFiGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticSubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl2);
            this.layoutControl1.Controls.Add(this.labelConnecting);
            this.layoutControl1.Controls.Add(this.btnStartScan);
            this.layoutControl1.Controls.Add(this.btnStopScan);
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Controls.Add(this.labelStatus);
            this.layoutControl1.Controls.Add(this.cmbAuthenticationType);
            this.layoutControl1.Controls.Add(this.txtPassword);
            this.layoutControl1.Controls.Add(this.lblSelectedNetwork);
            this.layoutControl1.Controls.Add(this.txtNetworkName);
            this.layoutControl1.Controls.Add(this.btnConnect);
            this.layoutControl1.Controls.Add(this.labelCaption);
            this.layoutControl1.Controls.Add(this.lblAvailableNetworks);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.lblTcpCaption);
            this.layoutControl1.Controls.Add(this.toggleWiFiForceStatic);
            this.layoutControl1.Controls.Add(this.txtWiFiStaticIpAddress);
            this.layoutControl1.Controls.Add(this.txtWiFiStaticSubnetMask);
            this.layoutControl1.Controls.Add(this.txtWiFiStaticGateway);
            this.layoutControl1.Controls.Add(this.lblDiscardWiFi);
            this.layoutControl1.Controls.Add(this.lblSaveTcpIp);
            this.layoutControl1.Controls.Add(this.txtWiFiDns1);
            this.layoutControl1.Controls.Add(this.txtWiFiDns2);
            this.layoutControl1.Controls.Add(this.txtWiFiIpAddress);
            this.layoutControl1.Controls.Add(this.txtWiFiSubnetMask);
            this.layoutControl1.Controls.Add(this.txtWiFiGateway);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup13});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 284, 535, 608);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // marqueeProgressBarControl2
            // 
            resources.ApplyResources(this.marqueeProgressBarControl2, "marqueeProgressBarControl2");
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.marqueeProgressBarControl2.StyleController = this.layoutControl1;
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
            // btnStartScan
            // 
            this.btnStartScan.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStartScan.Appearance.Font")));
            this.btnStartScan.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnStartScan, "btnStartScan");
            this.btnStartScan.Name = "btnStartScan";
            this.btnStartScan.StyleController = this.layoutControl1;
            // 
            // btnStopScan
            // 
            this.btnStopScan.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStopScan.Appearance.Font")));
            this.btnStopScan.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnStopScan, "btnStopScan");
            this.btnStopScan.Name = "btnStopScan";
            this.btnStopScan.StyleController = this.layoutControl1;
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.marqueeProgressBarControl1.StyleController = this.layoutControl1;
            // 
            // labelStatus
            // 
            this.labelStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelStatus.Appearance.Font")));
            this.labelStatus.Appearance.Options.UseFont = true;
            this.labelStatus.Appearance.Options.UseTextOptions = true;
            this.labelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.StyleController = this.layoutControl1;
            // 
            // cmbAuthenticationType
            // 
            resources.ApplyResources(this.cmbAuthenticationType, "cmbAuthenticationType");
            this.cmbAuthenticationType.Name = "cmbAuthenticationType";
            this.cmbAuthenticationType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbAuthenticationType.Properties.Appearance.Font")));
            this.cmbAuthenticationType.Properties.Appearance.Options.UseFont = true;
            this.cmbAuthenticationType.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbAuthenticationType.Properties.AppearanceDropDown.Font")));
            this.cmbAuthenticationType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAuthenticationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAuthenticationType.Properties.Buttons"))))});
            this.cmbAuthenticationType.StyleController = this.layoutControl1;
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPassword.Properties.Appearance.Font")));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.StyleController = this.layoutControl1;
            // 
            // lblSelectedNetwork
            // 
            this.lblSelectedNetwork.AllowHtmlString = true;
            this.lblSelectedNetwork.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSelectedNetwork.Appearance.Font")));
            this.lblSelectedNetwork.Appearance.Options.UseFont = true;
            this.lblSelectedNetwork.Appearance.Options.UseTextOptions = true;
            this.lblSelectedNetwork.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblSelectedNetwork, "lblSelectedNetwork");
            this.lblSelectedNetwork.Name = "lblSelectedNetwork";
            this.lblSelectedNetwork.StyleController = this.layoutControl1;
            // 
            // txtNetworkName
            // 
            resources.ApplyResources(this.txtNetworkName, "txtNetworkName");
            this.txtNetworkName.Name = "txtNetworkName";
            this.txtNetworkName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtNetworkName.Properties.Appearance.Font")));
            this.txtNetworkName.Properties.Appearance.Options.UseFont = true;
            this.txtNetworkName.StyleController = this.layoutControl1;
            // 
            // btnConnect
            // 
            this.btnConnect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnConnect.Appearance.Font")));
            this.btnConnect.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.StyleController = this.layoutControl1;
            // 
            // labelCaption
            // 
            this.labelCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCaption.Appearance.Font")));
            this.labelCaption.Appearance.Options.UseFont = true;
            this.labelCaption.Appearance.Options.UseTextOptions = true;
            this.labelCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.StyleController = this.layoutControl1;
            // 
            // lblAvailableNetworks
            // 
            this.lblAvailableNetworks.AllowHtmlString = true;
            this.lblAvailableNetworks.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableNetworks.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAvailableNetworks.Appearance.Font")));
            this.lblAvailableNetworks.Appearance.Options.UseBackColor = true;
            this.lblAvailableNetworks.Appearance.Options.UseFont = true;
            this.lblAvailableNetworks.Appearance.Options.UseTextOptions = true;
            this.lblAvailableNetworks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblAvailableNetworks, "lblAvailableNetworks");
            this.lblAvailableNetworks.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblAvailableNetworks.Name = "lblAvailableNetworks";
            this.lblAvailableNetworks.StyleController = this.layoutControl1;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 30;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView1_CustomRowFilter);
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // windowsUIButtonPanel1
            // 
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.BeforeText;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // lblTcpCaption
            // 
            this.lblTcpCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTcpCaption.Appearance.Font")));
            this.lblTcpCaption.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTcpCaption, "lblTcpCaption");
            this.lblTcpCaption.Name = "lblTcpCaption";
            this.lblTcpCaption.StyleController = this.layoutControl1;
            // 
            // toggleWiFiForceStatic
            // 
            this.toggleWiFiForceStatic.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.toggleWiFiForceStatic, "toggleWiFiForceStatic");
            this.toggleWiFiForceStatic.Name = "toggleWiFiForceStatic";
            this.toggleWiFiForceStatic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleWiFiForceStatic.Properties.Appearance.Font")));
            this.toggleWiFiForceStatic.Properties.Appearance.Options.UseFont = true;
            this.toggleWiFiForceStatic.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleWiFiForceStatic.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleWiFiForceStatic.Properties.OffText = resources.GetString("toggleWiFiForceStatic.Properties.OffText");
            this.toggleWiFiForceStatic.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleWiFiForceStatic.Properties.OnText = resources.GetString("toggleWiFiForceStatic.Properties.OnText");
            this.toggleWiFiForceStatic.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleWiFiForceStatic.StyleController = this.layoutControl1;
            // 
            // txtWiFiStaticIpAddress
            // 
            resources.ApplyResources(this.txtWiFiStaticIpAddress, "txtWiFiStaticIpAddress");
            this.txtWiFiStaticIpAddress.Name = "txtWiFiStaticIpAddress";
            this.txtWiFiStaticIpAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiStaticIpAddress.Properties.Appearance.Font")));
            this.txtWiFiStaticIpAddress.Properties.Appearance.Options.UseFont = true;
            this.txtWiFiStaticIpAddress.Properties.Mask.EditMask = resources.GetString("txtWiFiStaticIpAddress.Properties.Mask.EditMask");
            this.txtWiFiStaticIpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtWiFiStaticIpAddress.Properties.Mask.MaskType")));
            this.txtWiFiStaticIpAddress.StyleController = this.layoutControl1;
            // 
            // txtWiFiStaticSubnetMask
            // 
            resources.ApplyResources(this.txtWiFiStaticSubnetMask, "txtWiFiStaticSubnetMask");
            this.txtWiFiStaticSubnetMask.Name = "txtWiFiStaticSubnetMask";
            this.txtWiFiStaticSubnetMask.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiStaticSubnetMask.Properties.Appearance.Font")));
            this.txtWiFiStaticSubnetMask.Properties.Appearance.Options.UseFont = true;
            this.txtWiFiStaticSubnetMask.Properties.Mask.EditMask = resources.GetString("txtWiFiStaticSubnetMask.Properties.Mask.EditMask");
            this.txtWiFiStaticSubnetMask.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtWiFiStaticSubnetMask.Properties.Mask.MaskType")));
            this.txtWiFiStaticSubnetMask.StyleController = this.layoutControl1;
            // 
            // txtWiFiStaticGateway
            // 
            resources.ApplyResources(this.txtWiFiStaticGateway, "txtWiFiStaticGateway");
            this.txtWiFiStaticGateway.Name = "txtWiFiStaticGateway";
            this.txtWiFiStaticGateway.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiStaticGateway.Properties.Appearance.Font")));
            this.txtWiFiStaticGateway.Properties.Appearance.Options.UseFont = true;
            this.txtWiFiStaticGateway.Properties.Mask.EditMask = resources.GetString("txtWiFiStaticGateway.Properties.Mask.EditMask");
            this.txtWiFiStaticGateway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtWiFiStaticGateway.Properties.Mask.MaskType")));
            this.txtWiFiStaticGateway.StyleController = this.layoutControl1;
            // 
            // lblDiscardWiFi
            // 
            this.lblDiscardWiFi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardWiFi.Appearance.Font")));
            this.lblDiscardWiFi.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.lblDiscardWiFi.Appearance.Options.UseFont = true;
            this.lblDiscardWiFi.Appearance.Options.UseForeColor = true;
            this.lblDiscardWiFi.Appearance.Options.UseTextOptions = true;
            this.lblDiscardWiFi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lblDiscardWiFi, "lblDiscardWiFi");
            this.lblDiscardWiFi.Name = "lblDiscardWiFi";
            this.lblDiscardWiFi.StyleController = this.layoutControl1;
            // 
            // lblSaveTcpIp
            // 
            this.lblSaveTcpIp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSaveTcpIp.Appearance.Font")));
            this.lblSaveTcpIp.Appearance.Options.UseFont = true;
            this.lblSaveTcpIp.Appearance.Options.UseTextOptions = true;
            this.lblSaveTcpIp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lblSaveTcpIp, "lblSaveTcpIp");
            this.lblSaveTcpIp.Name = "lblSaveTcpIp";
            this.lblSaveTcpIp.StyleController = this.layoutControl1;
            // 
            // txtWiFiDns1
            // 
            resources.ApplyResources(this.txtWiFiDns1, "txtWiFiDns1");
            this.txtWiFiDns1.Name = "txtWiFiDns1";
            this.txtWiFiDns1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiDns1.Properties.Appearance.Font")));
            this.txtWiFiDns1.Properties.Appearance.Options.UseFont = true;
            this.txtWiFiDns1.StyleController = this.layoutControl1;
            // 
            // txtWiFiDns2
            // 
            resources.ApplyResources(this.txtWiFiDns2, "txtWiFiDns2");
            this.txtWiFiDns2.Name = "txtWiFiDns2";
            this.txtWiFiDns2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiDns2.Properties.Appearance.Font")));
            this.txtWiFiDns2.Properties.Appearance.Options.UseFont = true;
            this.txtWiFiDns2.StyleController = this.layoutControl1;
            // 
            // txtWiFiIpAddress
            // 
            this.txtWiFiIpAddress.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiIpAddress.Appearance.Font")));
            this.txtWiFiIpAddress.Appearance.Options.UseFont = true;
            this.txtWiFiIpAddress.Appearance.Options.UseTextOptions = true;
            this.txtWiFiIpAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.txtWiFiIpAddress, "txtWiFiIpAddress");
            this.txtWiFiIpAddress.Name = "txtWiFiIpAddress";
            this.txtWiFiIpAddress.StyleController = this.layoutControl1;
            // 
            // txtWiFiSubnetMask
            // 
            this.txtWiFiSubnetMask.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiSubnetMask.Appearance.Font")));
            this.txtWiFiSubnetMask.Appearance.Options.UseFont = true;
            this.txtWiFiSubnetMask.Appearance.Options.UseTextOptions = true;
            this.txtWiFiSubnetMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.txtWiFiSubnetMask, "txtWiFiSubnetMask");
            this.txtWiFiSubnetMask.Name = "txtWiFiSubnetMask";
            this.txtWiFiSubnetMask.StyleController = this.layoutControl1;
            // 
            // txtWiFiGateway
            // 
            this.txtWiFiGateway.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWiFiGateway.Appearance.Font")));
            this.txtWiFiGateway.Appearance.Options.UseFont = true;
            this.txtWiFiGateway.Appearance.Options.UseTextOptions = true;
            this.txtWiFiGateway.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.txtWiFiGateway, "txtWiFiGateway");
            this.txtWiFiGateway.Name = "txtWiFiGateway";
            this.txtWiFiGateway.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Location = new System.Drawing.Point(87, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup13.Size = new System.Drawing.Size(349, 961);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroupLeft,
            this.layoutControlGroup2});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 5D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 45D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 45D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 5D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4});
            rowDefinition1.Height = 30D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 12D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(972, 833);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AvailableNetworksGroup});
            this.layoutControlGroup4.Location = new System.Drawing.Point(48, 42);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlGroup4.Size = new System.Drawing.Size(428, 771);
            // 
            // AvailableNetworksGroup
            // 
            this.AvailableNetworksGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.AvailableNetworksGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup11});
            this.AvailableNetworksGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.AvailableNetworksGroup.Location = new System.Drawing.Point(0, 0);
            this.AvailableNetworksGroup.Name = "AvailableNetworksGroup";
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            this.AvailableNetworksGroup.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5});
            rowDefinition4.Height = 60D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.AvailableNetworksGroup.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4,
            rowDefinition5});
            this.AvailableNetworksGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.AvailableNetworksGroup.Size = new System.Drawing.Size(428, 771);
            this.AvailableNetworksGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.AvailableNetworksGroup.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.simpleSeparator6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(380, 60);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblAvailableNetworks;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(16, 21);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(380, 59);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 59);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup11.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLabelScan,
            this.layoutItemProgressScan,
            this.layoutItemStartScan,
            this.layoutControlItem4,
            this.layoutItemStopScan,
            this.emptySpaceItem1});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 60);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroup11.Size = new System.Drawing.Size(380, 659);
            // 
            // layoutItemLabelScan
            // 
            this.layoutItemLabelScan.Control = this.labelStatus;
            this.layoutItemLabelScan.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLabelScan.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutItemLabelScan.MinSize = new System.Drawing.Size(17, 40);
            this.layoutItemLabelScan.Name = "layoutItemLabelScan";
            this.layoutItemLabelScan.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutItemLabelScan.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemLabelScan.Size = new System.Drawing.Size(380, 40);
            this.layoutItemLabelScan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemLabelScan.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLabelScan.TextVisible = false;
            // 
            // layoutItemProgressScan
            // 
            this.layoutItemProgressScan.Control = this.marqueeProgressBarControl1;
            this.layoutItemProgressScan.Location = new System.Drawing.Point(0, 40);
            this.layoutItemProgressScan.MaxSize = new System.Drawing.Size(0, 4);
            this.layoutItemProgressScan.MinSize = new System.Drawing.Size(58, 4);
            this.layoutItemProgressScan.Name = "layoutItemProgressScan";
            this.layoutItemProgressScan.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutItemProgressScan.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemProgressScan.Size = new System.Drawing.Size(380, 4);
            this.layoutItemProgressScan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemProgressScan.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProgressScan.TextVisible = false;
            // 
            // layoutItemStartScan
            // 
            this.layoutItemStartScan.Control = this.btnStartScan;
            this.layoutItemStartScan.Location = new System.Drawing.Point(0, 611);
            this.layoutItemStartScan.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutItemStartScan.MinSize = new System.Drawing.Size(149, 48);
            this.layoutItemStartScan.Name = "layoutItemStartScan";
            this.layoutItemStartScan.Size = new System.Drawing.Size(380, 48);
            this.layoutItemStartScan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemStartScan.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutItemStartScan.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemStartScan.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(380, 509);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutItemStopScan
            // 
            this.layoutItemStopScan.Control = this.btnStopScan;
            this.layoutItemStopScan.Location = new System.Drawing.Point(0, 563);
            this.layoutItemStopScan.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutItemStopScan.MinSize = new System.Drawing.Size(149, 48);
            this.layoutItemStopScan.Name = "layoutItemStopScan";
            this.layoutItemStopScan.Size = new System.Drawing.Size(380, 48);
            this.layoutItemStopScan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemStopScan.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutItemStopScan.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemStopScan.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 44);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupLeft
            // 
            this.layoutControlGroupLeft.GroupBordersVisible = false;
            this.layoutControlGroupLeft.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SelectedNetworkGroup,
            this.WiFiGroup});
            this.layoutControlGroupLeft.Location = new System.Drawing.Point(476, 42);
            this.layoutControlGroupLeft.Name = "layoutControlGroupLeft";
            this.layoutControlGroupLeft.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlGroupLeft.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlGroupLeft.Size = new System.Drawing.Size(428, 771);
            // 
            // SelectedNetworkGroup
            // 
            this.SelectedNetworkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8,
            this.layoutControlGroup10});
            this.SelectedNetworkGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.SelectedNetworkGroup.Location = new System.Drawing.Point(0, 0);
            this.SelectedNetworkGroup.Name = "SelectedNetworkGroup";
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 100D;
            this.SelectedNetworkGroup.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition6});
            rowDefinition6.Height = 60D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 100D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            this.SelectedNetworkGroup.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6,
            rowDefinition7});
            this.SelectedNetworkGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.SelectedNetworkGroup.Size = new System.Drawing.Size(428, 337);
            this.SelectedNetworkGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.SelectedNetworkGroup.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutNetworkName,
            this.layoutPassword,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.layoutAuthenticationType,
            this.layoutItemLabelConnecting,
            this.layoutItemProgressConnecting,
            this.emptySpaceItem8,
            this.layoutControlItemBtnConnect,
            this.simpleSeparator5});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 60);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroup8.Size = new System.Drawing.Size(380, 225);
            // 
            // layoutNetworkName
            // 
            this.layoutNetworkName.Control = this.txtNetworkName;
            this.layoutNetworkName.Location = new System.Drawing.Point(0, 54);
            this.layoutNetworkName.Name = "layoutNetworkName";
            this.layoutNetworkName.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutNetworkName.Size = new System.Drawing.Size(380, 40);
            this.layoutNetworkName.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutNetworkName, "layoutNetworkName");
            this.layoutNetworkName.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutPassword
            // 
            this.layoutPassword.Control = this.txtPassword;
            this.layoutPassword.Location = new System.Drawing.Point(0, 95);
            this.layoutPassword.Name = "layoutPassword";
            this.layoutPassword.Size = new System.Drawing.Size(380, 40);
            this.layoutPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutPassword, "layoutPassword");
            this.layoutPassword.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 94);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(380, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 176);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutAuthenticationType
            // 
            this.layoutAuthenticationType.Control = this.cmbAuthenticationType;
            this.layoutAuthenticationType.Location = new System.Drawing.Point(0, 136);
            this.layoutAuthenticationType.Name = "layoutAuthenticationType";
            this.layoutAuthenticationType.Size = new System.Drawing.Size(380, 40);
            this.layoutAuthenticationType.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutAuthenticationType, "layoutAuthenticationType");
            this.layoutAuthenticationType.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 135);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutItemLabelConnecting
            // 
            this.layoutItemLabelConnecting.Control = this.labelConnecting;
            this.layoutItemLabelConnecting.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLabelConnecting.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutItemLabelConnecting.MinSize = new System.Drawing.Size(98, 40);
            this.layoutItemLabelConnecting.Name = "layoutItemLabelConnecting";
            this.layoutItemLabelConnecting.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemLabelConnecting.Size = new System.Drawing.Size(380, 40);
            this.layoutItemLabelConnecting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemLabelConnecting.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutItemLabelConnecting.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLabelConnecting.TextVisible = false;
            // 
            // layoutItemProgressConnecting
            // 
            this.layoutItemProgressConnecting.Control = this.marqueeProgressBarControl2;
            this.layoutItemProgressConnecting.Location = new System.Drawing.Point(0, 40);
            this.layoutItemProgressConnecting.MaxSize = new System.Drawing.Size(0, 4);
            this.layoutItemProgressConnecting.MinSize = new System.Drawing.Size(63, 4);
            this.layoutItemProgressConnecting.Name = "layoutItemProgressConnecting";
            this.layoutItemProgressConnecting.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemProgressConnecting.Size = new System.Drawing.Size(380, 4);
            this.layoutItemProgressConnecting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemProgressConnecting.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProgressConnecting.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 44);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(380, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemBtnConnect
            // 
            this.layoutControlItemBtnConnect.Control = this.btnConnect;
            this.layoutControlItemBtnConnect.Location = new System.Drawing.Point(0, 177);
            this.layoutControlItemBtnConnect.MinSize = new System.Drawing.Size(93, 48);
            this.layoutControlItemBtnConnect.Name = "layoutControlItemBtnConnect";
            this.layoutControlItemBtnConnect.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItemBtnConnect.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemBtnConnect.Size = new System.Drawing.Size(380, 48);
            this.layoutControlItemBtnConnect.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBtnConnect.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlItemBtnConnect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnConnect.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.simpleSeparator7});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(380, 60);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblSelectedNetwork;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(380, 59);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 59);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(380, 1);
            // 
            // WiFiGroup
            // 
            this.WiFiGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.WiFiGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.WiFiGroup.Location = new System.Drawing.Point(0, 337);
            this.WiFiGroup.Name = "WiFiGroup";
            this.WiFiGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.WiFiGroup.Size = new System.Drawing.Size(428, 434);
            this.WiFiGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.WiFiGroup.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.simpleSeparator13,
            this.layoutControlGroup9,
            this.layoutControlItem30,
            this.layoutControlItem31});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(380, 382);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lblTcpCaption;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem25.Size = new System.Drawing.Size(230, 37);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutForceStatic,
            this.layoutStaticIpAddress,
            this.layoutStaticSubnetMask,
            this.layoutStaticGateway,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.layoutDNS1,
            this.simpleSeparator1,
            this.layoutDNS2,
            this.layoutIpAddress,
            this.simpleSeparator8,
            this.layoutSubnetMask,
            this.simpleSeparator11,
            this.layoutGateway,
            this.simpleSeparator25,
            this.simpleSeparator2});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(380, 344);
            // 
            // layoutForceStatic
            // 
            this.layoutForceStatic.Control = this.toggleWiFiForceStatic;
            resources.ApplyResources(this.layoutForceStatic, "layoutForceStatic");
            this.layoutForceStatic.Location = new System.Drawing.Point(0, 102);
            this.layoutForceStatic.Name = "layoutForceStatic";
            this.layoutForceStatic.Size = new System.Drawing.Size(380, 37);
            this.layoutForceStatic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutForceStatic.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutForceStatic.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutStaticIpAddress
            // 
            this.layoutStaticIpAddress.Control = this.txtWiFiStaticIpAddress;
            this.layoutStaticIpAddress.Location = new System.Drawing.Point(0, 140);
            this.layoutStaticIpAddress.Name = "layoutStaticIpAddress";
            this.layoutStaticIpAddress.Size = new System.Drawing.Size(380, 40);
            this.layoutStaticIpAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutStaticIpAddress, "layoutStaticIpAddress");
            this.layoutStaticIpAddress.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutStaticSubnetMask
            // 
            this.layoutStaticSubnetMask.Control = this.txtWiFiStaticSubnetMask;
            this.layoutStaticSubnetMask.Location = new System.Drawing.Point(0, 181);
            this.layoutStaticSubnetMask.Name = "layoutStaticSubnetMask";
            this.layoutStaticSubnetMask.Size = new System.Drawing.Size(380, 40);
            this.layoutStaticSubnetMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutStaticSubnetMask, "layoutStaticSubnetMask");
            this.layoutStaticSubnetMask.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutStaticGateway
            // 
            this.layoutStaticGateway.Control = this.txtWiFiStaticGateway;
            this.layoutStaticGateway.Location = new System.Drawing.Point(0, 222);
            this.layoutStaticGateway.Name = "layoutStaticGateway";
            this.layoutStaticGateway.Size = new System.Drawing.Size(380, 40);
            this.layoutStaticGateway.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutStaticGateway, "layoutStaticGateway");
            this.layoutStaticGateway.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 180);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(380, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 221);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(380, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 262);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutDNS1
            // 
            this.layoutDNS1.Control = this.txtWiFiDns1;
            this.layoutDNS1.Location = new System.Drawing.Point(0, 263);
            this.layoutDNS1.Name = "layoutDNS1";
            this.layoutDNS1.Size = new System.Drawing.Size(380, 40);
            this.layoutDNS1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutDNS1, "layoutDNS1");
            this.layoutDNS1.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 303);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutDNS2
            // 
            this.layoutDNS2.Control = this.txtWiFiDns2;
            this.layoutDNS2.Location = new System.Drawing.Point(0, 304);
            this.layoutDNS2.Name = "layoutDNS2";
            this.layoutDNS2.Size = new System.Drawing.Size(380, 40);
            this.layoutDNS2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutDNS2, "layoutDNS2");
            this.layoutDNS2.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 67);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutIpAddress
            // 
            this.layoutIpAddress.Control = this.txtWiFiIpAddress;
            this.layoutIpAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutIpAddress.Name = "layoutIpAddress";
            this.layoutIpAddress.Size = new System.Drawing.Size(380, 33);
            this.layoutIpAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutIpAddress, "layoutIpAddress");
            this.layoutIpAddress.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 101);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutSubnetMask
            // 
            this.layoutSubnetMask.Control = this.txtWiFiSubnetMask;
            this.layoutSubnetMask.Location = new System.Drawing.Point(0, 34);
            this.layoutSubnetMask.Name = "layoutSubnetMask";
            this.layoutSubnetMask.Size = new System.Drawing.Size(380, 33);
            this.layoutSubnetMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutSubnetMask, "layoutSubnetMask");
            this.layoutSubnetMask.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 33);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutGateway
            // 
            this.layoutGateway.Control = this.txtWiFiGateway;
            this.layoutGateway.Location = new System.Drawing.Point(0, 68);
            this.layoutGateway.Name = "layoutGateway";
            this.layoutGateway.Size = new System.Drawing.Size(380, 33);
            this.layoutGateway.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutGateway, "layoutGateway");
            this.layoutGateway.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator25
            // 
            this.simpleSeparator25.AllowHotTrack = false;
            this.simpleSeparator25.Location = new System.Drawing.Point(0, 139);
            this.simpleSeparator25.Name = "simpleSeparator25";
            this.simpleSeparator25.Size = new System.Drawing.Size(380, 1);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lblDiscardWiFi;
            this.layoutControlItem30.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lblSaveTcpIp;
            this.layoutControlItem31.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem9});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(48, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition7.Width = 150D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 100D;
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition9.Width = 150D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition7,
            columnDefinition8,
            columnDefinition9});
            rowDefinition8.Height = 100D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition8});
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlGroup2.Size = new System.Drawing.Size(856, 30);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 0, 0);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelCaption;
            this.layoutControlItem9.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(16, 21);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem9.Size = new System.Drawing.Size(556, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // ToTheInternetWiFi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ToTheInternetWiFi";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAuthenticationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleWiFiForceStatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiStaticIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiStaticSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiStaticGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiDns1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWiFiDns2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableNetworksGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabelScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStopScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedNetworkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNetworkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAuthenticationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabelConnecting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressConnecting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiFiGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStatic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticSubnetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDNS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDNS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblTcpCaption;
        private UxToggleSwitch toggleWiFiForceStatic;
        private IPAddressTextbox txtWiFiStaticIpAddress;
        private IPAddressTextbox txtWiFiStaticSubnetMask;
        private IPAddressTextbox txtWiFiStaticGateway;
        private DevExpress.XtraEditors.LabelControl lblDiscardWiFi;
        private DevExpress.XtraEditors.LabelControl lblSaveTcpIp;
        private DevExpress.XtraEditors.TextEdit txtWiFiDns1;
        private DevExpress.XtraEditors.TextEdit txtWiFiDns2;
        private DevExpress.XtraEditors.LabelControl txtWiFiIpAddress;
        private DevExpress.XtraEditors.LabelControl txtWiFiSubnetMask;
        private DevExpress.XtraEditors.LabelControl txtWiFiGateway;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup WiFiGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutForceStatic;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticSubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticGateway;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.LayoutControlItem layoutDNS1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutDNS2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutIpAddress;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubnetMask;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.LayoutControlItem layoutGateway;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLeft;
        private DevExpress.XtraLayout.LayoutControlGroup AvailableNetworksGroup;
        private DevExpress.XtraEditors.LabelControl lblAvailableNetworks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraLayout.LayoutControlGroup SelectedNetworkGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnConnect;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblSelectedNetwork;
        private DevExpress.XtraEditors.TextEdit txtNetworkName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutNetworkName;
        private DevExpress.XtraLayout.LayoutControlItem layoutPassword;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAuthenticationType;
        private DevExpress.XtraLayout.LayoutControlItem layoutAuthenticationType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLabelScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressScan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraEditors.SimpleButton btnStartScan;
        private DevExpress.XtraEditors.SimpleButton btnStopScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStopScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartScan;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private DevExpress.XtraEditors.LabelControl labelConnecting;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLabelConnecting;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressConnecting;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
