using DevExpress.XtraLayout;

namespace EkipConnect.Modules.Service.Diana
{
    partial class AddEquipmentControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEquipmentControl));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddDevice = new DevExpress.XtraEditors.SimpleButton();
            this.lblDeviceInformation = new DevExpress.XtraEditors.LabelControl();
            this.lblTagName = new DevExpress.XtraEditors.LabelControl();
            this.lblBreakerFamily = new DevExpress.XtraEditors.LabelControl();
            this.lblBreakerType = new DevExpress.XtraEditors.LabelControl();
            this.lblBreakerSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPoles = new DevExpress.XtraEditors.LabelControl();
            this.lblNominalCurrent = new DevExpress.XtraEditors.LabelControl();
            this.lblTripUnitType = new DevExpress.XtraEditors.LabelControl();
            this.lblProtection = new DevExpress.XtraEditors.LabelControl();
            this.lblTripUnitSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblTripUnitFirmwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTagName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCBFamily = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCBType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCBSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPoles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutInNominalCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTUType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProtection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTUSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTUFirmwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutAddDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTUType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTUSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTUFirmwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblVersion);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.btnAddDevice);
            this.layoutControl1.Controls.Add(this.lblDeviceInformation);
            this.layoutControl1.Controls.Add(this.lblTagName);
            this.layoutControl1.Controls.Add(this.lblBreakerFamily);
            this.layoutControl1.Controls.Add(this.lblBreakerType);
            this.layoutControl1.Controls.Add(this.lblBreakerSerialNumber);
            this.layoutControl1.Controls.Add(this.lblPoles);
            this.layoutControl1.Controls.Add(this.lblNominalCurrent);
            this.layoutControl1.Controls.Add(this.lblTripUnitType);
            this.layoutControl1.Controls.Add(this.lblProtection);
            this.layoutControl1.Controls.Add(this.lblTripUnitSerialNumber);
            this.layoutControl1.Controls.Add(this.lblTripUnitFirmwareVersion);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(953, 293, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVersion.Appearance.Font")));
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.StyleController = this.layoutControl1;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl1;
            // 
            // btnAddDevice
            // 
            resources.ApplyResources(this.btnAddDevice, "btnAddDevice");
            this.btnAddDevice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAddDevice.Appearance.Font")));
            this.btnAddDevice.Appearance.Options.UseFont = true;
            this.btnAddDevice.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnAddDevice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDevice.ImageOptions.Image")));
            this.btnAddDevice.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.StyleController = this.layoutControl1;
            // 
            // lblDeviceInformation
            // 
            resources.ApplyResources(this.lblDeviceInformation, "lblDeviceInformation");
            this.lblDeviceInformation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeviceInformation.Appearance.Font")));
            this.lblDeviceInformation.Appearance.Options.UseFont = true;
            this.lblDeviceInformation.Name = "lblDeviceInformation";
            this.lblDeviceInformation.StyleController = this.layoutControl1;
            // 
            // lblTagName
            // 
            resources.ApplyResources(this.lblTagName, "lblTagName");
            this.lblTagName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTagName.Appearance.Font")));
            this.lblTagName.Appearance.Options.UseFont = true;
            this.lblTagName.Name = "lblTagName";
            this.lblTagName.StyleController = this.layoutControl1;
            // 
            // lblBreakerFamily
            // 
            resources.ApplyResources(this.lblBreakerFamily, "lblBreakerFamily");
            this.lblBreakerFamily.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBreakerFamily.Appearance.Font")));
            this.lblBreakerFamily.Appearance.Options.UseFont = true;
            this.lblBreakerFamily.Name = "lblBreakerFamily";
            this.lblBreakerFamily.StyleController = this.layoutControl1;
            // 
            // lblBreakerType
            // 
            resources.ApplyResources(this.lblBreakerType, "lblBreakerType");
            this.lblBreakerType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBreakerType.Appearance.Font")));
            this.lblBreakerType.Appearance.Options.UseFont = true;
            this.lblBreakerType.Name = "lblBreakerType";
            this.lblBreakerType.StyleController = this.layoutControl1;
            // 
            // lblBreakerSerialNumber
            // 
            resources.ApplyResources(this.lblBreakerSerialNumber, "lblBreakerSerialNumber");
            this.lblBreakerSerialNumber.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBreakerSerialNumber.Appearance.Font")));
            this.lblBreakerSerialNumber.Appearance.Options.UseFont = true;
            this.lblBreakerSerialNumber.Name = "lblBreakerSerialNumber";
            this.lblBreakerSerialNumber.StyleController = this.layoutControl1;
            // 
            // lblPoles
            // 
            resources.ApplyResources(this.lblPoles, "lblPoles");
            this.lblPoles.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPoles.Appearance.Font")));
            this.lblPoles.Appearance.Options.UseFont = true;
            this.lblPoles.Name = "lblPoles";
            this.lblPoles.StyleController = this.layoutControl1;
            // 
            // lblNominalCurrent
            // 
            resources.ApplyResources(this.lblNominalCurrent, "lblNominalCurrent");
            this.lblNominalCurrent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNominalCurrent.Appearance.Font")));
            this.lblNominalCurrent.Appearance.Options.UseFont = true;
            this.lblNominalCurrent.Name = "lblNominalCurrent";
            this.lblNominalCurrent.StyleController = this.layoutControl1;
            // 
            // lblTripUnitType
            // 
            resources.ApplyResources(this.lblTripUnitType, "lblTripUnitType");
            this.lblTripUnitType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTripUnitType.Appearance.Font")));
            this.lblTripUnitType.Appearance.Options.UseFont = true;
            this.lblTripUnitType.Name = "lblTripUnitType";
            this.lblTripUnitType.StyleController = this.layoutControl1;
            // 
            // lblProtection
            // 
            resources.ApplyResources(this.lblProtection, "lblProtection");
            this.lblProtection.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblProtection.Appearance.Font")));
            this.lblProtection.Appearance.Options.UseFont = true;
            this.lblProtection.Name = "lblProtection";
            this.lblProtection.StyleController = this.layoutControl1;
            // 
            // lblTripUnitSerialNumber
            // 
            resources.ApplyResources(this.lblTripUnitSerialNumber, "lblTripUnitSerialNumber");
            this.lblTripUnitSerialNumber.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTripUnitSerialNumber.Appearance.Font")));
            this.lblTripUnitSerialNumber.Appearance.Options.UseFont = true;
            this.lblTripUnitSerialNumber.Name = "lblTripUnitSerialNumber";
            this.lblTripUnitSerialNumber.StyleController = this.layoutControl1;
            // 
            // lblTripUnitFirmwareVersion
            // 
            resources.ApplyResources(this.lblTripUnitFirmwareVersion, "lblTripUnitFirmwareVersion");
            this.lblTripUnitFirmwareVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTripUnitFirmwareVersion.Appearance.Font")));
            this.lblTripUnitFirmwareVersion.Appearance.Options.UseFont = true;
            this.lblTripUnitFirmwareVersion.Name = "lblTripUnitFirmwareVersion";
            this.lblTripUnitFirmwareVersion.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.simpleSeparator1,
            this.layoutControlGroup4,
            this.simpleSeparator4,
            this.layoutAddDevice,
            this.layoutControlItem18});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(916, 511);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTagName,
            this.layoutCBFamily,
            this.layoutCBType,
            this.layoutCBSerialNumber,
            this.layoutPoles,
            this.layoutInNominalCurrent,
            this.layoutTUType,
            this.layoutProtection,
            this.layoutTUSerialNumber,
            this.layoutTUFirmwareVersion,
            this.layoutControlItem15,
            this.layoutVersion});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 92);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 45D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 10D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 45D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 12D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 43D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 43D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 43D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 43D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 43D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 43D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 43D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition9.Height = 12D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9});
            this.layoutControlGroup2.Size = new System.Drawing.Size(896, 325);
            // 
            // layoutTagName
            // 
            resources.ApplyResources(this.layoutTagName, "layoutTagName");
            this.layoutTagName.Control = this.lblTagName;
            this.layoutTagName.FillControlToClientArea = false;
            this.layoutTagName.Location = new System.Drawing.Point(0, 55);
            this.layoutTagName.MinSize = new System.Drawing.Size(201, 30);
            this.layoutTagName.Name = "layoutTagName";
            this.layoutTagName.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutTagName.Size = new System.Drawing.Size(403, 43);
            this.layoutTagName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTagName.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutCBFamily
            // 
            resources.ApplyResources(this.layoutCBFamily, "layoutCBFamily");
            this.layoutCBFamily.Control = this.lblBreakerFamily;
            this.layoutCBFamily.FillControlToClientArea = false;
            this.layoutCBFamily.Location = new System.Drawing.Point(0, 98);
            this.layoutCBFamily.MinSize = new System.Drawing.Size(201, 30);
            this.layoutCBFamily.Name = "layoutCBFamily";
            this.layoutCBFamily.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutCBFamily.Size = new System.Drawing.Size(403, 43);
            this.layoutCBFamily.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCBFamily.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutCBType
            // 
            resources.ApplyResources(this.layoutCBType, "layoutCBType");
            this.layoutCBType.Control = this.lblBreakerType;
            this.layoutCBType.FillControlToClientArea = false;
            this.layoutCBType.Location = new System.Drawing.Point(0, 141);
            this.layoutCBType.MinSize = new System.Drawing.Size(201, 30);
            this.layoutCBType.Name = "layoutCBType";
            this.layoutCBType.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutCBType.Size = new System.Drawing.Size(403, 43);
            this.layoutCBType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCBType.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutCBSerialNumber
            // 
            resources.ApplyResources(this.layoutCBSerialNumber, "layoutCBSerialNumber");
            this.layoutCBSerialNumber.Control = this.lblBreakerSerialNumber;
            this.layoutCBSerialNumber.FillControlToClientArea = false;
            this.layoutCBSerialNumber.Location = new System.Drawing.Point(0, 184);
            this.layoutCBSerialNumber.MinSize = new System.Drawing.Size(201, 30);
            this.layoutCBSerialNumber.Name = "layoutCBSerialNumber";
            this.layoutCBSerialNumber.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutCBSerialNumber.Size = new System.Drawing.Size(403, 43);
            this.layoutCBSerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCBSerialNumber.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutPoles
            // 
            resources.ApplyResources(this.layoutPoles, "layoutPoles");
            this.layoutPoles.Control = this.lblPoles;
            this.layoutPoles.FillControlToClientArea = false;
            this.layoutPoles.Location = new System.Drawing.Point(0, 270);
            this.layoutPoles.MinSize = new System.Drawing.Size(201, 30);
            this.layoutPoles.Name = "layoutPoles";
            this.layoutPoles.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutPoles.Size = new System.Drawing.Size(403, 43);
            this.layoutPoles.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutPoles.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutInNominalCurrent
            // 
            resources.ApplyResources(this.layoutInNominalCurrent, "layoutInNominalCurrent");
            this.layoutInNominalCurrent.Control = this.lblNominalCurrent;
            this.layoutInNominalCurrent.FillControlToClientArea = false;
            this.layoutInNominalCurrent.Location = new System.Drawing.Point(493, 55);
            this.layoutInNominalCurrent.MinSize = new System.Drawing.Size(201, 30);
            this.layoutInNominalCurrent.Name = "layoutInNominalCurrent";
            this.layoutInNominalCurrent.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutInNominalCurrent.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutInNominalCurrent.Size = new System.Drawing.Size(403, 43);
            this.layoutInNominalCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutInNominalCurrent.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutTUType
            // 
            resources.ApplyResources(this.layoutTUType, "layoutTUType");
            this.layoutTUType.Control = this.lblTripUnitType;
            this.layoutTUType.FillControlToClientArea = false;
            this.layoutTUType.Location = new System.Drawing.Point(493, 98);
            this.layoutTUType.MinSize = new System.Drawing.Size(201, 30);
            this.layoutTUType.Name = "layoutTUType";
            this.layoutTUType.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutTUType.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutTUType.Size = new System.Drawing.Size(403, 43);
            this.layoutTUType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTUType.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutProtection
            // 
            resources.ApplyResources(this.layoutProtection, "layoutProtection");
            this.layoutProtection.Control = this.lblProtection;
            this.layoutProtection.FillControlToClientArea = false;
            this.layoutProtection.Location = new System.Drawing.Point(493, 141);
            this.layoutProtection.MinSize = new System.Drawing.Size(201, 30);
            this.layoutProtection.Name = "layoutProtection";
            this.layoutProtection.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutProtection.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutProtection.Size = new System.Drawing.Size(403, 43);
            this.layoutProtection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutProtection.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutTUSerialNumber
            // 
            resources.ApplyResources(this.layoutTUSerialNumber, "layoutTUSerialNumber");
            this.layoutTUSerialNumber.Control = this.lblTripUnitSerialNumber;
            this.layoutTUSerialNumber.FillControlToClientArea = false;
            this.layoutTUSerialNumber.Location = new System.Drawing.Point(493, 184);
            this.layoutTUSerialNumber.MinSize = new System.Drawing.Size(201, 30);
            this.layoutTUSerialNumber.Name = "layoutTUSerialNumber";
            this.layoutTUSerialNumber.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutTUSerialNumber.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutTUSerialNumber.Size = new System.Drawing.Size(403, 43);
            this.layoutTUSerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTUSerialNumber.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutTUFirmwareVersion
            // 
            resources.ApplyResources(this.layoutTUFirmwareVersion, "layoutTUFirmwareVersion");
            this.layoutTUFirmwareVersion.Control = this.lblTripUnitFirmwareVersion;
            this.layoutTUFirmwareVersion.FillControlToClientArea = false;
            this.layoutTUFirmwareVersion.Location = new System.Drawing.Point(493, 227);
            this.layoutTUFirmwareVersion.MinSize = new System.Drawing.Size(201, 30);
            this.layoutTUFirmwareVersion.Name = "layoutTUFirmwareVersion";
            this.layoutTUFirmwareVersion.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutTUFirmwareVersion.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutTUFirmwareVersion.Size = new System.Drawing.Size(403, 43);
            this.layoutTUFirmwareVersion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTUFirmwareVersion.TextSize = new System.Drawing.Size(169, 15);
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.lblDeviceInformation;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem15.Size = new System.Drawing.Size(403, 43);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutVersion
            // 
            resources.ApplyResources(this.layoutVersion, "layoutVersion");
            this.layoutVersion.Control = this.lblVersion;
            this.layoutVersion.FillControlToClientArea = false;
            this.layoutVersion.Location = new System.Drawing.Point(0, 227);
            this.layoutVersion.MinSize = new System.Drawing.Size(308, 23);
            this.layoutVersion.Name = "layoutVersion";
            this.layoutVersion.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutVersion.Size = new System.Drawing.Size(403, 43);
            this.layoutVersion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutVersion.TextSize = new System.Drawing.Size(169, 15);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 417);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(896, 1);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem16});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 418);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition5.Width = 154D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition4,
            columnDefinition5});
            rowDefinition10.Height = 12D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition11.Height = 49D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition12.Height = 12D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition10,
            rowDefinition11,
            rowDefinition12});
            this.layoutControlGroup4.Size = new System.Drawing.Size(896, 73);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 12);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.emptySpaceItem1.Size = new System.Drawing.Size(742, 49);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.btnAddDevice;
            this.layoutControlItem16.Location = new System.Drawing.Point(742, 12);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(93, 32);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem16.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem16.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 91);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(896, 1);
            // 
            // layoutAddDevice
            // 
            resources.ApplyResources(this.layoutAddDevice, "layoutAddDevice");
            this.layoutAddDevice.Control = this.labelControl2;
            this.layoutAddDevice.Location = new System.Drawing.Point(0, 0);
            this.layoutAddDevice.MinSize = new System.Drawing.Size(188, 78);
            this.layoutAddDevice.Name = "layoutAddDevice";
            this.layoutAddDevice.Size = new System.Drawing.Size(868, 91);
            this.layoutAddDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutAddDevice.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 25);
            this.layoutAddDevice.TextSize = new System.Drawing.Size(0, 0);
            this.layoutAddDevice.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.labelClose;
            this.layoutControlItem18.Location = new System.Drawing.Point(868, 0);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(28, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(28, 91);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // AddEquipmentControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AddEquipmentControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTUType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProtection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTUSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTUFirmwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblTagName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutTagName;
        private SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LabelControl lblBreakerFamily;
        private DevExpress.XtraEditors.LabelControl lblBreakerType;
        private DevExpress.XtraEditors.LabelControl lblBreakerSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblPoles;
        private DevExpress.XtraEditors.LabelControl lblNominalCurrent;
        private DevExpress.XtraEditors.LabelControl lblTripUnitType;
        private DevExpress.XtraEditors.LabelControl lblProtection;
        private DevExpress.XtraEditors.LabelControl lblTripUnitSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblTripUnitFirmwareVersion;
        private LayoutControlItem layoutCBFamily;
        private LayoutControlItem layoutCBType;
        private LayoutControlItem layoutCBSerialNumber;
        private LayoutControlItem layoutPoles;
        private LayoutControlItem layoutInNominalCurrent;
        private LayoutControlItem layoutTUType;
        private LayoutControlItem layoutProtection;
        private LayoutControlItem layoutTUSerialNumber;
        private LayoutControlItem layoutTUFirmwareVersion;
        private DevExpress.XtraEditors.LabelControl lblDeviceInformation;
        private LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddDevice;
        private LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private SimpleSeparator simpleSeparator4;
        private LayoutControlItem layoutAddDevice;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutVersion;
    }
}
