namespace EkipConnect.Modules.EHub
{
    partial class CommunicationParams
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationParams));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.toggleEth2DhcpEnable = new UxToggleSwitch();
            this.lblEth1Caption = new DevExpress.XtraEditors.LabelControl();
            this.toggleEth1ForceStatic = new UxToggleSwitch();
            this.txtEth1StaticIpAddress = new IPAddressTextbox();
            this.txtEth1StaticSubnetMask = new IPAddressTextbox();
            this.txtEth1StaticGateway = new IPAddressTextbox();
            this.lblDiscardEth1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveEth1 = new DevExpress.XtraEditors.LabelControl();
            this.lblEth2Caption = new DevExpress.XtraEditors.LabelControl();
            this.toggleEth2ForceStatic = new UxToggleSwitch();
            this.txtEth2StaticIpAddress = new IPAddressTextbox();
            this.txtEth2StaticSubnetMask = new IPAddressTextbox();
            this.txtEth2StaticGateway = new IPAddressTextbox();
            this.lblDiscardEth2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveEth2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPort1Caption = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscardPort1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSavePort1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPort1Baudrate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbPort1Protocol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPort2Caption = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscardPort2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSavePort2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPort2Baudrate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbPort2Protocol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtEth1Dns1 = new DevExpress.XtraEditors.TextEdit();
            this.txtEth1Dns2 = new DevExpress.XtraEditors.TextEdit();
            this.txtEth2Dns1 = new DevExpress.XtraEditors.TextEdit();
            this.txtEth2Dns2 = new DevExpress.XtraEditors.TextEdit();
            this.txtEth2DhcpBegin = new DevExpress.XtraEditors.TextEdit();
            this.txtEth2DhcpEnd = new DevExpress.XtraEditors.TextEdit();
            this.txtEth1IpAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtEth2IpAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtEth2SubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.txtEth1SubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.txtEth2Gateway = new DevExpress.XtraEditors.LabelControl();
            this.txtEth1Gateway = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Eth1Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutForceStaticLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticIpLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticMaskLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticGatewayLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutServer1Lan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutServer2Lan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutIPAddressLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutSubnetMaskLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutGatewayLan1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator25 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Eth2Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator17 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutForceStaticLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticIpLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticMaskLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticGatewayLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator18 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator19 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator20 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutServer1Lan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutServer2Lan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDhcpBegin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDhcpEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDhcpEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIPAddressLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSubnetMaskLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutGatewayLan2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator12 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Port1Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator21 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBaudrate1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProtocol1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator22 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Port2Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator23 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBaudrate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProtocol2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator24 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2DhcpEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth1ForceStatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2ForceStatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Baudrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Protocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Baudrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Protocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2Dns1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2Dns2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth1Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStaticLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticMaskLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGatewayLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer1Lan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer2Lan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIPAddressLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMaskLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGatewayLan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth2Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStaticLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticMaskLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGatewayLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer1Lan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer2Lan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDhcpBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDhcpEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDhcpEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIPAddressLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMaskLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGatewayLan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Port1Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBaudrate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtocol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Port2Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBaudrate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtocol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.toggleEth2DhcpEnable);
            this.layoutControl1.Controls.Add(this.lblEth1Caption);
            this.layoutControl1.Controls.Add(this.toggleEth1ForceStatic);
            this.layoutControl1.Controls.Add(this.txtEth1StaticIpAddress);
            this.layoutControl1.Controls.Add(this.txtEth1StaticSubnetMask);
            this.layoutControl1.Controls.Add(this.txtEth1StaticGateway);
            this.layoutControl1.Controls.Add(this.lblDiscardEth1);
            this.layoutControl1.Controls.Add(this.lblSaveEth1);
            this.layoutControl1.Controls.Add(this.lblEth2Caption);
            this.layoutControl1.Controls.Add(this.toggleEth2ForceStatic);
            this.layoutControl1.Controls.Add(this.txtEth2StaticIpAddress);
            this.layoutControl1.Controls.Add(this.txtEth2StaticSubnetMask);
            this.layoutControl1.Controls.Add(this.txtEth2StaticGateway);
            this.layoutControl1.Controls.Add(this.lblDiscardEth2);
            this.layoutControl1.Controls.Add(this.lblSaveEth2);
            this.layoutControl1.Controls.Add(this.lblPort1Caption);
            this.layoutControl1.Controls.Add(this.lblDiscardPort1);
            this.layoutControl1.Controls.Add(this.lblSavePort1);
            this.layoutControl1.Controls.Add(this.cmbPort1Baudrate);
            this.layoutControl1.Controls.Add(this.cmbPort1Protocol);
            this.layoutControl1.Controls.Add(this.lblPort2Caption);
            this.layoutControl1.Controls.Add(this.lblDiscardPort2);
            this.layoutControl1.Controls.Add(this.lblSavePort2);
            this.layoutControl1.Controls.Add(this.cmbPort2Baudrate);
            this.layoutControl1.Controls.Add(this.cmbPort2Protocol);
            this.layoutControl1.Controls.Add(this.txtEth1Dns1);
            this.layoutControl1.Controls.Add(this.txtEth1Dns2);
            this.layoutControl1.Controls.Add(this.txtEth2Dns1);
            this.layoutControl1.Controls.Add(this.txtEth2Dns2);
            this.layoutControl1.Controls.Add(this.txtEth2DhcpBegin);
            this.layoutControl1.Controls.Add(this.txtEth2DhcpEnd);
            this.layoutControl1.Controls.Add(this.txtEth1IpAddress);
            this.layoutControl1.Controls.Add(this.txtEth2IpAddress);
            this.layoutControl1.Controls.Add(this.txtEth2SubnetMask);
            this.layoutControl1.Controls.Add(this.txtEth1SubnetMask);
            this.layoutControl1.Controls.Add(this.txtEth2Gateway);
            this.layoutControl1.Controls.Add(this.txtEth1Gateway);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 10, 872, 771);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // toggleEth2DhcpEnable
            // 
            resources.ApplyResources(this.toggleEth2DhcpEnable, "toggleEth2DhcpEnable");
            this.toggleEth2DhcpEnable.AutoSizeInLayoutControl = true;
            this.toggleEth2DhcpEnable.Name = "toggleEth2DhcpEnable";
            this.toggleEth2DhcpEnable.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleEth2DhcpEnable.Properties.Appearance.Font")));
            this.toggleEth2DhcpEnable.Properties.Appearance.Options.UseFont = true;
            this.toggleEth2DhcpEnable.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toggleEth2DhcpEnable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleEth2DhcpEnable.Properties.GlyphVerticalAlignment")));
            this.toggleEth2DhcpEnable.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.toggleEth2DhcpEnable.Properties.OffText = resources.GetString("toggleEth2DhcpEnable.Properties.OffText");
            this.toggleEth2DhcpEnable.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.toggleEth2DhcpEnable.Properties.OnText = resources.GetString("toggleEth2DhcpEnable.Properties.OnText");
            this.toggleEth2DhcpEnable.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleEth2DhcpEnable.StyleController = this.layoutControl1;
            // 
            // lblEth1Caption
            // 
            resources.ApplyResources(this.lblEth1Caption, "lblEth1Caption");
            this.lblEth1Caption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEth1Caption.Appearance.Font")));
            this.lblEth1Caption.Appearance.Options.UseFont = true;
            this.lblEth1Caption.Name = "lblEth1Caption";
            this.lblEth1Caption.StyleController = this.layoutControl1;
            // 
            // toggleEth1ForceStatic
            // 
            resources.ApplyResources(this.toggleEth1ForceStatic, "toggleEth1ForceStatic");
            this.toggleEth1ForceStatic.AutoSizeInLayoutControl = true;
            this.toggleEth1ForceStatic.Name = "toggleEth1ForceStatic";
            this.toggleEth1ForceStatic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleEth1ForceStatic.Properties.Appearance.Font")));
            this.toggleEth1ForceStatic.Properties.Appearance.Options.UseFont = true;
            this.toggleEth1ForceStatic.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toggleEth1ForceStatic.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleEth1ForceStatic.Properties.GlyphVerticalAlignment")));
            this.toggleEth1ForceStatic.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.toggleEth1ForceStatic.Properties.OffText = resources.GetString("toggleEth1ForceStatic.Properties.OffText");
            this.toggleEth1ForceStatic.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.toggleEth1ForceStatic.Properties.OnText = resources.GetString("toggleEth1ForceStatic.Properties.OnText");
            this.toggleEth1ForceStatic.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleEth1ForceStatic.StyleController = this.layoutControl1;
            // 
            // txtEth1StaticIpAddress
            // 
            resources.ApplyResources(this.txtEth1StaticIpAddress, "txtEth1StaticIpAddress");
            this.txtEth1StaticIpAddress.Name = "txtEth1StaticIpAddress";
            this.txtEth1StaticIpAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1StaticIpAddress.Properties.Appearance.Font")));
            this.txtEth1StaticIpAddress.Properties.Appearance.Options.UseFont = true;
            this.txtEth1StaticIpAddress.Properties.Mask.EditMask = resources.GetString("txtEth1StaticIpAddress.Properties.Mask.EditMask");
            this.txtEth1StaticIpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth1StaticIpAddress.Properties.Mask.MaskType")));
            this.txtEth1StaticIpAddress.StyleController = this.layoutControl1;
            // 
            // txtEth1StaticSubnetMask
            // 
            resources.ApplyResources(this.txtEth1StaticSubnetMask, "txtEth1StaticSubnetMask");
            this.txtEth1StaticSubnetMask.Name = "txtEth1StaticSubnetMask";
            this.txtEth1StaticSubnetMask.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1StaticSubnetMask.Properties.Appearance.Font")));
            this.txtEth1StaticSubnetMask.Properties.Appearance.Options.UseFont = true;
            this.txtEth1StaticSubnetMask.Properties.Mask.EditMask = resources.GetString("txtEth1StaticSubnetMask.Properties.Mask.EditMask");
            this.txtEth1StaticSubnetMask.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth1StaticSubnetMask.Properties.Mask.MaskType")));
            this.txtEth1StaticSubnetMask.StyleController = this.layoutControl1;
            // 
            // txtEth1StaticGateway
            // 
            resources.ApplyResources(this.txtEth1StaticGateway, "txtEth1StaticGateway");
            this.txtEth1StaticGateway.Name = "txtEth1StaticGateway";
            this.txtEth1StaticGateway.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1StaticGateway.Properties.Appearance.Font")));
            this.txtEth1StaticGateway.Properties.Appearance.Options.UseFont = true;
            this.txtEth1StaticGateway.Properties.Mask.EditMask = resources.GetString("txtEth1StaticGateway.Properties.Mask.EditMask");
            this.txtEth1StaticGateway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth1StaticGateway.Properties.Mask.MaskType")));
            this.txtEth1StaticGateway.StyleController = this.layoutControl1;
            // 
            // lblDiscardEth1
            // 
            resources.ApplyResources(this.lblDiscardEth1, "lblDiscardEth1");
            this.lblDiscardEth1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardEth1.Appearance.Font")));
            this.lblDiscardEth1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lblDiscardEth1.Appearance.Options.UseFont = true;
            this.lblDiscardEth1.Appearance.Options.UseForeColor = true;
            this.lblDiscardEth1.Appearance.Options.UseTextOptions = true;
            this.lblDiscardEth1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscardEth1.Name = "lblDiscardEth1";
            this.lblDiscardEth1.StyleController = this.layoutControl1;
            // 
            // lblSaveEth1
            // 
            resources.ApplyResources(this.lblSaveEth1, "lblSaveEth1");
            this.lblSaveEth1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSaveEth1.Appearance.Font")));
            this.lblSaveEth1.Appearance.Options.UseFont = true;
            this.lblSaveEth1.Appearance.Options.UseTextOptions = true;
            this.lblSaveEth1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSaveEth1.Name = "lblSaveEth1";
            this.lblSaveEth1.StyleController = this.layoutControl1;
            // 
            // lblEth2Caption
            // 
            resources.ApplyResources(this.lblEth2Caption, "lblEth2Caption");
            this.lblEth2Caption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEth2Caption.Appearance.Font")));
            this.lblEth2Caption.Appearance.Options.UseFont = true;
            this.lblEth2Caption.Name = "lblEth2Caption";
            this.lblEth2Caption.StyleController = this.layoutControl1;
            // 
            // toggleEth2ForceStatic
            // 
            resources.ApplyResources(this.toggleEth2ForceStatic, "toggleEth2ForceStatic");
            this.toggleEth2ForceStatic.AutoSizeInLayoutControl = true;
            this.toggleEth2ForceStatic.Name = "toggleEth2ForceStatic";
            this.toggleEth2ForceStatic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleEth2ForceStatic.Properties.Appearance.Font")));
            this.toggleEth2ForceStatic.Properties.Appearance.Options.UseFont = true;
            this.toggleEth2ForceStatic.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toggleEth2ForceStatic.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleEth2ForceStatic.Properties.GlyphVerticalAlignment")));
            this.toggleEth2ForceStatic.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.toggleEth2ForceStatic.Properties.OffText = resources.GetString("toggleEth2ForceStatic.Properties.OffText");
            this.toggleEth2ForceStatic.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.toggleEth2ForceStatic.Properties.OnText = resources.GetString("toggleEth2ForceStatic.Properties.OnText");
            this.toggleEth2ForceStatic.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleEth2ForceStatic.StyleController = this.layoutControl1;
            // 
            // txtEth2StaticIpAddress
            // 
            resources.ApplyResources(this.txtEth2StaticIpAddress, "txtEth2StaticIpAddress");
            this.txtEth2StaticIpAddress.Name = "txtEth2StaticIpAddress";
            this.txtEth2StaticIpAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2StaticIpAddress.Properties.Appearance.Font")));
            this.txtEth2StaticIpAddress.Properties.Appearance.Options.UseFont = true;
            this.txtEth2StaticIpAddress.Properties.Mask.EditMask = resources.GetString("txtEth2StaticIpAddress.Properties.Mask.EditMask");
            this.txtEth2StaticIpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth2StaticIpAddress.Properties.Mask.MaskType")));
            this.txtEth2StaticIpAddress.StyleController = this.layoutControl1;
            // 
            // txtEth2StaticSubnetMask
            // 
            resources.ApplyResources(this.txtEth2StaticSubnetMask, "txtEth2StaticSubnetMask");
            this.txtEth2StaticSubnetMask.Name = "txtEth2StaticSubnetMask";
            this.txtEth2StaticSubnetMask.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2StaticSubnetMask.Properties.Appearance.Font")));
            this.txtEth2StaticSubnetMask.Properties.Appearance.Options.UseFont = true;
            this.txtEth2StaticSubnetMask.Properties.Mask.EditMask = resources.GetString("txtEth2StaticSubnetMask.Properties.Mask.EditMask");
            this.txtEth2StaticSubnetMask.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth2StaticSubnetMask.Properties.Mask.MaskType")));
            this.txtEth2StaticSubnetMask.StyleController = this.layoutControl1;
            // 
            // txtEth2StaticGateway
            // 
            resources.ApplyResources(this.txtEth2StaticGateway, "txtEth2StaticGateway");
            this.txtEth2StaticGateway.Name = "txtEth2StaticGateway";
            this.txtEth2StaticGateway.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2StaticGateway.Properties.Appearance.Font")));
            this.txtEth2StaticGateway.Properties.Appearance.Options.UseFont = true;
            this.txtEth2StaticGateway.Properties.Mask.EditMask = resources.GetString("txtEth2StaticGateway.Properties.Mask.EditMask");
            this.txtEth2StaticGateway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth2StaticGateway.Properties.Mask.MaskType")));
            this.txtEth2StaticGateway.StyleController = this.layoutControl1;
            // 
            // lblDiscardEth2
            // 
            resources.ApplyResources(this.lblDiscardEth2, "lblDiscardEth2");
            this.lblDiscardEth2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardEth2.Appearance.Font")));
            this.lblDiscardEth2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lblDiscardEth2.Appearance.Options.UseFont = true;
            this.lblDiscardEth2.Appearance.Options.UseForeColor = true;
            this.lblDiscardEth2.Appearance.Options.UseTextOptions = true;
            this.lblDiscardEth2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscardEth2.Name = "lblDiscardEth2";
            this.lblDiscardEth2.StyleController = this.layoutControl1;
            // 
            // lblSaveEth2
            // 
            resources.ApplyResources(this.lblSaveEth2, "lblSaveEth2");
            this.lblSaveEth2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSaveEth2.Appearance.Font")));
            this.lblSaveEth2.Appearance.Options.UseFont = true;
            this.lblSaveEth2.Appearance.Options.UseTextOptions = true;
            this.lblSaveEth2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSaveEth2.Name = "lblSaveEth2";
            this.lblSaveEth2.StyleController = this.layoutControl1;
            // 
            // lblPort1Caption
            // 
            resources.ApplyResources(this.lblPort1Caption, "lblPort1Caption");
            this.lblPort1Caption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPort1Caption.Appearance.Font")));
            this.lblPort1Caption.Appearance.Options.UseFont = true;
            this.lblPort1Caption.Name = "lblPort1Caption";
            this.lblPort1Caption.StyleController = this.layoutControl1;
            // 
            // lblDiscardPort1
            // 
            resources.ApplyResources(this.lblDiscardPort1, "lblDiscardPort1");
            this.lblDiscardPort1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardPort1.Appearance.Font")));
            this.lblDiscardPort1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lblDiscardPort1.Appearance.Options.UseFont = true;
            this.lblDiscardPort1.Appearance.Options.UseForeColor = true;
            this.lblDiscardPort1.Appearance.Options.UseTextOptions = true;
            this.lblDiscardPort1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscardPort1.Name = "lblDiscardPort1";
            this.lblDiscardPort1.StyleController = this.layoutControl1;
            // 
            // lblSavePort1
            // 
            resources.ApplyResources(this.lblSavePort1, "lblSavePort1");
            this.lblSavePort1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSavePort1.Appearance.Font")));
            this.lblSavePort1.Appearance.Options.UseFont = true;
            this.lblSavePort1.Appearance.Options.UseTextOptions = true;
            this.lblSavePort1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSavePort1.Name = "lblSavePort1";
            this.lblSavePort1.StyleController = this.layoutControl1;
            // 
            // cmbPort1Baudrate
            // 
            resources.ApplyResources(this.cmbPort1Baudrate, "cmbPort1Baudrate");
            this.cmbPort1Baudrate.Name = "cmbPort1Baudrate";
            this.cmbPort1Baudrate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort1Baudrate.Properties.Appearance.Font")));
            this.cmbPort1Baudrate.Properties.Appearance.Options.UseFont = true;
            this.cmbPort1Baudrate.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort1Baudrate.Properties.AppearanceDropDown.Font")));
            this.cmbPort1Baudrate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPort1Baudrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort1Baudrate.Properties.Buttons")))) });
            this.cmbPort1Baudrate.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPort1Baudrate.Properties.GlyphAlignment")));
            this.cmbPort1Baudrate.StyleController = this.layoutControl1;
            // 
            // cmbPort1Protocol
            // 
            resources.ApplyResources(this.cmbPort1Protocol, "cmbPort1Protocol");
            this.cmbPort1Protocol.Name = "cmbPort1Protocol";
            this.cmbPort1Protocol.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort1Protocol.Properties.Appearance.Font")));
            this.cmbPort1Protocol.Properties.Appearance.Options.UseFont = true;
            this.cmbPort1Protocol.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort1Protocol.Properties.AppearanceDropDown.Font")));
            this.cmbPort1Protocol.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPort1Protocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort1Protocol.Properties.Buttons")))) });
            this.cmbPort1Protocol.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPort1Protocol.Properties.GlyphAlignment")));
            this.cmbPort1Protocol.StyleController = this.layoutControl1;
            // 
            // lblPort2Caption
            // 
            resources.ApplyResources(this.lblPort2Caption, "lblPort2Caption");
            this.lblPort2Caption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPort2Caption.Appearance.Font")));
            this.lblPort2Caption.Appearance.Options.UseFont = true;
            this.lblPort2Caption.Name = "lblPort2Caption";
            this.lblPort2Caption.StyleController = this.layoutControl1;
            // 
            // lblDiscardPort2
            // 
            resources.ApplyResources(this.lblDiscardPort2, "lblDiscardPort2");
            this.lblDiscardPort2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardPort2.Appearance.Font")));
            this.lblDiscardPort2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lblDiscardPort2.Appearance.Options.UseFont = true;
            this.lblDiscardPort2.Appearance.Options.UseForeColor = true;
            this.lblDiscardPort2.Appearance.Options.UseTextOptions = true;
            this.lblDiscardPort2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscardPort2.Name = "lblDiscardPort2";
            this.lblDiscardPort2.StyleController = this.layoutControl1;
            // 
            // lblSavePort2
            // 
            resources.ApplyResources(this.lblSavePort2, "lblSavePort2");
            this.lblSavePort2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSavePort2.Appearance.Font")));
            this.lblSavePort2.Appearance.Options.UseFont = true;
            this.lblSavePort2.Appearance.Options.UseTextOptions = true;
            this.lblSavePort2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSavePort2.Name = "lblSavePort2";
            this.lblSavePort2.StyleController = this.layoutControl1;
            // 
            // cmbPort2Baudrate
            // 
            resources.ApplyResources(this.cmbPort2Baudrate, "cmbPort2Baudrate");
            this.cmbPort2Baudrate.Name = "cmbPort2Baudrate";
            this.cmbPort2Baudrate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort2Baudrate.Properties.Appearance.Font")));
            this.cmbPort2Baudrate.Properties.Appearance.Options.UseFont = true;
            this.cmbPort2Baudrate.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort2Baudrate.Properties.AppearanceDropDown.Font")));
            this.cmbPort2Baudrate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPort2Baudrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort2Baudrate.Properties.Buttons")))) });
            this.cmbPort2Baudrate.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPort2Baudrate.Properties.GlyphAlignment")));
            this.cmbPort2Baudrate.StyleController = this.layoutControl1;
            // 
            // cmbPort2Protocol
            // 
            resources.ApplyResources(this.cmbPort2Protocol, "cmbPort2Protocol");
            this.cmbPort2Protocol.Name = "cmbPort2Protocol";
            this.cmbPort2Protocol.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort2Protocol.Properties.Appearance.Font")));
            this.cmbPort2Protocol.Properties.Appearance.Options.UseFont = true;
            this.cmbPort2Protocol.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPort2Protocol.Properties.AppearanceDropDown.Font")));
            this.cmbPort2Protocol.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPort2Protocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort2Protocol.Properties.Buttons")))) });
            this.cmbPort2Protocol.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPort2Protocol.Properties.GlyphAlignment")));
            this.cmbPort2Protocol.StyleController = this.layoutControl1;
            // 
            // txtEth1Dns1
            // 
            resources.ApplyResources(this.txtEth1Dns1, "txtEth1Dns1");
            this.txtEth1Dns1.Name = "txtEth1Dns1";
            this.txtEth1Dns1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1Dns1.Properties.Appearance.Font")));
            this.txtEth1Dns1.Properties.Appearance.Options.UseFont = true;
            this.txtEth1Dns1.StyleController = this.layoutControl1;
            // 
            // txtEth1Dns2
            // 
            resources.ApplyResources(this.txtEth1Dns2, "txtEth1Dns2");
            this.txtEth1Dns2.Name = "txtEth1Dns2";
            this.txtEth1Dns2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1Dns2.Properties.Appearance.Font")));
            this.txtEth1Dns2.Properties.Appearance.Options.UseFont = true;
            this.txtEth1Dns2.StyleController = this.layoutControl1;
            // 
            // txtEth2Dns1
            // 
            resources.ApplyResources(this.txtEth2Dns1, "txtEth2Dns1");
            this.txtEth2Dns1.Name = "txtEth2Dns1";
            this.txtEth2Dns1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2Dns1.Properties.Appearance.Font")));
            this.txtEth2Dns1.Properties.Appearance.Options.UseFont = true;
            this.txtEth2Dns1.StyleController = this.layoutControl1;
            // 
            // txtEth2Dns2
            // 
            resources.ApplyResources(this.txtEth2Dns2, "txtEth2Dns2");
            this.txtEth2Dns2.Name = "txtEth2Dns2";
            this.txtEth2Dns2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2Dns2.Properties.Appearance.Font")));
            this.txtEth2Dns2.Properties.Appearance.Options.UseFont = true;
            this.txtEth2Dns2.StyleController = this.layoutControl1;
            // 
            // txtEth2DhcpBegin
            // 
            resources.ApplyResources(this.txtEth2DhcpBegin, "txtEth2DhcpBegin");
            this.txtEth2DhcpBegin.Name = "txtEth2DhcpBegin";
            this.txtEth2DhcpBegin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2DhcpBegin.Properties.Appearance.Font")));
            this.txtEth2DhcpBegin.Properties.Appearance.Options.UseFont = true;
            this.txtEth2DhcpBegin.StyleController = this.layoutControl1;
            // 
            // txtEth2DhcpEnd
            // 
            resources.ApplyResources(this.txtEth2DhcpEnd, "txtEth2DhcpEnd");
            this.txtEth2DhcpEnd.Name = "txtEth2DhcpEnd";
            this.txtEth2DhcpEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2DhcpEnd.Properties.Appearance.Font")));
            this.txtEth2DhcpEnd.Properties.Appearance.Options.UseFont = true;
            this.txtEth2DhcpEnd.StyleController = this.layoutControl1;
            // 
            // txtEth1IpAddress
            // 
            resources.ApplyResources(this.txtEth1IpAddress, "txtEth1IpAddress");
            this.txtEth1IpAddress.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1IpAddress.Appearance.Font")));
            this.txtEth1IpAddress.Appearance.Options.UseFont = true;
            this.txtEth1IpAddress.Appearance.Options.UseTextOptions = true;
            this.txtEth1IpAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth1IpAddress.Name = "txtEth1IpAddress";
            this.txtEth1IpAddress.StyleController = this.layoutControl1;
            // 
            // txtEth2IpAddress
            // 
            resources.ApplyResources(this.txtEth2IpAddress, "txtEth2IpAddress");
            this.txtEth2IpAddress.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2IpAddress.Appearance.Font")));
            this.txtEth2IpAddress.Appearance.Options.UseFont = true;
            this.txtEth2IpAddress.Appearance.Options.UseTextOptions = true;
            this.txtEth2IpAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth2IpAddress.Name = "txtEth2IpAddress";
            this.txtEth2IpAddress.StyleController = this.layoutControl1;
            // 
            // txtEth2SubnetMask
            // 
            resources.ApplyResources(this.txtEth2SubnetMask, "txtEth2SubnetMask");
            this.txtEth2SubnetMask.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2SubnetMask.Appearance.Font")));
            this.txtEth2SubnetMask.Appearance.Options.UseFont = true;
            this.txtEth2SubnetMask.Appearance.Options.UseTextOptions = true;
            this.txtEth2SubnetMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth2SubnetMask.Name = "txtEth2SubnetMask";
            this.txtEth2SubnetMask.StyleController = this.layoutControl1;
            // 
            // txtEth1SubnetMask
            // 
            resources.ApplyResources(this.txtEth1SubnetMask, "txtEth1SubnetMask");
            this.txtEth1SubnetMask.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1SubnetMask.Appearance.Font")));
            this.txtEth1SubnetMask.Appearance.Options.UseFont = true;
            this.txtEth1SubnetMask.Appearance.Options.UseTextOptions = true;
            this.txtEth1SubnetMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth1SubnetMask.Name = "txtEth1SubnetMask";
            this.txtEth1SubnetMask.StyleController = this.layoutControl1;
            // 
            // txtEth2Gateway
            // 
            resources.ApplyResources(this.txtEth2Gateway, "txtEth2Gateway");
            this.txtEth2Gateway.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth2Gateway.Appearance.Font")));
            this.txtEth2Gateway.Appearance.Options.UseFont = true;
            this.txtEth2Gateway.Appearance.Options.UseTextOptions = true;
            this.txtEth2Gateway.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth2Gateway.Name = "txtEth2Gateway";
            this.txtEth2Gateway.StyleController = this.layoutControl1;
            // 
            // txtEth1Gateway
            // 
            resources.ApplyResources(this.txtEth1Gateway, "txtEth1Gateway");
            this.txtEth1Gateway.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1Gateway.Appearance.Font")));
            this.txtEth1Gateway.Appearance.Options.UseFont = true;
            this.txtEth1Gateway.Appearance.Options.UseTextOptions = true;
            this.txtEth1Gateway.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth1Gateway.Name = "txtEth1Gateway";
            this.txtEth1Gateway.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup13});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 10D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 40D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 40D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 10D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1183, 1033);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Eth1Group,
            this.Eth2Group,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(581, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlGroup4.Size = new System.Drawing.Size(465, 1013);
            // 
            // Eth1Group
            // 
            resources.ApplyResources(this.Eth1Group, "Eth1Group");
            this.Eth1Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Eth1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.Eth1Group.Location = new System.Drawing.Point(0, 0);
            this.Eth1Group.Name = "Eth1Group";
            this.Eth1Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Eth1Group.Size = new System.Drawing.Size(465, 439);
            this.Eth1Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Eth1Group.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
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
            this.layoutControlGroup7.Size = new System.Drawing.Size(417, 387);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.lblEth1Caption;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem25.Size = new System.Drawing.Size(267, 37);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator13, "simpleSeparator13");
            this.simpleSeparator13.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutControlGroup9
            // 
            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutForceStaticLan1,
            this.layoutStaticIpLan1,
            this.layoutStaticMaskLan1,
            this.layoutStaticGatewayLan1,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.layoutServer1Lan1,
            this.simpleSeparator1,
            this.layoutServer2Lan1,
            this.simpleSeparator2,
            this.layoutIPAddressLan1,
            this.simpleSeparator8,
            this.layoutSubnetMaskLan1,
            this.simpleSeparator11,
            this.layoutGatewayLan1,
            this.simpleSeparator25});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(417, 349);
            // 
            // layoutForceStaticLan1
            // 
            resources.ApplyResources(this.layoutForceStaticLan1, "layoutForceStaticLan1");
            this.layoutForceStaticLan1.Control = this.toggleEth1ForceStatic;
            this.layoutForceStaticLan1.Location = new System.Drawing.Point(0, 102);
            this.layoutForceStaticLan1.Name = "layoutForceStaticLan1";
            this.layoutForceStaticLan1.Size = new System.Drawing.Size(417, 42);
            this.layoutForceStaticLan1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutForceStaticLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutForceStaticLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticIpLan1
            // 
            resources.ApplyResources(this.layoutStaticIpLan1, "layoutStaticIpLan1");
            this.layoutStaticIpLan1.Control = this.txtEth1StaticIpAddress;
            this.layoutStaticIpLan1.Location = new System.Drawing.Point(0, 145);
            this.layoutStaticIpLan1.Name = "layoutStaticIpLan1";
            this.layoutStaticIpLan1.Size = new System.Drawing.Size(417, 40);
            this.layoutStaticIpLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticIpLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticMaskLan1
            // 
            resources.ApplyResources(this.layoutStaticMaskLan1, "layoutStaticMaskLan1");
            this.layoutStaticMaskLan1.Control = this.txtEth1StaticSubnetMask;
            this.layoutStaticMaskLan1.Location = new System.Drawing.Point(0, 186);
            this.layoutStaticMaskLan1.Name = "layoutStaticMaskLan1";
            this.layoutStaticMaskLan1.Size = new System.Drawing.Size(417, 40);
            this.layoutStaticMaskLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticMaskLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticGatewayLan1
            // 
            resources.ApplyResources(this.layoutStaticGatewayLan1, "layoutStaticGatewayLan1");
            this.layoutStaticGatewayLan1.Control = this.txtEth1StaticGateway;
            this.layoutStaticGatewayLan1.Location = new System.Drawing.Point(0, 227);
            this.layoutStaticGatewayLan1.Name = "layoutStaticGatewayLan1";
            this.layoutStaticGatewayLan1.Size = new System.Drawing.Size(417, 40);
            this.layoutStaticGatewayLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticGatewayLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator14, "simpleSeparator14");
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 144);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator15, "simpleSeparator15");
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 185);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator16, "simpleSeparator16");
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 226);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutServer1Lan1
            // 
            resources.ApplyResources(this.layoutServer1Lan1, "layoutServer1Lan1");
            this.layoutServer1Lan1.Control = this.txtEth1Dns1;
            this.layoutServer1Lan1.Location = new System.Drawing.Point(0, 268);
            this.layoutServer1Lan1.Name = "layoutServer1Lan1";
            this.layoutServer1Lan1.Size = new System.Drawing.Size(417, 40);
            this.layoutServer1Lan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutServer1Lan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 267);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutServer2Lan1
            // 
            resources.ApplyResources(this.layoutServer2Lan1, "layoutServer2Lan1");
            this.layoutServer2Lan1.Control = this.txtEth1Dns2;
            this.layoutServer2Lan1.Location = new System.Drawing.Point(0, 309);
            this.layoutServer2Lan1.Name = "layoutServer2Lan1";
            this.layoutServer2Lan1.Size = new System.Drawing.Size(417, 40);
            this.layoutServer2Lan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutServer2Lan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 308);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutIPAddressLan1
            // 
            resources.ApplyResources(this.layoutIPAddressLan1, "layoutIPAddressLan1");
            this.layoutIPAddressLan1.Control = this.txtEth1IpAddress;
            this.layoutIPAddressLan1.Location = new System.Drawing.Point(0, 0);
            this.layoutIPAddressLan1.Name = "layoutIPAddressLan1";
            this.layoutIPAddressLan1.Size = new System.Drawing.Size(417, 33);
            this.layoutIPAddressLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutIPAddressLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 67);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutSubnetMaskLan1
            // 
            resources.ApplyResources(this.layoutSubnetMaskLan1, "layoutSubnetMaskLan1");
            this.layoutSubnetMaskLan1.Control = this.txtEth1SubnetMask;
            this.layoutSubnetMaskLan1.Location = new System.Drawing.Point(0, 34);
            this.layoutSubnetMaskLan1.Name = "layoutSubnetMaskLan1";
            this.layoutSubnetMaskLan1.Size = new System.Drawing.Size(417, 33);
            this.layoutSubnetMaskLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutSubnetMaskLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 33);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutGatewayLan1
            // 
            resources.ApplyResources(this.layoutGatewayLan1, "layoutGatewayLan1");
            this.layoutGatewayLan1.Control = this.txtEth1Gateway;
            this.layoutGatewayLan1.Location = new System.Drawing.Point(0, 68);
            this.layoutGatewayLan1.Name = "layoutGatewayLan1";
            this.layoutGatewayLan1.Size = new System.Drawing.Size(417, 33);
            this.layoutGatewayLan1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGatewayLan1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator25
            // 
            this.simpleSeparator25.AllowHotTrack = false;
            this.simpleSeparator25.Location = new System.Drawing.Point(0, 101);
            this.simpleSeparator25.Name = "simpleSeparator25";
            this.simpleSeparator25.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.lblDiscardEth1;
            this.layoutControlItem30.Location = new System.Drawing.Point(267, 0);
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
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Control = this.lblSaveEth1;
            this.layoutControlItem31.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // Eth2Group
            // 
            resources.ApplyResources(this.Eth2Group, "Eth2Group");
            this.Eth2Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Eth2Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11});
            this.Eth2Group.Location = new System.Drawing.Point(0, 439);
            this.Eth2Group.Name = "Eth2Group";
            this.Eth2Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Eth2Group.Size = new System.Drawing.Size(465, 564);
            this.Eth2Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Eth2Group.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            resources.ApplyResources(this.layoutControlGroup11, "layoutControlGroup11");
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32,
            this.simpleSeparator17,
            this.layoutControlGroup12,
            this.layoutControlItem37,
            this.layoutControlItem38});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(417, 512);
            this.layoutControlGroup11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem32
            // 
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.Control = this.lblEth2Caption;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem32.Size = new System.Drawing.Size(267, 37);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator17, "simpleSeparator17");
            this.simpleSeparator17.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutControlGroup12
            // 
            resources.ApplyResources(this.layoutControlGroup12, "layoutControlGroup12");
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutForceStaticLan2,
            this.layoutStaticIpLan2,
            this.layoutStaticMaskLan2,
            this.layoutStaticGatewayLan2,
            this.simpleSeparator18,
            this.simpleSeparator19,
            this.simpleSeparator20,
            this.layoutServer1Lan2,
            this.layoutServer2Lan2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.layoutDhcpBegin,
            this.layoutDhcpEnd,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.layoutDhcpEnable,
            this.layoutIPAddressLan2,
            this.layoutSubnetMaskLan2,
            this.simpleSeparator10,
            this.simpleSeparator9,
            this.layoutGatewayLan2,
            this.simpleSeparator12});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(417, 474);
            // 
            // layoutForceStaticLan2
            // 
            resources.ApplyResources(this.layoutForceStaticLan2, "layoutForceStaticLan2");
            this.layoutForceStaticLan2.Control = this.toggleEth2ForceStatic;
            this.layoutForceStaticLan2.Location = new System.Drawing.Point(0, 102);
            this.layoutForceStaticLan2.Name = "layoutForceStaticLan2";
            this.layoutForceStaticLan2.Size = new System.Drawing.Size(417, 42);
            this.layoutForceStaticLan2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutForceStaticLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutForceStaticLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticIpLan2
            // 
            resources.ApplyResources(this.layoutStaticIpLan2, "layoutStaticIpLan2");
            this.layoutStaticIpLan2.Control = this.txtEth2StaticIpAddress;
            this.layoutStaticIpLan2.Location = new System.Drawing.Point(0, 145);
            this.layoutStaticIpLan2.Name = "layoutStaticIpLan2";
            this.layoutStaticIpLan2.Size = new System.Drawing.Size(417, 40);
            this.layoutStaticIpLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticIpLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticMaskLan2
            // 
            resources.ApplyResources(this.layoutStaticMaskLan2, "layoutStaticMaskLan2");
            this.layoutStaticMaskLan2.Control = this.txtEth2StaticSubnetMask;
            this.layoutStaticMaskLan2.Location = new System.Drawing.Point(0, 186);
            this.layoutStaticMaskLan2.Name = "layoutStaticMaskLan2";
            this.layoutStaticMaskLan2.Size = new System.Drawing.Size(417, 40);
            this.layoutStaticMaskLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticMaskLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticGatewayLan2
            // 
            resources.ApplyResources(this.layoutStaticGatewayLan2, "layoutStaticGatewayLan2");
            this.layoutStaticGatewayLan2.Control = this.txtEth2StaticGateway;
            this.layoutStaticGatewayLan2.Location = new System.Drawing.Point(0, 227);
            this.layoutStaticGatewayLan2.Name = "layoutStaticGatewayLan2";
            this.layoutStaticGatewayLan2.Size = new System.Drawing.Size(417, 40);
            this.layoutStaticGatewayLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticGatewayLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator18
            // 
            this.simpleSeparator18.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator18, "simpleSeparator18");
            this.simpleSeparator18.Location = new System.Drawing.Point(0, 144);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator19
            // 
            this.simpleSeparator19.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator19, "simpleSeparator19");
            this.simpleSeparator19.Location = new System.Drawing.Point(0, 185);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator20
            // 
            this.simpleSeparator20.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator20, "simpleSeparator20");
            this.simpleSeparator20.Location = new System.Drawing.Point(0, 226);
            this.simpleSeparator20.Name = "simpleSeparator20";
            this.simpleSeparator20.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutServer1Lan2
            // 
            resources.ApplyResources(this.layoutServer1Lan2, "layoutServer1Lan2");
            this.layoutServer1Lan2.Control = this.txtEth2Dns1;
            this.layoutServer1Lan2.Location = new System.Drawing.Point(0, 268);
            this.layoutServer1Lan2.Name = "layoutServer1Lan2";
            this.layoutServer1Lan2.Size = new System.Drawing.Size(417, 40);
            this.layoutServer1Lan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutServer1Lan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutServer2Lan2
            // 
            resources.ApplyResources(this.layoutServer2Lan2, "layoutServer2Lan2");
            this.layoutServer2Lan2.Control = this.txtEth2Dns2;
            this.layoutServer2Lan2.Location = new System.Drawing.Point(0, 309);
            this.layoutServer2Lan2.Name = "layoutServer2Lan2";
            this.layoutServer2Lan2.Size = new System.Drawing.Size(417, 40);
            this.layoutServer2Lan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutServer2Lan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 267);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 308);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutDhcpBegin
            // 
            resources.ApplyResources(this.layoutDhcpBegin, "layoutDhcpBegin");
            this.layoutDhcpBegin.Control = this.txtEth2DhcpBegin;
            this.layoutDhcpBegin.Location = new System.Drawing.Point(0, 392);
            this.layoutDhcpBegin.Name = "layoutDhcpBegin";
            this.layoutDhcpBegin.Size = new System.Drawing.Size(417, 40);
            this.layoutDhcpBegin.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDhcpBegin.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutDhcpEnd
            // 
            resources.ApplyResources(this.layoutDhcpEnd, "layoutDhcpEnd");
            this.layoutDhcpEnd.Control = this.txtEth2DhcpEnd;
            this.layoutDhcpEnd.Location = new System.Drawing.Point(0, 433);
            this.layoutDhcpEnd.Name = "layoutDhcpEnd";
            this.layoutDhcpEnd.Size = new System.Drawing.Size(417, 40);
            this.layoutDhcpEnd.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDhcpEnd.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 391);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 432);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 473);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutDhcpEnable
            // 
            resources.ApplyResources(this.layoutDhcpEnable, "layoutDhcpEnable");
            this.layoutDhcpEnable.Control = this.toggleEth2DhcpEnable;
            this.layoutDhcpEnable.Location = new System.Drawing.Point(0, 349);
            this.layoutDhcpEnable.Name = "layoutDhcpEnable";
            this.layoutDhcpEnable.Size = new System.Drawing.Size(417, 42);
            this.layoutDhcpEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDhcpEnable.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutIPAddressLan2
            // 
            resources.ApplyResources(this.layoutIPAddressLan2, "layoutIPAddressLan2");
            this.layoutIPAddressLan2.Control = this.txtEth2IpAddress;
            this.layoutIPAddressLan2.Location = new System.Drawing.Point(0, 0);
            this.layoutIPAddressLan2.Name = "layoutIPAddressLan2";
            this.layoutIPAddressLan2.Size = new System.Drawing.Size(417, 33);
            this.layoutIPAddressLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutIPAddressLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutSubnetMaskLan2
            // 
            resources.ApplyResources(this.layoutSubnetMaskLan2, "layoutSubnetMaskLan2");
            this.layoutSubnetMaskLan2.Control = this.txtEth2SubnetMask;
            this.layoutSubnetMaskLan2.Location = new System.Drawing.Point(0, 34);
            this.layoutSubnetMaskLan2.Name = "layoutSubnetMaskLan2";
            this.layoutSubnetMaskLan2.Size = new System.Drawing.Size(417, 33);
            this.layoutSubnetMaskLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutSubnetMaskLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 33);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(417, 1);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(0, 67);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutGatewayLan2
            // 
            resources.ApplyResources(this.layoutGatewayLan2, "layoutGatewayLan2");
            this.layoutGatewayLan2.Control = this.txtEth2Gateway;
            this.layoutGatewayLan2.Location = new System.Drawing.Point(0, 68);
            this.layoutGatewayLan2.Name = "layoutGatewayLan2";
            this.layoutGatewayLan2.Size = new System.Drawing.Size(417, 33);
            this.layoutGatewayLan2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGatewayLan2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 101);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutControlItem37
            // 
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.Control = this.lblDiscardEth2;
            this.layoutControlItem37.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.Control = this.lblSaveEth2;
            this.layoutControlItem38.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1003);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(465, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup13
            // 
            resources.ApplyResources(this.layoutControlGroup13, "layoutControlGroup13");
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Port1Group,
            this.Port2Group,
            this.emptySpaceItem4});
            this.layoutControlGroup13.Location = new System.Drawing.Point(116, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup13.Size = new System.Drawing.Size(465, 1013);
            // 
            // Port1Group
            // 
            resources.ApplyResources(this.Port1Group, "Port1Group");
            this.Port1Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Port1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup15});
            this.Port1Group.Location = new System.Drawing.Point(0, 0);
            this.Port1Group.Name = "Port1Group";
            this.Port1Group.OptionsTableLayoutItem.ColumnIndex = 1;
            this.Port1Group.OptionsTableLayoutItem.RowIndex = 1;
            this.Port1Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Port1Group.Size = new System.Drawing.Size(465, 163);
            this.Port1Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Port1Group.TextVisible = false;
            // 
            // layoutControlGroup15
            // 
            resources.ApplyResources(this.layoutControlGroup15, "layoutControlGroup15");
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39,
            this.simpleSeparator21,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutBaudrate1,
            this.layoutProtocol1,
            this.simpleSeparator22});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup15.Size = new System.Drawing.Size(417, 111);
            this.layoutControlGroup15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem39
            // 
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.Control = this.lblPort1Caption;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem39.Size = new System.Drawing.Size(267, 37);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // simpleSeparator21
            // 
            this.simpleSeparator21.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator21, "simpleSeparator21");
            this.simpleSeparator21.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutControlItem40
            // 
            resources.ApplyResources(this.layoutControlItem40, "layoutControlItem40");
            this.layoutControlItem40.Control = this.lblDiscardPort1;
            this.layoutControlItem40.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.Control = this.lblSavePort1;
            this.layoutControlItem41.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutBaudrate1
            // 
            resources.ApplyResources(this.layoutBaudrate1, "layoutBaudrate1");
            this.layoutBaudrate1.Control = this.cmbPort1Baudrate;
            this.layoutBaudrate1.Location = new System.Drawing.Point(0, 38);
            this.layoutBaudrate1.Name = "layoutBaudrate1";
            this.layoutBaudrate1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutBaudrate1.Size = new System.Drawing.Size(417, 36);
            this.layoutBaudrate1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutProtocol1
            // 
            resources.ApplyResources(this.layoutProtocol1, "layoutProtocol1");
            this.layoutProtocol1.Control = this.cmbPort1Protocol;
            this.layoutProtocol1.Location = new System.Drawing.Point(0, 75);
            this.layoutProtocol1.Name = "layoutProtocol1";
            this.layoutProtocol1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutProtocol1.Size = new System.Drawing.Size(417, 36);
            this.layoutProtocol1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator22
            // 
            this.simpleSeparator22.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator22, "simpleSeparator22");
            this.simpleSeparator22.Location = new System.Drawing.Point(0, 74);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(417, 1);
            // 
            // Port2Group
            // 
            resources.ApplyResources(this.Port2Group, "Port2Group");
            this.Port2Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Port2Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup17});
            this.Port2Group.Location = new System.Drawing.Point(0, 163);
            this.Port2Group.Name = "Port2Group";
            this.Port2Group.OptionsTableLayoutItem.ColumnIndex = 1;
            this.Port2Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Port2Group.Size = new System.Drawing.Size(465, 163);
            this.Port2Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Port2Group.TextVisible = false;
            // 
            // layoutControlGroup17
            // 
            resources.ApplyResources(this.layoutControlGroup17, "layoutControlGroup17");
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.simpleSeparator23,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutBaudrate2,
            this.layoutProtocol2,
            this.simpleSeparator24});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup17.Size = new System.Drawing.Size(417, 111);
            this.layoutControlGroup17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem44
            // 
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Control = this.lblPort2Caption;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem44.Size = new System.Drawing.Size(267, 37);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // simpleSeparator23
            // 
            this.simpleSeparator23.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator23, "simpleSeparator23");
            this.simpleSeparator23.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(417, 1);
            // 
            // layoutControlItem45
            // 
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.lblDiscardPort2;
            this.layoutControlItem45.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.Control = this.lblSavePort2;
            this.layoutControlItem46.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutBaudrate2
            // 
            resources.ApplyResources(this.layoutBaudrate2, "layoutBaudrate2");
            this.layoutBaudrate2.Control = this.cmbPort2Baudrate;
            this.layoutBaudrate2.Location = new System.Drawing.Point(0, 38);
            this.layoutBaudrate2.Name = "layoutBaudrate2";
            this.layoutBaudrate2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutBaudrate2.Size = new System.Drawing.Size(417, 36);
            this.layoutBaudrate2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutProtocol2
            // 
            resources.ApplyResources(this.layoutProtocol2, "layoutProtocol2");
            this.layoutProtocol2.Control = this.cmbPort2Protocol;
            this.layoutProtocol2.Location = new System.Drawing.Point(0, 75);
            this.layoutProtocol2.Name = "layoutProtocol2";
            this.layoutProtocol2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutProtocol2.Size = new System.Drawing.Size(417, 36);
            this.layoutProtocol2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator24
            // 
            this.simpleSeparator24.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator24, "simpleSeparator24");
            this.simpleSeparator24.Location = new System.Drawing.Point(0, 74);
            this.simpleSeparator24.Name = "simpleSeparator24";
            this.simpleSeparator24.Size = new System.Drawing.Size(417, 1);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 326);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(465, 687);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 312);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(954, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CommunicationParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CommunicationParams";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2DhcpEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth1ForceStatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2ForceStatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Baudrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Protocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Baudrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Protocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2Dns1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2Dns2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth1Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStaticLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticMaskLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGatewayLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer1Lan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer2Lan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIPAddressLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMaskLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGatewayLan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth2Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStaticLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticMaskLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGatewayLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer1Lan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServer2Lan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDhcpBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDhcpEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDhcpEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIPAddressLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubnetMaskLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGatewayLan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Port1Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBaudrate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtocol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Port2Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBaudrate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtocol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblEth1Caption;
        private UxToggleSwitch toggleEth1ForceStatic;
        private IPAddressTextbox txtEth1StaticIpAddress;
        private IPAddressTextbox txtEth1StaticSubnetMask;
        private IPAddressTextbox txtEth1StaticGateway;
        private DevExpress.XtraEditors.LabelControl lblDiscardEth1;
        private DevExpress.XtraEditors.LabelControl lblSaveEth1;
        private DevExpress.XtraEditors.LabelControl lblEth2Caption;
        private UxToggleSwitch toggleEth2ForceStatic;
        private IPAddressTextbox txtEth2StaticIpAddress;
        private IPAddressTextbox txtEth2StaticSubnetMask;
        private IPAddressTextbox txtEth2StaticGateway;
        private DevExpress.XtraEditors.LabelControl lblDiscardEth2;
        private DevExpress.XtraEditors.LabelControl lblSaveEth2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup Eth1Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutForceStaticLan1;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticIpLan1;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticMaskLan1;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticGatewayLan1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlGroup Eth2Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutForceStaticLan2;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticIpLan2;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticMaskLan2;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticGatewayLan2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator18;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator19;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblPort1Caption;
        private DevExpress.XtraEditors.LabelControl lblDiscardPort1;
        private DevExpress.XtraEditors.LabelControl lblSavePort1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPort1Baudrate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPort1Protocol;
        private DevExpress.XtraEditors.LabelControl lblPort2Caption;
        private DevExpress.XtraEditors.LabelControl lblDiscardPort2;
        private DevExpress.XtraEditors.LabelControl lblSavePort2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPort2Baudrate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPort2Protocol;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlGroup Port1Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutBaudrate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutProtocol1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator22;
        private DevExpress.XtraLayout.LayoutControlGroup Port2Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutBaudrate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutProtocol2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtEth1Dns1;
        private DevExpress.XtraLayout.LayoutControlItem layoutServer1Lan1;
        private DevExpress.XtraEditors.TextEdit txtEth1Dns2;
        private DevExpress.XtraEditors.TextEdit txtEth2Dns1;
        private DevExpress.XtraEditors.TextEdit txtEth2Dns2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutServer2Lan1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutServer1Lan2;
        private DevExpress.XtraLayout.LayoutControlItem layoutServer2Lan2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private UxToggleSwitch toggleEth2DhcpEnable;
        private DevExpress.XtraEditors.TextEdit txtEth2DhcpBegin;
        private DevExpress.XtraEditors.TextEdit txtEth2DhcpEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutDhcpBegin;
        private DevExpress.XtraLayout.LayoutControlItem layoutDhcpEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutDhcpEnable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraEditors.LabelControl txtEth1IpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutIPAddressLan1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraEditors.LabelControl txtEth2IpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutIPAddressLan2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraEditors.LabelControl txtEth2SubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubnetMaskLan2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraEditors.LabelControl txtEth1SubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubnetMaskLan1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraEditors.LabelControl txtEth2Gateway;
        private DevExpress.XtraLayout.LayoutControlItem layoutGatewayLan2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator12;
        private DevExpress.XtraEditors.LabelControl txtEth1Gateway;
        private DevExpress.XtraLayout.LayoutControlItem layoutGatewayLan1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator25;
    }
}
