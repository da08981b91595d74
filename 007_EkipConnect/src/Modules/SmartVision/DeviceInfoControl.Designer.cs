namespace EkipConnect.Modules.SmartVision {
    partial class DeviceInfoControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfoControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbParentDevice = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.cmbEnergyRole = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblDeviceInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.lblGetTrouble = new DevExpress.XtraEditors.LabelControl();
            this.lblBasicInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceInfoHelp = new DevExpress.XtraEditors.LabelControl();
            this.txtTagName = new DevExpress.XtraEditors.TextEdit();
            this.toggleAllowSendData = new DevExpress.XtraEditors.ToggleSwitch();
            this.cmbSerialNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTagName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEnableSendData = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutEnergyManagement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutParentDevice = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnergyRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleAllowSendData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEnableSendData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEnergyManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutParentDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cmbParentDevice);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.cmbEnergyRole);
            this.layoutControl1.Controls.Add(this.lblDeviceInfoTitle);
            this.layoutControl1.Controls.Add(this.labelDeviceName);
            this.layoutControl1.Controls.Add(this.lblGetTrouble);
            this.layoutControl1.Controls.Add(this.lblBasicInfo);
            this.layoutControl1.Controls.Add(this.lblDeviceInfoHelp);
            this.layoutControl1.Controls.Add(this.txtTagName);
            this.layoutControl1.Controls.Add(this.toggleAllowSendData);
            this.layoutControl1.Controls.Add(this.cmbSerialNumber);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 303, 932, 1008);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cmbParentDevice
            // 
            resources.ApplyResources(this.cmbParentDevice, "cmbParentDevice");
            this.cmbParentDevice.Name = "cmbParentDevice";
            this.cmbParentDevice.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbParentDevice.Properties.Appearance.Font")));
            this.cmbParentDevice.Properties.Appearance.Options.UseFont = true;
            this.cmbParentDevice.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbParentDevice.Properties.AppearanceDropDown.Font")));
            this.cmbParentDevice.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbParentDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbParentDevice.Properties.Buttons"))))});
            this.cmbParentDevice.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbParentDevice.Properties.GlyphAlignment")));
            this.cmbParentDevice.StyleController = this.layoutControl1;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            // 
            // cmbEnergyRole
            // 
            resources.ApplyResources(this.cmbEnergyRole, "cmbEnergyRole");
            this.cmbEnergyRole.Name = "cmbEnergyRole";
            this.cmbEnergyRole.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnergyRole.Properties.Appearance.Font")));
            this.cmbEnergyRole.Properties.Appearance.Options.UseFont = true;
            this.cmbEnergyRole.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnergyRole.Properties.AppearanceDropDown.Font")));
            this.cmbEnergyRole.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbEnergyRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEnergyRole.Properties.Buttons"))))});
            this.cmbEnergyRole.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbEnergyRole.Properties.GlyphAlignment")));
            this.cmbEnergyRole.StyleController = this.layoutControl1;
            // 
            // lblDeviceInfoTitle
            // 
            resources.ApplyResources(this.lblDeviceInfoTitle, "lblDeviceInfoTitle");
            this.lblDeviceInfoTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeviceInfoTitle.Appearance.Font")));
            this.lblDeviceInfoTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.lblDeviceInfoTitle.Appearance.Options.UseFont = true;
            this.lblDeviceInfoTitle.Appearance.Options.UseForeColor = true;
            this.lblDeviceInfoTitle.Appearance.Options.UseTextOptions = true;
            this.lblDeviceInfoTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDeviceInfoTitle.Name = "lblDeviceInfoTitle";
            this.lblDeviceInfoTitle.StyleController = this.layoutControl1;
            // 
            // labelDeviceName
            // 
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
            this.labelDeviceName.Appearance.Options.UseFont = true;
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.StyleController = this.layoutControl1;
            // 
            // lblGetTrouble
            // 
            resources.ApplyResources(this.lblGetTrouble, "lblGetTrouble");
            this.lblGetTrouble.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblGetTrouble.Appearance.Font")));
            this.lblGetTrouble.Appearance.Options.UseFont = true;
            this.lblGetTrouble.Name = "lblGetTrouble";
            this.lblGetTrouble.StyleController = this.layoutControl1;
            // 
            // lblBasicInfo
            // 
            resources.ApplyResources(this.lblBasicInfo, "lblBasicInfo");
            this.lblBasicInfo.AllowHtmlString = true;
            this.lblBasicInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBasicInfo.Appearance.Font")));
            this.lblBasicInfo.Appearance.Options.UseFont = true;
            this.lblBasicInfo.Appearance.Options.UseTextOptions = true;
            this.lblBasicInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblBasicInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.StyleController = this.layoutControl1;
            // 
            // lblDeviceInfoHelp
            // 
            resources.ApplyResources(this.lblDeviceInfoHelp, "lblDeviceInfoHelp");
            this.lblDeviceInfoHelp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeviceInfoHelp.Appearance.Font")));
            this.lblDeviceInfoHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.lblDeviceInfoHelp.Appearance.Options.UseFont = true;
            this.lblDeviceInfoHelp.Appearance.Options.UseForeColor = true;
            this.lblDeviceInfoHelp.Name = "lblDeviceInfoHelp";
            this.lblDeviceInfoHelp.StyleController = this.layoutControl1;
            // 
            // txtTagName
            // 
            resources.ApplyResources(this.txtTagName, "txtTagName");
            this.txtTagName.Name = "txtTagName";
            this.txtTagName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTagName.Properties.Appearance.Font")));
            this.txtTagName.Properties.Appearance.Options.UseFont = true;
            this.txtTagName.StyleController = this.layoutControl1;
            // 
            // toggleAllowSendData
            // 
            resources.ApplyResources(this.toggleAllowSendData, "toggleAllowSendData");
            this.toggleAllowSendData.AutoSizeInLayoutControl = true;
            this.toggleAllowSendData.Name = "toggleAllowSendData";
            this.toggleAllowSendData.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleAllowSendData.Properties.GlyphVerticalAlignment")));
            this.toggleAllowSendData.Properties.OffText = resources.GetString("toggleAllowSendData.Properties.OffText");
            this.toggleAllowSendData.Properties.OnText = resources.GetString("toggleAllowSendData.Properties.OnText");
            this.toggleAllowSendData.StyleController = this.layoutControl1;
            // 
            // cmbSerialNumber
            // 
            resources.ApplyResources(this.cmbSerialNumber, "cmbSerialNumber");
            this.cmbSerialNumber.Name = "cmbSerialNumber";
            this.cmbSerialNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSerialNumber.Properties.Appearance.Font")));
            this.cmbSerialNumber.Properties.Appearance.Options.UseFont = true;
            this.cmbSerialNumber.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSerialNumber.Properties.AppearanceDropDown.Font")));
            this.cmbSerialNumber.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSerialNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSerialNumber.Properties.Buttons"))))});
            this.cmbSerialNumber.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem20,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutTagName,
            this.layoutEnableSendData,
            this.emptySpaceItem3,
            this.layoutEnergyManagement,
            this.layoutControlItem1,
            this.layoutSerialNumber,
            this.layoutParentDevice});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(482, 655);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.lblDeviceInfoTitle;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(442, 31);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.labelDeviceName;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(462, 35);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.lblGetTrouble;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 453);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(125, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(125, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.lblBasicInfo;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 123);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(17, 123);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(462, 123);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.lblDeviceInfoHelp;
            this.layoutControlItem21.Location = new System.Drawing.Point(125, 453);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(17, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(337, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutTagName
            // 
            resources.ApplyResources(this.layoutTagName, "layoutTagName");
            this.layoutTagName.Control = this.txtTagName;
            this.layoutTagName.Location = new System.Drawing.Point(0, 189);
            this.layoutTagName.Name = "layoutTagName";
            this.layoutTagName.Size = new System.Drawing.Size(462, 56);
            this.layoutTagName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutTagName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTagName.TextSize = new System.Drawing.Size(208, 15);
            // 
            // layoutEnableSendData
            // 
            resources.ApplyResources(this.layoutEnableSendData, "layoutEnableSendData");
            this.layoutEnableSendData.Control = this.toggleAllowSendData;
            this.layoutEnableSendData.Location = new System.Drawing.Point(0, 301);
            this.layoutEnableSendData.Name = "layoutEnableSendData";
            this.layoutEnableSendData.Size = new System.Drawing.Size(462, 40);
            this.layoutEnableSendData.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutEnableSendData.TextSize = new System.Drawing.Size(208, 15);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 477);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(462, 158);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutEnergyManagement
            // 
            resources.ApplyResources(this.layoutEnergyManagement, "layoutEnergyManagement");
            this.layoutEnergyManagement.Control = this.cmbEnergyRole;
            this.layoutEnergyManagement.Location = new System.Drawing.Point(0, 341);
            this.layoutEnergyManagement.Name = "layoutEnergyManagement";
            this.layoutEnergyManagement.Size = new System.Drawing.Size(462, 56);
            this.layoutEnergyManagement.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutEnergyManagement.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutEnergyManagement.TextSize = new System.Drawing.Size(208, 15);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelClose;
            this.layoutControlItem1.Location = new System.Drawing.Point(442, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(20, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Size = new System.Drawing.Size(20, 31);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutSerialNumber
            // 
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.Control = this.cmbSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 245);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(462, 56);
            this.layoutSerialNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutSerialNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutSerialNumber.TextSize = new System.Drawing.Size(208, 15);
            // 
            // layoutParentDevice
            // 
            resources.ApplyResources(this.layoutParentDevice, "layoutParentDevice");
            this.layoutParentDevice.Control = this.cmbParentDevice;
            this.layoutParentDevice.Location = new System.Drawing.Point(0, 397);
            this.layoutParentDevice.Name = "layoutParentDevice";
            this.layoutParentDevice.Size = new System.Drawing.Size(462, 56);
            this.layoutParentDevice.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutParentDevice.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutParentDevice.TextSize = new System.Drawing.Size(208, 15);
            // 
            // DeviceInfoControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DeviceInfoControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnergyRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleAllowSendData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEnableSendData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEnergyManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutParentDevice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblDeviceInfoTitle;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private DevExpress.XtraEditors.LabelControl lblGetTrouble;
        private DevExpress.XtraEditors.LabelControl lblBasicInfo;
        private DevExpress.XtraEditors.LabelControl lblDeviceInfoHelp;
        private DevExpress.XtraEditors.TextEdit txtTagName;
        private DevExpress.XtraEditors.ToggleSwitch toggleAllowSendData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutTagName;
        private DevExpress.XtraLayout.LayoutControlItem layoutEnableSendData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEnergyRole;
        private DevExpress.XtraLayout.LayoutControlItem layoutEnergyManagement;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutSerialNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSerialNumber;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParentDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutParentDevice;
    }
}
