namespace EkipConnect.Modules
{
    partial class xKOxView
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EkipConnect.Modules.xKOxView));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.accordionControlOutputs = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlInputs = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.refreshApplyBar1 = new EkipConnect.Modules.Controls.UserControls.RefreshApplyBar();
            this.tileBarCommands1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileSignalReset = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileAutotest = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.lblOutputConfig = new DevExpress.XtraEditors.LabelControl();
            this.lblInputConfig = new DevExpress.XtraEditors.LabelControl();
            this.lblOutputStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblInputStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblOutputs = new DevExpress.XtraEditors.LabelControl();
            this.lblInputs = new DevExpress.XtraEditors.LabelControl();
            this.txtBootVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtHardwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSoftwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSerialNumber = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupInformations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSoftwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHardwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBootVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutCommands = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutInputsTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutInputsStatusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.inputStatusGroup0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.inputStatusGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.inputStatusGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.inputStatusGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceInputStatus = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutOutputsTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutOutputStatusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.outputStatusGroup0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.outputStatusGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.outputStatusGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.outputStatusGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceOutputStatus = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutOutputConfigurationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInputStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceOutputStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputConfigurationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.accordionControlOutputs);
            this.layoutControl1.Controls.Add(this.accordionControlInputs);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.tileBarCommands1);
            this.layoutControl1.Controls.Add(this.lblOutputConfig);
            this.layoutControl1.Controls.Add(this.lblInputConfig);
            this.layoutControl1.Controls.Add(this.lblOutputStatus);
            this.layoutControl1.Controls.Add(this.lblInputStatus);
            this.layoutControl1.Controls.Add(this.lblOutputs);
            this.layoutControl1.Controls.Add(this.lblInputs);
            this.layoutControl1.Controls.Add(this.txtBootVersion);
            this.layoutControl1.Controls.Add(this.txtHardwareVersion);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersion);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(539, 394, 960, 1040);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // accordionControlOutputs
            // 
            resources.ApplyResources(this.accordionControlOutputs, "accordionControlOutputs");
            this.accordionControlOutputs.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.Item.Hovered.Font")));
            this.accordionControlOutputs.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.Item.Normal.Font")));
            this.accordionControlOutputs.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.Item.Pressed.Font")));
            this.accordionControlOutputs.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Disabled.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Disabled.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControlOutputs.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.accordionControlOutputs.Name = "accordionControlOutputs";
            this.accordionControlOutputs.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Overlap;
            this.accordionControlOutputs.StyleController = this.layoutControl1;
            // 
            // accordionControlInputs
            // 
            resources.ApplyResources(this.accordionControlInputs, "accordionControlInputs");
            this.accordionControlInputs.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.Item.Hovered.Font")));
            this.accordionControlInputs.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionControlInputs.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.Item.Normal.Font")));
            this.accordionControlInputs.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControlInputs.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.Item.Pressed.Font")));
            this.accordionControlInputs.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionControlInputs.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControlInputs.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControlInputs.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControlInputs.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControlInputs.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControlInputs.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControlInputs.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.accordionControlInputs.Name = "accordionControlInputs";
            this.accordionControlInputs.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Overlap;
            this.accordionControlInputs.StyleController = this.layoutControl1;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(this.refreshApplyBar1, "refreshApplyBar1");
            this.refreshApplyBar1.ButtonSize = EkipConnect.Modules.Controls.UserControls.RefreshApplyButtonSize.Normal;
            this.refreshApplyBar1.Name = "refreshApplyBar1";
            this.refreshApplyBar1.OtherCommandText = "OtherCmd";
            this.refreshApplyBar1.ShowOtherCommand = false;
            // 
            // tileBarCommands1
            // 
            resources.ApplyResources(this.tileBarCommands1, "tileBarCommands1");
            this.tileBarCommands1.AppearanceItem.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands1.AppearanceItem.Hovered.Font")));
            this.tileBarCommands1.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileBarCommands1.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands1.AppearanceItem.Normal.Font")));
            this.tileBarCommands1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarCommands1.AppearanceItem.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands1.AppearanceItem.Pressed.Font")));
            this.tileBarCommands1.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileBarCommands1.BackColor = System.Drawing.Color.Transparent;
            this.tileBarCommands1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBarCommands1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarCommands1.Groups.Add(this.tileBarGroup2);
            this.tileBarCommands1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.tileBarCommands1.IndentBetweenItems = 6;
            this.tileBarCommands1.ItemSize = 32;
            this.tileBarCommands1.MaxId = 5;
            this.tileBarCommands1.Name = "tileBarCommands1";
            this.tileBarCommands1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarCommands1.ShowGroupText = false;
            this.tileBarCommands1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.tileBarCommands1.WideTileWidth = 120;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileSignalReset);
            this.tileBarGroup2.Items.Add(this.tileAutotest);
            this.tileBarGroup2.Name = "tileBarGroup2";
            resources.ApplyResources(this.tileBarGroup2, "tileBarGroup2");
            // 
            // tileSignalReset
            // 
            this.tileSignalReset.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileSignalReset.Elements.Add(tileItemElement1);
            this.tileSignalReset.Id = 1;
            this.tileSignalReset.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileSignalReset.Name = "tileSignalReset";
            // 
            // tileAutotest
            // 
            this.tileAutotest.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileAutotest.Elements.Add(tileItemElement2);
            this.tileAutotest.Id = 4;
            this.tileAutotest.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileAutotest.Name = "tileAutotest";
            // 
            // lblOutputConfig
            // 
            resources.ApplyResources(this.lblOutputConfig, "lblOutputConfig");
            this.lblOutputConfig.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputConfig.Appearance.Font")));
            this.lblOutputConfig.Appearance.Options.UseFont = true;
            this.lblOutputConfig.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblOutputConfig.Name = "lblOutputConfig";
            this.lblOutputConfig.StyleController = this.layoutControl1;
            // 
            // lblInputConfig
            // 
            resources.ApplyResources(this.lblInputConfig, "lblInputConfig");
            this.lblInputConfig.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputConfig.Appearance.Font")));
            this.lblInputConfig.Appearance.Options.UseFont = true;
            this.lblInputConfig.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblInputConfig.Name = "lblInputConfig";
            this.lblInputConfig.StyleController = this.layoutControl1;
            // 
            // lblOutputStatus
            // 
            resources.ApplyResources(this.lblOutputStatus, "lblOutputStatus");
            this.lblOutputStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputStatus.Appearance.Font")));
            this.lblOutputStatus.Appearance.Options.UseFont = true;
            this.lblOutputStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblOutputStatus.Name = "lblOutputStatus";
            this.lblOutputStatus.StyleController = this.layoutControl1;
            // 
            // lblInputStatus
            // 
            resources.ApplyResources(this.lblInputStatus, "lblInputStatus");
            this.lblInputStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputStatus.Appearance.Font")));
            this.lblInputStatus.Appearance.Options.UseFont = true;
            this.lblInputStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblInputStatus.Name = "lblInputStatus";
            this.lblInputStatus.StyleController = this.layoutControl1;
            // 
            // lblOutputs
            // 
            resources.ApplyResources(this.lblOutputs, "lblOutputs");
            this.lblOutputs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputs.Appearance.Font")));
            this.lblOutputs.Appearance.Options.UseFont = true;
            this.lblOutputs.Appearance.Options.UseTextOptions = true;
            this.lblOutputs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOutputs.Name = "lblOutputs";
            this.lblOutputs.StyleController = this.layoutControl1;
            // 
            // lblInputs
            // 
            resources.ApplyResources(this.lblInputs, "lblInputs");
            this.lblInputs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputs.Appearance.Font")));
            this.lblInputs.Appearance.Options.UseFont = true;
            this.lblInputs.Appearance.Options.UseTextOptions = true;
            this.lblInputs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblInputs.Name = "lblInputs";
            this.lblInputs.StyleController = this.layoutControl1;
            // 
            // txtBootVersion
            // 
            resources.ApplyResources(this.txtBootVersion, "txtBootVersion");
            this.txtBootVersion.Name = "txtBootVersion";
            this.txtBootVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBootVersion.Properties.Appearance.Font")));
            this.txtBootVersion.Properties.Appearance.Options.UseFont = true;
            this.txtBootVersion.StyleController = this.layoutControl1;
            this.txtBootVersion.TextBold = false;
            this.txtBootVersion.TextSize = 12F;
            // 
            // txtHardwareVersion
            // 
            resources.ApplyResources(this.txtHardwareVersion, "txtHardwareVersion");
            this.txtHardwareVersion.Name = "txtHardwareVersion";
            this.txtHardwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtHardwareVersion.Properties.Appearance.Font")));
            this.txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtHardwareVersion.StyleController = this.layoutControl1;
            this.txtHardwareVersion.TextBold = false;
            this.txtHardwareVersion.TextSize = 12F;
            // 
            // txtSoftwareVersion
            // 
            resources.ApplyResources(this.txtSoftwareVersion, "txtSoftwareVersion");
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font")));
            this.txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtSoftwareVersion.StyleController = this.layoutControl1;
            this.txtSoftwareVersion.TextBold = false;
            this.txtSoftwareVersion.TextSize = 12F;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSerialNumber.Properties.Appearance.Font")));
            this.txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            this.txtSerialNumber.StyleController = this.layoutControl1;
            this.txtSerialNumber.TextBold = false;
            this.txtSerialNumber.TextSize = 12F;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupInformations,
            this.simpleSeparator2,
            this.layoutCommands,
            this.layoutControlItem5,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1079, 813);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupInformations
            // 
            this.groupInformations.GroupBordersVisible = false;
            this.groupInformations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSerialNumber,
            this.layoutSoftwareVersion,
            this.layoutHardwareVersion,
            this.layoutBootVersion,
            this.emptySpaceItem7});
            this.groupInformations.Location = new System.Drawing.Point(0, 0);
            this.groupInformations.Name = "groupInformations";
            this.groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupInformations.Size = new System.Drawing.Size(1059, 56);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font")));
            this.layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.Control = this.txtSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(340, 26);
            this.layoutSerialNumber.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutSoftwareVersion
            // 
            this.layoutSoftwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font")));
            this.layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSoftwareVersion, "layoutSoftwareVersion");
            this.layoutSoftwareVersion.Control = this.txtSoftwareVersion;
            this.layoutSoftwareVersion.Location = new System.Drawing.Point(0, 26);
            this.layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            this.layoutSoftwareVersion.Size = new System.Drawing.Size(340, 26);
            this.layoutSoftwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutHardwareVersion
            // 
            this.layoutHardwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font")));
            this.layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutHardwareVersion, "layoutHardwareVersion");
            this.layoutHardwareVersion.Control = this.txtHardwareVersion;
            this.layoutHardwareVersion.Location = new System.Drawing.Point(340, 26);
            this.layoutHardwareVersion.Name = "layoutHardwareVersion";
            this.layoutHardwareVersion.Size = new System.Drawing.Size(340, 26);
            this.layoutHardwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutBootVersion
            // 
            this.layoutBootVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font")));
            this.layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutBootVersion, "layoutBootVersion");
            this.layoutBootVersion.Control = this.txtBootVersion;
            this.layoutBootVersion.Location = new System.Drawing.Point(340, 0);
            this.layoutBootVersion.Name = "layoutBootVersion";
            this.layoutBootVersion.Size = new System.Drawing.Size(340, 26);
            this.layoutBootVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(680, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(375, 52);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1059, 1);
            this.simpleSeparator2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutCommands
            // 
            resources.ApplyResources(this.layoutCommands, "layoutCommands");
            this.layoutCommands.Control = this.tileBarCommands1;
            this.layoutCommands.Location = new System.Drawing.Point(0, 745);
            this.layoutCommands.MinSize = new System.Drawing.Size(230, 48);
            this.layoutCommands.Name = "layoutCommands";
            this.layoutCommands.Size = new System.Drawing.Size(447, 48);
            this.layoutCommands.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCommands.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCommands.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.refreshApplyBar1;
            this.layoutControlItem5.Location = new System.Drawing.Point(447, 745);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(612, 48);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupInputs});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 57);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(528, 688);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutGroupInputs
            // 
            this.layoutGroupInputs.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutGroupInputs.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroupInputs.GroupBordersVisible = false;
            this.layoutGroupInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutInputsTitle,
            this.simpleSeparator4,
            this.layoutInputsStatusGroup,
            this.simpleSeparator3,
            this.layoutControlGroup5});
            this.layoutGroupInputs.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInputs.Name = "layoutGroupInputs";
            this.layoutGroupInputs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupInputs.Size = new System.Drawing.Size(506, 666);
            this.layoutGroupInputs.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutInputsTitle
            // 
            resources.ApplyResources(this.layoutInputsTitle, "layoutInputsTitle");
            this.layoutInputsTitle.Control = this.lblInputs;
            this.layoutInputsTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutInputsTitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutInputsTitle.MinSize = new System.Drawing.Size(24, 30);
            this.layoutInputsTitle.Name = "layoutInputsTitle";
            this.layoutInputsTitle.Size = new System.Drawing.Size(506, 30);
            this.layoutInputsTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutInputsTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutInputsTitle.TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(506, 1);
            // 
            // layoutInputsStatusGroup
            // 
            this.layoutInputsStatusGroup.ExpandButtonVisible = true;
            this.layoutInputsStatusGroup.GroupBordersVisible = false;
            this.layoutInputsStatusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.inputStatusGroup0,
            this.inputStatusGroup1,
            this.inputStatusGroup2,
            this.inputStatusGroup3,
            this.emptySpaceInputStatus});
            this.layoutInputsStatusGroup.Location = new System.Drawing.Point(0, 31);
            this.layoutInputsStatusGroup.Name = "layoutInputsStatusGroup";
            this.layoutInputsStatusGroup.Size = new System.Drawing.Size(506, 65);
            this.layoutInputsStatusGroup.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.lblInputStatus;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(482, 29);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // inputStatusGroup0
            // 
            this.inputStatusGroup0.GroupBordersVisible = false;
            this.inputStatusGroup0.Location = new System.Drawing.Point(0, 29);
            this.inputStatusGroup0.Name = "inputStatusGroup0";
            this.inputStatusGroup0.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup0.Size = new System.Drawing.Size(27, 12);
            // 
            // inputStatusGroup1
            // 
            this.inputStatusGroup1.GroupBordersVisible = false;
            this.inputStatusGroup1.Location = new System.Drawing.Point(27, 29);
            this.inputStatusGroup1.Name = "inputStatusGroup1";
            this.inputStatusGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup1.Size = new System.Drawing.Size(27, 12);
            // 
            // inputStatusGroup2
            // 
            this.inputStatusGroup2.GroupBordersVisible = false;
            this.inputStatusGroup2.Location = new System.Drawing.Point(54, 29);
            this.inputStatusGroup2.Name = "inputStatusGroup2";
            this.inputStatusGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup2.Size = new System.Drawing.Size(27, 12);
            // 
            // inputStatusGroup3
            // 
            this.inputStatusGroup3.GroupBordersVisible = false;
            this.inputStatusGroup3.Location = new System.Drawing.Point(81, 29);
            this.inputStatusGroup3.Name = "inputStatusGroup3";
            this.inputStatusGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup3.Size = new System.Drawing.Size(26, 12);
            // 
            // emptySpaceInputStatus
            // 
            this.emptySpaceInputStatus.AllowHotTrack = false;
            this.emptySpaceInputStatus.Location = new System.Drawing.Point(107, 29);
            this.emptySpaceInputStatus.Name = "emptySpaceInputStatus";
            this.emptySpaceInputStatus.Size = new System.Drawing.Size(375, 12);
            this.emptySpaceInputStatus.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 96);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(506, 1);
            this.simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup5.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(506, 569);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.lblInputConfig;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(482, 29);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.accordionControlInputs;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(482, 516);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupOutputs});
            this.layoutControlGroup3.Location = new System.Drawing.Point(528, 57);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(531, 688);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutGroupOutputs
            // 
            this.layoutGroupOutputs.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutGroupOutputs.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroupOutputs.GroupBordersVisible = false;
            this.layoutGroupOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOutputsTitle,
            this.simpleSeparator1,
            this.layoutOutputStatusGroup,
            this.layoutOutputConfigurationGroup,
            this.simpleSeparator5});
            this.layoutGroupOutputs.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOutputs.Name = "layoutGroupOutputs";
            this.layoutGroupOutputs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOutputs.Size = new System.Drawing.Size(509, 666);
            this.layoutGroupOutputs.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutOutputsTitle
            // 
            resources.ApplyResources(this.layoutOutputsTitle, "layoutOutputsTitle");
            this.layoutOutputsTitle.Control = this.lblOutputs;
            this.layoutOutputsTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutOutputsTitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutOutputsTitle.MinSize = new System.Drawing.Size(24, 30);
            this.layoutOutputsTitle.Name = "layoutOutputsTitle";
            this.layoutOutputsTitle.Size = new System.Drawing.Size(509, 30);
            this.layoutOutputsTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOutputsTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOutputsTitle.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(509, 1);
            // 
            // layoutOutputStatusGroup
            // 
            this.layoutOutputStatusGroup.ExpandButtonVisible = true;
            this.layoutOutputStatusGroup.GroupBordersVisible = false;
            this.layoutOutputStatusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.outputStatusGroup0,
            this.outputStatusGroup1,
            this.outputStatusGroup2,
            this.outputStatusGroup3,
            this.emptySpaceOutputStatus});
            this.layoutOutputStatusGroup.Location = new System.Drawing.Point(0, 31);
            this.layoutOutputStatusGroup.Name = "layoutOutputStatusGroup";
            this.layoutOutputStatusGroup.Size = new System.Drawing.Size(509, 65);
            this.layoutOutputStatusGroup.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lblOutputStatus;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(485, 29);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // outputStatusGroup0
            // 
            this.outputStatusGroup0.GroupBordersVisible = false;
            this.outputStatusGroup0.Location = new System.Drawing.Point(0, 29);
            this.outputStatusGroup0.Name = "outputStatusGroup0";
            this.outputStatusGroup0.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup0.Size = new System.Drawing.Size(12, 12);
            // 
            // outputStatusGroup1
            // 
            this.outputStatusGroup1.GroupBordersVisible = false;
            this.outputStatusGroup1.Location = new System.Drawing.Point(12, 29);
            this.outputStatusGroup1.Name = "outputStatusGroup1";
            this.outputStatusGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup1.Size = new System.Drawing.Size(12, 12);
            // 
            // outputStatusGroup2
            // 
            this.outputStatusGroup2.GroupBordersVisible = false;
            this.outputStatusGroup2.Location = new System.Drawing.Point(24, 29);
            this.outputStatusGroup2.Name = "outputStatusGroup2";
            this.outputStatusGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup2.Size = new System.Drawing.Size(12, 12);
            // 
            // outputStatusGroup3
            // 
            this.outputStatusGroup3.GroupBordersVisible = false;
            this.outputStatusGroup3.Location = new System.Drawing.Point(36, 29);
            this.outputStatusGroup3.Name = "outputStatusGroup3";
            this.outputStatusGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup3.Size = new System.Drawing.Size(12, 12);
            // 
            // emptySpaceOutputStatus
            // 
            this.emptySpaceOutputStatus.AllowHotTrack = false;
            this.emptySpaceOutputStatus.Location = new System.Drawing.Point(48, 29);
            this.emptySpaceOutputStatus.Name = "emptySpaceOutputStatus";
            this.emptySpaceOutputStatus.Size = new System.Drawing.Size(437, 12);
            this.emptySpaceOutputStatus.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutOutputConfigurationGroup
            // 
            this.layoutOutputConfigurationGroup.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutOutputConfigurationGroup.AppearanceGroup.Options.UseBackColor = true;
            this.layoutOutputConfigurationGroup.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            this.layoutOutputConfigurationGroup.BackgroundImageOptions.Visible = true;
            this.layoutOutputConfigurationGroup.GroupBordersVisible = false;
            this.layoutOutputConfigurationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem9});
            this.layoutOutputConfigurationGroup.Location = new System.Drawing.Point(0, 97);
            this.layoutOutputConfigurationGroup.Name = "layoutOutputConfigurationGroup";
            this.layoutOutputConfigurationGroup.Size = new System.Drawing.Size(509, 569);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lblOutputConfig;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(485, 29);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.accordionControlOutputs;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(485, 516);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 96);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(509, 1);
            this.simpleSeparator5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // xKOxView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "xKOxView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInputStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceOutputStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputConfigurationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtSerialNumber;
        private DevExpress.XtraLayout.LayoutControlGroup groupInformations;
        private DevExpress.XtraEditors.LabelControl lblOutputs;
        private DevExpress.XtraEditors.LabelControl lblInputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutInputsTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutOutputsTitle;
        private DevExpress.XtraEditors.LabelControl lblOutputConfig;
        private DevExpress.XtraEditors.LabelControl lblInputConfig;
        private DevExpress.XtraEditors.LabelControl lblOutputStatus;
        private DevExpress.XtraEditors.LabelControl lblInputStatus;
        private DevExpress.XtraBars.Navigation.TileBar tileBarCommands1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileSignalReset;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutOutputStatusGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup outputStatusGroup0;
        private DevExpress.XtraLayout.LayoutControlGroup outputStatusGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutOutputConfigurationGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup outputStatusGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup outputStatusGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceOutputStatus;
        private DevExpress.XtraBars.Navigation.TileBarItem tileAutotest;
        private DevExpress.XtraLayout.LayoutControlItem layoutSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutSoftwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutHardwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutBootVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private Controls.UserControls.RefreshApplyBar refreshApplyBar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutCommands;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutInputsStatusGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup inputStatusGroup0;
        private DevExpress.XtraLayout.LayoutControlGroup inputStatusGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup inputStatusGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup inputStatusGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceInputStatus;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOutputs;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private static int MAXINPUTS = 11;
        private static int MAXOUTPUTS = 10;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControlOutputs;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControlInputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement[] _inputAccordionElements
            = new DevExpress.XtraBars.Navigation.AccordionControlElement[MAXINPUTS];
        private DevExpress.XtraBars.Navigation.AccordionControlElement[] _outputAccordionElements
            = new DevExpress.XtraBars.Navigation.AccordionControlElement[MAXOUTPUTS];
        private DevExpress.XtraBars.Navigation.AccordionContentContainer[] _inputAccordionContainers
            = new DevExpress.XtraBars.Navigation.AccordionContentContainer[MAXINPUTS];
        private DevExpress.XtraBars.Navigation.AccordionContentContainer[] _outputAccordionContainers
            = new DevExpress.XtraBars.Navigation.AccordionContentContainer[MAXOUTPUTS];
        private DevExpress.XtraLayout.LayoutControlGroup[] _inputLayoutGroups
            = new DevExpress.XtraLayout.LayoutControlGroup[MAXINPUTS];
        private DevExpress.XtraLayout.LayoutControlGroup[] _outputLayoutGroups
            = new DevExpress.XtraLayout.LayoutControlGroup[MAXOUTPUTS];
    }
}
