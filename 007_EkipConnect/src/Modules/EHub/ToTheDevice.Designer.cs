using System.Windows.Forms;

namespace EkipConnect.Modules.EHub
{
    public partial class ToTheDevice : ThemedControl
    {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToTheDevice));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.Port2Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.toggleEth2DhcpEnable = new EkipConnect.Modules.UxToggleSwitch();
            this.lblEth2Caption = new DevExpress.XtraEditors.LabelControl();
            this.toggleEth2ForceStatic = new EkipConnect.Modules.UxToggleSwitch();
            this.txtEth2StaticIpAddress = new EkipConnect.Modules.IPAddressTextbox();
            this.txtEth2StaticSubnetMask = new EkipConnect.Modules.IPAddressTextbox();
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
            this.txtEth2DhcpBegin = new DevExpress.XtraEditors.TextEdit();
            this.txtEth2DhcpEnd = new DevExpress.XtraEditors.TextEdit();
            this.txtEth2IpAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtEth2SubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Eth2Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator17 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutForceStaticIp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticIp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticNetworkMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator18 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator19 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDHCPRangeBegin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDHCPRangeEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDHCPEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSubNetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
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
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator23 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBaudrate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProtocol2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator24 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.Port2Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2DhcpEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2ForceStatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Baudrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Protocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Baudrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Protocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth2Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStaticIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticNetworkMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDHCPRangeBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDHCPRangeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDHCPEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubNetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBaudrate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtocol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // Port2Group
            // 
            this.Port2Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Port2Group.Location = new System.Drawing.Point(0, 144);
            this.Port2Group.Name = "Port2Group";
            this.Port2Group.OptionsTableLayoutItem.ColumnIndex = 1;
            this.Port2Group.Size = new System.Drawing.Size(346, 144);
            this.Port2Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
            this.Port2Group.TextVisible = false;
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.toggleEth2DhcpEnable);
            this.layoutControl1.Controls.Add(this.lblEth2Caption);
            this.layoutControl1.Controls.Add(this.toggleEth2ForceStatic);
            this.layoutControl1.Controls.Add(this.txtEth2StaticIpAddress);
            this.layoutControl1.Controls.Add(this.txtEth2StaticSubnetMask);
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
            this.layoutControl1.Controls.Add(this.txtEth2DhcpBegin);
            this.layoutControl1.Controls.Add(this.txtEth2DhcpEnd);
            this.layoutControl1.Controls.Add(this.txtEth2IpAddress);
            this.layoutControl1.Controls.Add(this.txtEth2SubnetMask);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 414, 706, 400);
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort1Baudrate.Properties.Buttons"))))});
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort1Protocol.Properties.Buttons"))))});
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort2Baudrate.Properties.Buttons"))))});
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPort2Protocol.Properties.Buttons"))))});
            this.cmbPort2Protocol.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPort2Protocol.Properties.GlyphAlignment")));
            this.cmbPort2Protocol.StyleController = this.layoutControl1;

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
            this.layoutControlGroup1.Size = new System.Drawing.Size(925, 556);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Eth2Group,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(452, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlGroup4.Size = new System.Drawing.Size(362, 536);
            // 
            // Eth2Group
            // 
            this.Eth2Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Eth2Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11});
            this.Eth2Group.Location = new System.Drawing.Point(0, 0);
            this.Eth2Group.Name = "Eth2Group";
            this.Eth2Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Eth2Group.Size = new System.Drawing.Size(362, 397);
            this.Eth2Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Eth2Group.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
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
            this.layoutControlGroup11.Size = new System.Drawing.Size(314, 345);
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
            this.layoutControlItem32.Size = new System.Drawing.Size(164, 37);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutForceStaticIp,
            this.layoutStaticIp,
            this.layoutStaticNetworkMask,
            this.simpleSeparator18,
            this.simpleSeparator19,
            this.layoutDHCPRangeBegin,
            this.layoutDHCPRangeEnd,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.layoutDHCPEnabled,
            this.layoutIPAddress,
            this.layoutSubNetMask,
            this.simpleSeparator10,
            this.simpleSeparator9,
            this.simpleSeparator1});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(314, 307);
            // 
            // layoutForceStaticIp
            // 
            resources.ApplyResources(this.layoutForceStaticIp, "layoutForceStaticIp");
            this.layoutForceStaticIp.Control = this.toggleEth2ForceStatic;
            this.layoutForceStaticIp.Location = new System.Drawing.Point(0, 68);
            this.layoutForceStaticIp.Name = "layoutForceStaticIp";
            this.layoutForceStaticIp.Size = new System.Drawing.Size(314, 37);
            this.layoutForceStaticIp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutForceStaticIp.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutForceStaticIp.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticIp
            // 
            resources.ApplyResources(this.layoutStaticIp, "layoutStaticIp");
            this.layoutStaticIp.Control = this.txtEth2StaticIpAddress;
            this.layoutStaticIp.Location = new System.Drawing.Point(0, 106);
            this.layoutStaticIp.Name = "layoutStaticIp";
            this.layoutStaticIp.Size = new System.Drawing.Size(314, 40);
            this.layoutStaticIp.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticIp.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutStaticNetworkMask
            // 
            resources.ApplyResources(this.layoutStaticNetworkMask, "layoutStaticNetworkMask");
            this.layoutStaticNetworkMask.Control = this.txtEth2StaticSubnetMask;
            this.layoutStaticNetworkMask.Location = new System.Drawing.Point(0, 147);
            this.layoutStaticNetworkMask.Name = "layoutStaticNetworkMask";
            this.layoutStaticNetworkMask.Size = new System.Drawing.Size(314, 40);
            this.layoutStaticNetworkMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticNetworkMask.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator18
            // 
            this.simpleSeparator18.AllowHotTrack = false;
            this.simpleSeparator18.Location = new System.Drawing.Point(0, 105);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(314, 1);
            // 
            // simpleSeparator19
            // 
            this.simpleSeparator19.AllowHotTrack = false;
            this.simpleSeparator19.Location = new System.Drawing.Point(0, 146);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutDHCPRangeBegin
            // 
            resources.ApplyResources(this.layoutDHCPRangeBegin, "layoutDHCPRangeBegin");
            this.layoutDHCPRangeBegin.Control = this.txtEth2DhcpBegin;
            this.layoutDHCPRangeBegin.Location = new System.Drawing.Point(0, 226);
            this.layoutDHCPRangeBegin.Name = "layoutDHCPRangeBegin";
            this.layoutDHCPRangeBegin.Size = new System.Drawing.Size(314, 40);
            this.layoutDHCPRangeBegin.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDHCPRangeBegin.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutDHCPRangeEnd
            // 
            resources.ApplyResources(this.layoutDHCPRangeEnd, "layoutDHCPRangeEnd");
            this.layoutDHCPRangeEnd.Control = this.txtEth2DhcpEnd;
            this.layoutDHCPRangeEnd.Location = new System.Drawing.Point(0, 267);
            this.layoutDHCPRangeEnd.Name = "layoutDHCPRangeEnd";
            this.layoutDHCPRangeEnd.Size = new System.Drawing.Size(314, 40);
            this.layoutDHCPRangeEnd.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDHCPRangeEnd.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 225);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(314, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 266);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutDHCPEnabled
            // 
            resources.ApplyResources(this.layoutDHCPEnabled, "layoutDHCPEnabled");
            this.layoutDHCPEnabled.Control = this.toggleEth2DhcpEnable;
            this.layoutDHCPEnabled.Location = new System.Drawing.Point(0, 188);
            this.layoutDHCPEnabled.Name = "layoutDHCPEnabled";
            this.layoutDHCPEnabled.Size = new System.Drawing.Size(314, 37);
            this.layoutDHCPEnabled.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDHCPEnabled.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutIPAddress
            // 
            resources.ApplyResources(this.layoutIPAddress, "layoutIPAddress");
            this.layoutIPAddress.Control = this.txtEth2IpAddress;
            this.layoutIPAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutIPAddress.Name = "layoutIPAddress";
            this.layoutIPAddress.Size = new System.Drawing.Size(314, 33);
            this.layoutIPAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutIPAddress.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutSubNetMask
            // 
            resources.ApplyResources(this.layoutSubNetMask, "layoutSubNetMask");
            this.layoutSubNetMask.Control = this.txtEth2SubnetMask;
            this.layoutSubNetMask.Location = new System.Drawing.Point(0, 34);
            this.layoutSubNetMask.Name = "layoutSubNetMask";
            this.layoutSubNetMask.Size = new System.Drawing.Size(314, 33);
            this.layoutSubNetMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutSubNetMask.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 33);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(314, 1);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(0, 67);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(314, 1);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 187);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutControlItem37
            // 
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.Control = this.lblDiscardEth2;
            this.layoutControlItem37.Location = new System.Drawing.Point(164, 0);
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
            this.layoutControlItem38.Location = new System.Drawing.Point(239, 0);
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
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 397);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(362, 139);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Port1Group,
            this.layoutControlGroup2,
            this.emptySpaceItem4});
            this.layoutControlGroup13.Location = new System.Drawing.Point(90, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup13.Size = new System.Drawing.Size(362, 536);
            // 
            // Port1Group
            // 
            this.Port1Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Port1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup15});
            this.Port1Group.Location = new System.Drawing.Point(0, 0);
            this.Port1Group.Name = "Port1Group";
            this.Port1Group.OptionsTableLayoutItem.ColumnIndex = 1;
            this.Port1Group.OptionsTableLayoutItem.RowIndex = 1;
            this.Port1Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Port1Group.Size = new System.Drawing.Size(362, 163);
            this.Port1Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Port1Group.TextVisible = false;
            // 
            // layoutControlGroup15
            // 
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
            this.layoutControlGroup15.Size = new System.Drawing.Size(314, 111);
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
            this.layoutControlItem39.Size = new System.Drawing.Size(164, 37);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // simpleSeparator21
            // 
            this.simpleSeparator21.AllowHotTrack = false;
            this.simpleSeparator21.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutControlItem40
            // 
            resources.ApplyResources(this.layoutControlItem40, "layoutControlItem40");
            this.layoutControlItem40.Control = this.lblDiscardPort1;
            this.layoutControlItem40.Location = new System.Drawing.Point(164, 0);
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
            this.layoutControlItem41.Location = new System.Drawing.Point(239, 0);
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
            this.layoutBaudrate1.Size = new System.Drawing.Size(314, 36);
            this.layoutBaudrate1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutProtocol1
            // 
            resources.ApplyResources(this.layoutProtocol1, "layoutProtocol1");
            this.layoutProtocol1.Control = this.cmbPort1Protocol;
            this.layoutProtocol1.Location = new System.Drawing.Point(0, 75);
            this.layoutProtocol1.Name = "layoutProtocol1";
            this.layoutProtocol1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutProtocol1.Size = new System.Drawing.Size(314, 36);
            this.layoutProtocol1.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator22
            // 
            this.simpleSeparator22.AllowHotTrack = false;
            this.simpleSeparator22.Location = new System.Drawing.Point(0, 74);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup17});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 163);
            this.layoutControlGroup2.Name = "Port2Group";
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(362, 163);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup17
            // 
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
            this.layoutControlGroup17.Size = new System.Drawing.Size(314, 111);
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
            this.layoutControlItem44.Size = new System.Drawing.Size(164, 37);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // simpleSeparator23
            // 
            this.simpleSeparator23.AllowHotTrack = false;
            this.simpleSeparator23.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(314, 1);
            // 
            // layoutControlItem45
            // 
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.lblDiscardPort2;
            this.layoutControlItem45.Location = new System.Drawing.Point(164, 0);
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
            this.layoutControlItem46.Location = new System.Drawing.Point(239, 0);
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
            this.layoutBaudrate2.Size = new System.Drawing.Size(314, 36);
            this.layoutBaudrate2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // layoutProtocol2
            // 
            resources.ApplyResources(this.layoutProtocol2, "layoutProtocol2");
            this.layoutProtocol2.Control = this.cmbPort2Protocol;
            this.layoutProtocol2.Location = new System.Drawing.Point(0, 75);
            this.layoutProtocol2.Name = "layoutProtocol2";
            this.layoutProtocol2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutProtocol2.Size = new System.Drawing.Size(314, 36);
            this.layoutProtocol2.TextSize = new System.Drawing.Size(183, 15);
            // 
            // simpleSeparator24
            // 
            this.simpleSeparator24.AllowHotTrack = false;
            this.simpleSeparator24.Location = new System.Drawing.Point(0, 74);
            this.simpleSeparator24.Name = "simpleSeparator24";
            this.simpleSeparator24.Size = new System.Drawing.Size(314, 1);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 326);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(362, 210);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ToTheDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ToTheDevice";
            ((System.ComponentModel.ISupportInitialize)(this.Port2Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2DhcpEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth2ForceStatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2StaticSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Baudrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort1Protocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Baudrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort2Protocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth2DhcpEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth2Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStaticIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticNetworkMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDHCPRangeBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDHCPRangeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDHCPEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubNetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBaudrate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtocol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevExpress.XtraLayout.LayoutControlGroup Port2Group;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private EkipConnect.Modules.UxToggleSwitch toggleEth2DhcpEnable;
        private DevExpress.XtraEditors.LabelControl lblEth2Caption;
        private EkipConnect.Modules.UxToggleSwitch toggleEth2ForceStatic;
        private EkipConnect.Modules.IPAddressTextbox txtEth2StaticIpAddress;
        private EkipConnect.Modules.IPAddressTextbox txtEth2StaticSubnetMask;
        private DevExpress.XtraEditors.LabelControl lblDiscardEth2;
        private DevExpress.XtraEditors.LabelControl lblSaveEth2;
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
        private DevExpress.XtraEditors.TextEdit txtEth2DhcpBegin;
        private DevExpress.XtraEditors.TextEdit txtEth2DhcpEnd;
        private DevExpress.XtraEditors.LabelControl txtEth2IpAddress;
        private DevExpress.XtraEditors.LabelControl txtEth2SubnetMask;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup Eth2Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutForceStaticIp;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticIp;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticNetworkMask;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator18;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator19;
        private DevExpress.XtraLayout.LayoutControlItem layoutDHCPRangeBegin;
        private DevExpress.XtraLayout.LayoutControlItem layoutDHCPRangeEnd;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.LayoutControlItem layoutDHCPEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubNetMask;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutBaudrate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutProtocol2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
