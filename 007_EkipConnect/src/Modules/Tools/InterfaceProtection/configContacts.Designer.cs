namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    partial class configContacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(configContacts));
            this.layoutControlContacts = new DevExpress.XtraLayout.LayoutControl();
            this.infoOutputBackupFunction = new DevExpress.XtraEditors.LabelControl();
            this.lblOutputBackup = new DevExpress.XtraEditors.LabelControl();
            this.cmbBackupFunctionOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoOutputAutoReclosingDisabled = new DevExpress.XtraEditors.LabelControl();
            this.infoOutputAutoReclosingEnabled = new DevExpress.XtraEditors.LabelControl();
            this.lblOutputReclosingDisabled = new DevExpress.XtraEditors.LabelControl();
            this.cmbAutomaticReclosingDisableOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOutputReclosingEnabled = new DevExpress.XtraEditors.LabelControl();
            this.cmbAutomaticReclosingEnableOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoOutputUndervoltageRelease = new DevExpress.XtraEditors.LabelControl();
            this.lblOutputUndervRelease = new DevExpress.XtraEditors.LabelControl();
            this.cmbUndervoltageReleaseOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoInputRemoteConnection = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRemoteDisconnectionInput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoInputLocalCommand = new DevExpress.XtraEditors.LabelControl();
            this.lblInputLocalCommand = new DevExpress.XtraEditors.LabelControl();
            this.cmbLocalCommandInput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupBackupFunction = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAutomaticReclosing = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupLocalCommand = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRemoteDisconnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblInputRemoteDisc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUndervoltageRelease = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContacts)).BeginInit();
            this.layoutControlContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackupFunctionOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutomaticReclosingDisableOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutomaticReclosingEnableOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUndervoltageReleaseOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRemoteDisconnectionInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalCommandInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBackupFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAutomaticReclosing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLocalCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRemoteDisconnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputRemoteDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUndervoltageRelease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlContacts
            // 
            resources.ApplyResources(this.layoutControlContacts, "layoutControlContacts");
            this.layoutControlContacts.AllowCustomization = false;
            this.layoutControlContacts.Controls.Add(this.infoOutputBackupFunction);
            this.layoutControlContacts.Controls.Add(this.lblOutputBackup);
            this.layoutControlContacts.Controls.Add(this.cmbBackupFunctionOutput);
            this.layoutControlContacts.Controls.Add(this.infoOutputAutoReclosingDisabled);
            this.layoutControlContacts.Controls.Add(this.infoOutputAutoReclosingEnabled);
            this.layoutControlContacts.Controls.Add(this.lblOutputReclosingDisabled);
            this.layoutControlContacts.Controls.Add(this.cmbAutomaticReclosingDisableOutput);
            this.layoutControlContacts.Controls.Add(this.lblOutputReclosingEnabled);
            this.layoutControlContacts.Controls.Add(this.cmbAutomaticReclosingEnableOutput);
            this.layoutControlContacts.Controls.Add(this.infoOutputUndervoltageRelease);
            this.layoutControlContacts.Controls.Add(this.lblOutputUndervRelease);
            this.layoutControlContacts.Controls.Add(this.cmbUndervoltageReleaseOutput);
            this.layoutControlContacts.Controls.Add(this.infoInputRemoteConnection);
            this.layoutControlContacts.Controls.Add(this.labelControl2);
            this.layoutControlContacts.Controls.Add(this.cmbRemoteDisconnectionInput);
            this.layoutControlContacts.Controls.Add(this.infoInputLocalCommand);
            this.layoutControlContacts.Controls.Add(this.lblInputLocalCommand);
            this.layoutControlContacts.Controls.Add(this.cmbLocalCommandInput);
            this.layoutControlContacts.Controls.Add(this.labelClose);
            this.layoutControlContacts.Controls.Add(this.labelTitle);
            this.layoutControlContacts.Controls.Add(this.btnSave);
            this.layoutControlContacts.Name = "layoutControlContacts";
            this.layoutControlContacts.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(914, 187, 423, 620);
            this.layoutControlContacts.Root = this.layoutControlGroup1;
            // 
            // infoOutputBackupFunction
            // 
            resources.ApplyResources(this.infoOutputBackupFunction, "infoOutputBackupFunction");
            this.infoOutputBackupFunction.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputBackupFunction.Appearance.Image")));
            this.infoOutputBackupFunction.Appearance.Options.UseImage = true;
            this.infoOutputBackupFunction.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputBackupFunction.AppearanceHovered.Image")));
            this.infoOutputBackupFunction.AppearanceHovered.Options.UseImage = true;
            this.infoOutputBackupFunction.Name = "infoOutputBackupFunction";
            this.infoOutputBackupFunction.StyleController = this.layoutControlContacts;
            // 
            // lblOutputBackup
            // 
            resources.ApplyResources(this.lblOutputBackup, "lblOutputBackup");
            this.lblOutputBackup.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputBackup.Appearance.Font")));
            this.lblOutputBackup.Appearance.Options.UseFont = true;
            this.lblOutputBackup.Name = "lblOutputBackup";
            this.lblOutputBackup.StyleController = this.layoutControlContacts;
            // 
            // cmbBackupFunctionOutput
            // 
            resources.ApplyResources(this.cmbBackupFunctionOutput, "cmbBackupFunctionOutput");
            this.cmbBackupFunctionOutput.Name = "cmbBackupFunctionOutput";
            this.cmbBackupFunctionOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbBackupFunctionOutput.Properties.Appearance.Font")));
            this.cmbBackupFunctionOutput.Properties.Appearance.Options.UseFont = true;
            this.cmbBackupFunctionOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbBackupFunctionOutput.Properties.AppearanceDropDown.Font")));
            this.cmbBackupFunctionOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBackupFunctionOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBackupFunctionOutput.Properties.Buttons"))))});
            this.cmbBackupFunctionOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbBackupFunctionOutput.Properties.GlyphAlignment")));
            this.cmbBackupFunctionOutput.StyleController = this.layoutControlContacts;
            // 
            // infoOutputAutoReclosingDisabled
            // 
            resources.ApplyResources(this.infoOutputAutoReclosingDisabled, "infoOutputAutoReclosingDisabled");
            this.infoOutputAutoReclosingDisabled.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputAutoReclosingDisabled.Appearance.Image")));
            this.infoOutputAutoReclosingDisabled.Appearance.Options.UseImage = true;
            this.infoOutputAutoReclosingDisabled.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputAutoReclosingDisabled.AppearanceHovered.Image")));
            this.infoOutputAutoReclosingDisabled.AppearanceHovered.Options.UseImage = true;
            this.infoOutputAutoReclosingDisabled.Name = "infoOutputAutoReclosingDisabled";
            this.infoOutputAutoReclosingDisabled.StyleController = this.layoutControlContacts;
            // 
            // infoOutputAutoReclosingEnabled
            // 
            resources.ApplyResources(this.infoOutputAutoReclosingEnabled, "infoOutputAutoReclosingEnabled");
            this.infoOutputAutoReclosingEnabled.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputAutoReclosingEnabled.Appearance.Image")));
            this.infoOutputAutoReclosingEnabled.Appearance.Options.UseImage = true;
            this.infoOutputAutoReclosingEnabled.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputAutoReclosingEnabled.AppearanceHovered.Image")));
            this.infoOutputAutoReclosingEnabled.AppearanceHovered.Options.UseImage = true;
            this.infoOutputAutoReclosingEnabled.Name = "infoOutputAutoReclosingEnabled";
            this.infoOutputAutoReclosingEnabled.StyleController = this.layoutControlContacts;
            // 
            // lblOutputReclosingDisabled
            // 
            resources.ApplyResources(this.lblOutputReclosingDisabled, "lblOutputReclosingDisabled");
            this.lblOutputReclosingDisabled.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputReclosingDisabled.Appearance.Font")));
            this.lblOutputReclosingDisabled.Appearance.Options.UseFont = true;
            this.lblOutputReclosingDisabled.Name = "lblOutputReclosingDisabled";
            this.lblOutputReclosingDisabled.StyleController = this.layoutControlContacts;
            // 
            // cmbAutomaticReclosingDisableOutput
            // 
            resources.ApplyResources(this.cmbAutomaticReclosingDisableOutput, "cmbAutomaticReclosingDisableOutput");
            this.cmbAutomaticReclosingDisableOutput.Name = "cmbAutomaticReclosingDisableOutput";
            this.cmbAutomaticReclosingDisableOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbAutomaticReclosingDisableOutput.Properties.Appearance.Font")));
            this.cmbAutomaticReclosingDisableOutput.Properties.Appearance.Options.UseFont = true;
            this.cmbAutomaticReclosingDisableOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbAutomaticReclosingDisableOutput.Properties.AppearanceDropDown.Font")));
            this.cmbAutomaticReclosingDisableOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAutomaticReclosingDisableOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAutomaticReclosingDisableOutput.Properties.Buttons"))))});
            this.cmbAutomaticReclosingDisableOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbAutomaticReclosingDisableOutput.Properties.GlyphAlignment")));
            this.cmbAutomaticReclosingDisableOutput.StyleController = this.layoutControlContacts;
            // 
            // lblOutputReclosingEnabled
            // 
            resources.ApplyResources(this.lblOutputReclosingEnabled, "lblOutputReclosingEnabled");
            this.lblOutputReclosingEnabled.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputReclosingEnabled.Appearance.Font")));
            this.lblOutputReclosingEnabled.Appearance.Options.UseFont = true;
            this.lblOutputReclosingEnabled.Name = "lblOutputReclosingEnabled";
            this.lblOutputReclosingEnabled.StyleController = this.layoutControlContacts;
            // 
            // cmbAutomaticReclosingEnableOutput
            // 
            resources.ApplyResources(this.cmbAutomaticReclosingEnableOutput, "cmbAutomaticReclosingEnableOutput");
            this.cmbAutomaticReclosingEnableOutput.Name = "cmbAutomaticReclosingEnableOutput";
            this.cmbAutomaticReclosingEnableOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbAutomaticReclosingEnableOutput.Properties.Appearance.Font")));
            this.cmbAutomaticReclosingEnableOutput.Properties.Appearance.Options.UseFont = true;
            this.cmbAutomaticReclosingEnableOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbAutomaticReclosingEnableOutput.Properties.AppearanceDropDown.Font")));
            this.cmbAutomaticReclosingEnableOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAutomaticReclosingEnableOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAutomaticReclosingEnableOutput.Properties.Buttons"))))});
            this.cmbAutomaticReclosingEnableOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbAutomaticReclosingEnableOutput.Properties.GlyphAlignment")));
            this.cmbAutomaticReclosingEnableOutput.StyleController = this.layoutControlContacts;
            // 
            // infoOutputUndervoltageRelease
            // 
            resources.ApplyResources(this.infoOutputUndervoltageRelease, "infoOutputUndervoltageRelease");
            this.infoOutputUndervoltageRelease.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputUndervoltageRelease.Appearance.Image")));
            this.infoOutputUndervoltageRelease.Appearance.Options.UseImage = true;
            this.infoOutputUndervoltageRelease.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("infoOutputUndervoltageRelease.AppearanceHovered.Image")));
            this.infoOutputUndervoltageRelease.AppearanceHovered.Options.UseImage = true;
            this.infoOutputUndervoltageRelease.Name = "infoOutputUndervoltageRelease";
            this.infoOutputUndervoltageRelease.StyleController = this.layoutControlContacts;
            // 
            // lblOutputUndervRelease
            // 
            resources.ApplyResources(this.lblOutputUndervRelease, "lblOutputUndervRelease");
            this.lblOutputUndervRelease.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputUndervRelease.Appearance.Font")));
            this.lblOutputUndervRelease.Appearance.Options.UseFont = true;
            this.lblOutputUndervRelease.Name = "lblOutputUndervRelease";
            this.lblOutputUndervRelease.StyleController = this.layoutControlContacts;
            // 
            // cmbUndervoltageReleaseOutput
            // 
            resources.ApplyResources(this.cmbUndervoltageReleaseOutput, "cmbUndervoltageReleaseOutput");
            this.cmbUndervoltageReleaseOutput.Name = "cmbUndervoltageReleaseOutput";
            this.cmbUndervoltageReleaseOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbUndervoltageReleaseOutput.Properties.Appearance.Font")));
            this.cmbUndervoltageReleaseOutput.Properties.Appearance.Options.UseFont = true;
            this.cmbUndervoltageReleaseOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbUndervoltageReleaseOutput.Properties.AppearanceDropDown.Font")));
            this.cmbUndervoltageReleaseOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbUndervoltageReleaseOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUndervoltageReleaseOutput.Properties.Buttons"))))});
            this.cmbUndervoltageReleaseOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbUndervoltageReleaseOutput.Properties.GlyphAlignment")));
            this.cmbUndervoltageReleaseOutput.StyleController = this.layoutControlContacts;
            // 
            // infoInputRemoteConnection
            // 
            resources.ApplyResources(this.infoInputRemoteConnection, "infoInputRemoteConnection");
            this.infoInputRemoteConnection.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoInputRemoteConnection.Appearance.Image")));
            this.infoInputRemoteConnection.Appearance.Options.UseImage = true;
            this.infoInputRemoteConnection.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("infoInputRemoteConnection.AppearanceHovered.Image")));
            this.infoInputRemoteConnection.AppearanceHovered.Options.UseImage = true;
            this.infoInputRemoteConnection.Name = "infoInputRemoteConnection";
            this.infoInputRemoteConnection.StyleController = this.layoutControlContacts;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControlContacts;
            // 
            // cmbRemoteDisconnectionInput
            // 
            resources.ApplyResources(this.cmbRemoteDisconnectionInput, "cmbRemoteDisconnectionInput");
            this.cmbRemoteDisconnectionInput.Name = "cmbRemoteDisconnectionInput";
            this.cmbRemoteDisconnectionInput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbRemoteDisconnectionInput.Properties.Appearance.Font")));
            this.cmbRemoteDisconnectionInput.Properties.Appearance.Options.UseFont = true;
            this.cmbRemoteDisconnectionInput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbRemoteDisconnectionInput.Properties.AppearanceDropDown.Font")));
            this.cmbRemoteDisconnectionInput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbRemoteDisconnectionInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbRemoteDisconnectionInput.Properties.Buttons"))))});
            this.cmbRemoteDisconnectionInput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbRemoteDisconnectionInput.Properties.GlyphAlignment")));
            this.cmbRemoteDisconnectionInput.StyleController = this.layoutControlContacts;
            // 
            // infoInputLocalCommand
            // 
            resources.ApplyResources(this.infoInputLocalCommand, "infoInputLocalCommand");
            this.infoInputLocalCommand.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoInputLocalCommand.Appearance.Image")));
            this.infoInputLocalCommand.Appearance.Options.UseImage = true;
            this.infoInputLocalCommand.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("infoInputLocalCommand.AppearanceHovered.Image")));
            this.infoInputLocalCommand.AppearanceHovered.Options.UseImage = true;
            this.infoInputLocalCommand.Name = "infoInputLocalCommand";
            this.infoInputLocalCommand.StyleController = this.layoutControlContacts;
            // 
            // lblInputLocalCommand
            // 
            resources.ApplyResources(this.lblInputLocalCommand, "lblInputLocalCommand");
            this.lblInputLocalCommand.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputLocalCommand.Appearance.Font")));
            this.lblInputLocalCommand.Appearance.Options.UseFont = true;
            this.lblInputLocalCommand.Name = "lblInputLocalCommand";
            this.lblInputLocalCommand.StyleController = this.layoutControlContacts;
            // 
            // cmbLocalCommandInput
            // 
            resources.ApplyResources(this.cmbLocalCommandInput, "cmbLocalCommandInput");
            this.cmbLocalCommandInput.Name = "cmbLocalCommandInput";
            this.cmbLocalCommandInput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbLocalCommandInput.Properties.Appearance.Font")));
            this.cmbLocalCommandInput.Properties.Appearance.Options.UseFont = true;
            this.cmbLocalCommandInput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbLocalCommandInput.Properties.AppearanceDropDown.Font")));
            this.cmbLocalCommandInput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbLocalCommandInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLocalCommandInput.Properties.Buttons"))))});
            this.cmbLocalCommandInput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbLocalCommandInput.Properties.GlyphAlignment")));
            this.cmbLocalCommandInput.StyleController = this.layoutControlContacts;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControlContacts;
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Appearance.Font")));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.StyleController = this.layoutControlContacts;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControlContacts;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutSave,
            this.emptySpaceItem1,
            this.layoutGroupBackupFunction,
            this.layoutGroupAutomaticReclosing,
            this.emptySpaceItem2,
            this.layoutControlGroupLocalCommand,
            this.layoutControlGroupRemoteDisconnection,
            this.layoutControlGroupUndervoltageRelease});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(530, 837);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(490, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutSave
            // 
            resources.ApplyResources(this.layoutSave, "layoutSave");
            this.layoutSave.Control = this.btnSave;
            this.layoutSave.Location = new System.Drawing.Point(0, 769);
            this.layoutSave.Name = "layoutSave";
            this.layoutSave.Size = new System.Drawing.Size(510, 48);
            this.layoutSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutSave.TextVisible = false;
            this.layoutSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 393);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(510, 376);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupBackupFunction
            // 
            this.layoutGroupBackupFunction.GroupBordersVisible = false;
            this.layoutGroupBackupFunction.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem26,
            this.layoutControlItem10});
            this.layoutGroupBackupFunction.Location = new System.Drawing.Point(0, 219);
            this.layoutGroupBackupFunction.Name = "layoutGroupBackupFunction";
            this.layoutGroupBackupFunction.Size = new System.Drawing.Size(510, 58);
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.cmbBackupFunctionOutput;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(510, 38);
            this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.lblOutputBackup;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(166, 20);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.infoOutputBackupFunction;
            this.layoutControlItem10.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(344, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutGroupAutomaticReclosing
            // 
            this.layoutGroupAutomaticReclosing.GroupBordersVisible = false;
            this.layoutGroupAutomaticReclosing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem19,
            this.layoutControlItem24,
            this.layoutControlItem25});
            this.layoutGroupAutomaticReclosing.Location = new System.Drawing.Point(0, 277);
            this.layoutGroupAutomaticReclosing.Name = "layoutGroupAutomaticReclosing";
            this.layoutGroupAutomaticReclosing.Size = new System.Drawing.Size(510, 116);
            this.layoutGroupAutomaticReclosing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.lblOutputReclosingEnabled;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(251, 20);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.infoOutputAutoReclosingEnabled;
            this.layoutControlItem22.Location = new System.Drawing.Point(251, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(259, 20);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.cmbAutomaticReclosingEnableOutput;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(510, 38);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.lblOutputReclosingDisabled;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(269, 20);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.infoOutputAutoReclosingDisabled;
            this.layoutControlItem24.Location = new System.Drawing.Point(269, 58);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(241, 20);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.cmbAutomaticReclosingDisableOutput;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(510, 38);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 20);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 25);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(12, 25);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(510, 25);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupLocalCommand
            // 
            this.layoutControlGroupLocalCommand.GroupBordersVisible = false;
            this.layoutControlGroupLocalCommand.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroupLocalCommand.Location = new System.Drawing.Point(0, 45);
            this.layoutControlGroupLocalCommand.Name = "layoutControlGroupLocalCommand";
            this.layoutControlGroupLocalCommand.Size = new System.Drawing.Size(510, 58);
            this.layoutControlGroupLocalCommand.Tag = "LocalCommand";
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.lblInputLocalCommand;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(161, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.infoInputLocalCommand;
            this.layoutControlItem4.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(349, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.cmbLocalCommandInput;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(510, 38);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupRemoteDisconnection
            // 
            this.layoutControlGroupRemoteDisconnection.GroupBordersVisible = false;
            this.layoutControlGroupRemoteDisconnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblInputRemoteDisc,
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.layoutControlGroupRemoteDisconnection.Location = new System.Drawing.Point(0, 103);
            this.layoutControlGroupRemoteDisconnection.Name = "layoutControlGroupRemoteDisconnection";
            this.layoutControlGroupRemoteDisconnection.Size = new System.Drawing.Size(510, 58);
            this.layoutControlGroupRemoteDisconnection.Tag = "RemoteDisconnection";
            // 
            // lblInputRemoteDisc
            // 
            resources.ApplyResources(this.lblInputRemoteDisc, "lblInputRemoteDisc");
            this.lblInputRemoteDisc.Control = this.labelControl2;
            this.lblInputRemoteDisc.Location = new System.Drawing.Point(0, 0);
            this.lblInputRemoteDisc.Name = "lblInputRemoteDisc";
            this.lblInputRemoteDisc.Size = new System.Drawing.Size(136, 20);
            this.lblInputRemoteDisc.TextSize = new System.Drawing.Size(0, 0);
            this.lblInputRemoteDisc.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.infoInputRemoteConnection;
            this.layoutControlItem7.Location = new System.Drawing.Point(136, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(374, 20);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.cmbRemoteDisconnectionInput;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(510, 38);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroupUndervoltageRelease
            // 
            this.layoutControlGroupUndervoltageRelease.GroupBordersVisible = false;
            this.layoutControlGroupUndervoltageRelease.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.layoutControlItem12});
            this.layoutControlGroupUndervoltageRelease.Location = new System.Drawing.Point(0, 161);
            this.layoutControlGroupUndervoltageRelease.Name = "layoutControlGroupUndervoltageRelease";
            this.layoutControlGroupUndervoltageRelease.Size = new System.Drawing.Size(510, 58);
            this.layoutControlGroupUndervoltageRelease.Tag = "UndervoltageRelease";
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.lblOutputUndervRelease;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(204, 20);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.infoOutputUndervoltageRelease;
            this.layoutControlItem16.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(306, 20);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.cmbUndervoltageReleaseOutput;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(510, 38);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // configContacts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlContacts);
            this.Name = "configContacts";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContacts)).EndInit();
            this.layoutControlContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackupFunctionOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutomaticReclosingDisableOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutomaticReclosingEnableOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUndervoltageReleaseOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRemoteDisconnectionInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalCommandInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBackupFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAutomaticReclosing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLocalCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRemoteDisconnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInputRemoteDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUndervoltageRelease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlContacts;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLocalCommandInput;
        private DevExpress.XtraEditors.LabelControl lblOutputUndervRelease;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbUndervoltageReleaseOutput;
        private DevExpress.XtraEditors.LabelControl infoInputRemoteConnection;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRemoteDisconnectionInput;
        private DevExpress.XtraEditors.LabelControl infoInputLocalCommand;
        private DevExpress.XtraEditors.LabelControl lblInputLocalCommand;
        private DevExpress.XtraEditors.LabelControl infoOutputBackupFunction;
        private DevExpress.XtraEditors.LabelControl lblOutputBackup;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbBackupFunctionOutput;
        private DevExpress.XtraEditors.LabelControl infoOutputAutoReclosingDisabled;
        private DevExpress.XtraEditors.LabelControl infoOutputAutoReclosingEnabled;
        private DevExpress.XtraEditors.LabelControl lblOutputReclosingDisabled;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAutomaticReclosingDisableOutput;
        private DevExpress.XtraEditors.LabelControl lblOutputReclosingEnabled;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAutomaticReclosingEnableOutput;
        private DevExpress.XtraEditors.LabelControl infoOutputUndervoltageRelease;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBackupFunction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAutomaticReclosing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLocalCommand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRemoteDisconnection;
        private DevExpress.XtraLayout.LayoutControlItem lblInputRemoteDisc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUndervoltageRelease;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    }
}
