namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    partial class configVoltageRestrained
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(configVoltageRestrained));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            EkipConnect.Modules.UxThumbInfo trackBarLabelProperties1 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo1 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo2 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo3 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo4 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxThumbInfo trackBarThumbInfo1 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxThumbInfo trackBarLabelProperties2 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo6 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo7 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo8 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo9 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxThumbInfo trackBarThumbInfo2 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxThumbInfo trackBarLabelProperties3 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo11 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo12 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo13 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo14 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxThumbInfo trackBarThumbInfo3 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxThumbInfo trackBarLabelProperties4 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo16 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo17 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo18 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo19 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxThumbInfo trackBarThumbInfo4 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxThumbInfo trackBarLabelProperties5 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo21 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo22 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo23 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo24 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxThumbInfo trackBarThumbInfo5 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxThumbInfo trackBarLabelProperties6 = new EkipConnect.Modules.UxThumbInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo26 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo27 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo28 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxBoundInfo trackBarItemInfo29 = new EkipConnect.Modules.UxBoundInfo();
            EkipConnect.Modules.UxThumbInfo trackBarThumbInfo6 = new EkipConnect.Modules.UxThumbInfo();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl59V0 = new DevExpress.XtraLayout.LayoutControl();
            this.status59V0Time = new DevExpress.XtraEditors.LabelControl();
            this.status59V0ResetTime = new DevExpress.XtraEditors.LabelControl();
            this.status59V0Threshold = new DevExpress.XtraEditors.LabelControl();
            this.trackbarResetTime59V0 = new EkipConnect.Modules.UxTrackBar();
            this.info59V0ResetTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.trackbarTime59V0 = new EkipConnect.Modules.UxTrackBar();
            this.info59V0Time = new DevExpress.XtraEditors.LabelControl();
            this.trackbarThreshold59V0 = new EkipConnect.Modules.UxTrackBar();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.info59V0Threshold = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThreshold59V0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus59V0Threshold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTime59V0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus59V0Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupResetTime59V0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus59V0ResetTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl27Vd = new DevExpress.XtraLayout.LayoutControl();
            this.status27VdThreshold = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.info27VdThreshold = new DevExpress.XtraEditors.LabelControl();
            this.trackbarThreshold27Vd = new EkipConnect.Modules.UxTrackBar();
            this.Root27Vd = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThreshold27Vd = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus27VdThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl59Vi = new DevExpress.XtraLayout.LayoutControl();
            this.status59ViThreshold = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.info59ViThreshold = new DevExpress.XtraEditors.LabelControl();
            this.trackbarThreshold59Vi = new EkipConnect.Modules.UxTrackBar();
            this.Root59Vi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThreshold59Vi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus59ViThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainer4 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl81V = new DevExpress.XtraLayout.LayoutControl();
            this.status81VResetTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.info81VResetTime = new DevExpress.XtraEditors.LabelControl();
            this.trackbarResetTime81V = new EkipConnect.Modules.UxTrackBar();
            this.Root81V = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupResetTime81V = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81VResetTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionElement59V0 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionElement59Vi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionElement27Vd = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionElement81V = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl59V0)).BeginInit();
            this.layoutControl59V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime59V0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime59V0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarTime59V0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarTime59V0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59V0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59V0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold59V0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59V0Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime59V0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59V0Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResetTime59V0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59V0ResetTime)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl27Vd)).BeginInit();
            this.layoutControl27Vd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold27Vd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold27Vd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root27Vd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold27Vd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27VdThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl59Vi)).BeginInit();
            this.layoutControl59Vi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59Vi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59Vi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root59Vi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold59Vi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59ViThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.accordionContentContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl81V)).BeginInit();
            this.layoutControl81V.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime81V.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime81V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root81V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResetTime81V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81VResetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.labelTitle);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(478, 231, 506, 637);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel1.ButtonInterval = 20;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.TopCenter;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.TopCenter;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.accordionContentContainer3);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.Controls.Add(this.accordionContentContainer4);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionElement59V0,
            this.accordionElement59Vi,
            this.accordionElement27Vd,
            this.accordionElement81V});
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.layoutControl59V0);
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControl59V0
            // 
            this.layoutControl59V0.Controls.Add(this.status59V0Time);
            this.layoutControl59V0.Controls.Add(this.status59V0ResetTime);
            this.layoutControl59V0.Controls.Add(this.status59V0Threshold);
            this.layoutControl59V0.Controls.Add(this.trackbarResetTime59V0);
            this.layoutControl59V0.Controls.Add(this.info59V0ResetTime);
            this.layoutControl59V0.Controls.Add(this.labelControl1);
            this.layoutControl59V0.Controls.Add(this.labelControl3);
            this.layoutControl59V0.Controls.Add(this.trackbarTime59V0);
            this.layoutControl59V0.Controls.Add(this.info59V0Time);
            this.layoutControl59V0.Controls.Add(this.trackbarThreshold59V0);
            this.layoutControl59V0.Controls.Add(this.labelControl5);
            this.layoutControl59V0.Controls.Add(this.info59V0Threshold);
            resources.ApplyResources(this.layoutControl59V0, "layoutControl59V0");
            this.layoutControl59V0.Name = "layoutControl59V0";
            this.layoutControl59V0.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(735, 265, 559, 440);
            this.layoutControl59V0.Root = this.layoutControlGroup5;
            // 
            // status59V0Time
            // 
            this.status59V0Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59V0Time.Appearance.Image")));
            this.status59V0Time.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.status59V0Time, "status59V0Time");
            this.status59V0Time.Name = "status59V0Time";
            this.status59V0Time.StyleController = this.layoutControl59V0;
            // 
            // status59V0ResetTime
            // 
            this.status59V0ResetTime.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59V0ResetTime.Appearance.Image")));
            this.status59V0ResetTime.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.status59V0ResetTime, "status59V0ResetTime");
            this.status59V0ResetTime.Name = "status59V0ResetTime";
            this.status59V0ResetTime.StyleController = this.layoutControl59V0;
            // 
            // status59V0Threshold
            // 
            this.status59V0Threshold.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59V0Threshold.Appearance.Image")));
            this.status59V0Threshold.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.status59V0Threshold, "status59V0Threshold");
            this.status59V0Threshold.Name = "status59V0Threshold";
            this.status59V0Threshold.StyleController = this.layoutControl59V0;
            // 
            // trackbarResetTime59V0
            // 
            this.trackbarResetTime59V0.BottomEditValue = 0.05D;
            resources.ApplyResources(this.trackbarResetTime59V0, "trackbarResetTime59V0");
            this.trackbarResetTime59V0.Name = "trackbarResetTime59V0";
            trackBarLabelProperties1.EngineeringFormat = false;
            trackBarLabelProperties1.EngineeringFormatUnit = null;
            trackBarLabelProperties1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarLabelProperties1.FormatString = "{0} s";
            trackBarLabelProperties1.Image = null;
            trackBarLabelProperties1.ImageColor = System.Drawing.Color.Gray;
            trackBarLabelProperties1.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarLabelProperties1.ImageVisible = false;
            trackBarLabelProperties1.Multiplier = 0.01D;
            trackBarLabelProperties1.Offset = 0D;
            trackBarLabelProperties1.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarLabelProperties1.TextBorderColor = System.Drawing.Color.Empty;
            trackBarLabelProperties1.TextBorderVisible = false;
            trackBarLabelProperties1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarLabelProperties1.TextVisible = true;
            trackBarLabelProperties1.Visible = true;
            this.trackbarResetTime59V0.Properties.BottomThumbInfo = trackBarLabelProperties1;
            this.trackbarResetTime59V0.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackbarResetTime59V0.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarItemInfo1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo1.Text = "5.00 s";
            trackBarItemInfo1.Visible = true;
            this.trackbarResetTime59V0.Properties.MaxBottomInfo = trackBarItemInfo1;
            this.trackbarResetTime59V0.Properties.Maximum = 500;
            trackBarItemInfo2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo2.Text = null;
            trackBarItemInfo2.Visible = false;
            this.trackbarResetTime59V0.Properties.MaxTopInfo = trackBarItemInfo2;
            trackBarItemInfo3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo3.Text = "0.05 s";
            trackBarItemInfo3.Visible = true;
            this.trackbarResetTime59V0.Properties.MinBottomInfo = trackBarItemInfo3;
            this.trackbarResetTime59V0.Properties.Minimum = 5;
            trackBarItemInfo4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo4.Text = null;
            trackBarItemInfo4.Visible = false;
            this.trackbarResetTime59V0.Properties.MinTopInfo = trackBarItemInfo4;
            this.trackbarResetTime59V0.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackbarResetTime59V0.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            trackBarThumbInfo1.EngineeringFormat = false;
            trackBarThumbInfo1.EngineeringFormatUnit = null;
            trackBarThumbInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarThumbInfo1.FormatString = "59 V0";
            trackBarThumbInfo1.Image = null;
            trackBarThumbInfo1.ImageColor = System.Drawing.Color.Gray;
            trackBarThumbInfo1.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarThumbInfo1.ImageVisible = false;
            trackBarThumbInfo1.Multiplier = 1D;
            trackBarThumbInfo1.Offset = 0D;
            trackBarThumbInfo1.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarThumbInfo1.TextBorderColor = System.Drawing.Color.Empty;
            trackBarThumbInfo1.TextBorderVisible = false;
            trackBarThumbInfo1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            trackBarThumbInfo1.TextVisible = true;
            trackBarThumbInfo1.Visible = true;
            this.trackbarResetTime59V0.Properties.TopThumbInfo = trackBarThumbInfo1;
            this.trackbarResetTime59V0.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackbarResetTime59V0.StyleController = this.layoutControl59V0;
            this.trackbarResetTime59V0.TopEditValue = 5D;
            this.trackbarResetTime59V0.Value = 5;
            // 
            // info59V0ResetTime
            // 
            this.info59V0ResetTime.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59V0ResetTime.Appearance.Image")));
            this.info59V0ResetTime.Appearance.Options.UseImage = true;
            this.info59V0ResetTime.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59V0ResetTime.AppearanceHovered.Image")));
            this.info59V0ResetTime.AppearanceHovered.Options.UseImage = true;
            resources.ApplyResources(this.info59V0ResetTime, "info59V0ResetTime");
            this.info59V0ResetTime.Name = "info59V0ResetTime";
            this.info59V0ResetTime.StyleController = this.layoutControl59V0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl59V0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl59V0;
            // 
            // trackbarTime59V0
            // 
            this.trackbarTime59V0.BottomEditValue = 0.05D;
            resources.ApplyResources(this.trackbarTime59V0, "trackbarTime59V0");
            this.trackbarTime59V0.Name = "trackbarTime59V0";
            trackBarLabelProperties2.EngineeringFormat = false;
            trackBarLabelProperties2.EngineeringFormatUnit = null;
            trackBarLabelProperties2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarLabelProperties2.FormatString = "{0} s";
            trackBarLabelProperties2.Image = null;
            trackBarLabelProperties2.ImageColor = System.Drawing.Color.Gray;
            trackBarLabelProperties2.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarLabelProperties2.ImageVisible = false;
            trackBarLabelProperties2.Multiplier = 0.01D;
            trackBarLabelProperties2.Offset = 0D;
            trackBarLabelProperties2.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarLabelProperties2.TextBorderColor = System.Drawing.Color.Empty;
            trackBarLabelProperties2.TextBorderVisible = false;
            trackBarLabelProperties2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarLabelProperties2.TextVisible = true;
            trackBarLabelProperties2.Visible = true;
            this.trackbarTime59V0.Properties.BottomThumbInfo = trackBarLabelProperties2;
            this.trackbarTime59V0.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackbarTime59V0.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarItemInfo6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo6.Text = "5.00 s";
            trackBarItemInfo6.Visible = true;
            this.trackbarTime59V0.Properties.MaxBottomInfo = trackBarItemInfo6;
            this.trackbarTime59V0.Properties.Maximum = 500;
            trackBarItemInfo7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo7.Text = null;
            trackBarItemInfo7.Visible = false;
            this.trackbarTime59V0.Properties.MaxTopInfo = trackBarItemInfo7;
            trackBarItemInfo8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo8.Text = "0.05 s";
            trackBarItemInfo8.Visible = true;
            this.trackbarTime59V0.Properties.MinBottomInfo = trackBarItemInfo8;
            this.trackbarTime59V0.Properties.Minimum = 5;
            trackBarItemInfo9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo9.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo9.Text = null;
            trackBarItemInfo9.Visible = false;
            this.trackbarTime59V0.Properties.MinTopInfo = trackBarItemInfo9;
            this.trackbarTime59V0.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackbarTime59V0.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            trackBarThumbInfo2.EngineeringFormat = false;
            trackBarThumbInfo2.EngineeringFormatUnit = null;
            trackBarThumbInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarThumbInfo2.FormatString = "59 V0";
            trackBarThumbInfo2.Image = null;
            trackBarThumbInfo2.ImageColor = System.Drawing.Color.Gray;
            trackBarThumbInfo2.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarThumbInfo2.ImageVisible = false;
            trackBarThumbInfo2.Multiplier = 1D;
            trackBarThumbInfo2.Offset = 0D;
            trackBarThumbInfo2.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarThumbInfo2.TextBorderColor = System.Drawing.Color.Empty;
            trackBarThumbInfo2.TextBorderVisible = false;
            trackBarThumbInfo2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            trackBarThumbInfo2.TextVisible = true;
            trackBarThumbInfo2.Visible = true;
            this.trackbarTime59V0.Properties.TopThumbInfo = trackBarThumbInfo2;
            this.trackbarTime59V0.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackbarTime59V0.StyleController = this.layoutControl59V0;
            this.trackbarTime59V0.TopEditValue = 5D;
            this.trackbarTime59V0.Value = 5;
            // 
            // info59V0Time
            // 
            this.info59V0Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59V0Time.Appearance.Image")));
            this.info59V0Time.Appearance.Options.UseImage = true;
            this.info59V0Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59V0Time.AppearanceHovered.Image")));
            this.info59V0Time.AppearanceHovered.Options.UseImage = true;
            resources.ApplyResources(this.info59V0Time, "info59V0Time");
            this.info59V0Time.Name = "info59V0Time";
            this.info59V0Time.StyleController = this.layoutControl59V0;
            // 
            // trackbarThreshold59V0
            // 
            this.trackbarThreshold59V0.BottomEditValue = 0.05D;
            resources.ApplyResources(this.trackbarThreshold59V0, "trackbarThreshold59V0");
            this.trackbarThreshold59V0.Name = "trackbarThreshold59V0";
            trackBarLabelProperties3.EngineeringFormat = false;
            trackBarLabelProperties3.EngineeringFormatUnit = null;
            trackBarLabelProperties3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarLabelProperties3.FormatString = "{0} Urn";
            trackBarLabelProperties3.Image = null;
            trackBarLabelProperties3.ImageColor = System.Drawing.Color.Gray;
            trackBarLabelProperties3.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarLabelProperties3.ImageVisible = false;
            trackBarLabelProperties3.Multiplier = 0.01D;
            trackBarLabelProperties3.Offset = 0D;
            trackBarLabelProperties3.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarLabelProperties3.TextBorderColor = System.Drawing.Color.Empty;
            trackBarLabelProperties3.TextBorderVisible = false;
            trackBarLabelProperties3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarLabelProperties3.TextVisible = true;
            trackBarLabelProperties3.Visible = true;
            this.trackbarThreshold59V0.Properties.BottomThumbInfo = trackBarLabelProperties3;
            this.trackbarThreshold59V0.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackbarThreshold59V0.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarItemInfo11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo11.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo11.Text = "0.5 Urn";
            trackBarItemInfo11.Visible = true;
            this.trackbarThreshold59V0.Properties.MaxBottomInfo = trackBarItemInfo11;
            this.trackbarThreshold59V0.Properties.Maximum = 50;
            trackBarItemInfo12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo12.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo12.Text = null;
            trackBarItemInfo12.Visible = false;
            this.trackbarThreshold59V0.Properties.MaxTopInfo = trackBarItemInfo12;
            trackBarItemInfo13.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo13.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo13.Text = "0.05 Urn";
            trackBarItemInfo13.Visible = true;
            this.trackbarThreshold59V0.Properties.MinBottomInfo = trackBarItemInfo13;
            this.trackbarThreshold59V0.Properties.Minimum = 5;
            trackBarItemInfo14.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo14.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo14.Text = null;
            trackBarItemInfo14.Visible = false;
            this.trackbarThreshold59V0.Properties.MinTopInfo = trackBarItemInfo14;
            this.trackbarThreshold59V0.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackbarThreshold59V0.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            trackBarThumbInfo3.EngineeringFormat = false;
            trackBarThumbInfo3.EngineeringFormatUnit = null;
            trackBarThumbInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarThumbInfo3.FormatString = "59 V0";
            trackBarThumbInfo3.Image = null;
            trackBarThumbInfo3.ImageColor = System.Drawing.Color.Gray;
            trackBarThumbInfo3.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarThumbInfo3.ImageVisible = false;
            trackBarThumbInfo3.Multiplier = 1D;
            trackBarThumbInfo3.Offset = 0D;
            trackBarThumbInfo3.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarThumbInfo3.TextBorderColor = System.Drawing.Color.Empty;
            trackBarThumbInfo3.TextBorderVisible = false;
            trackBarThumbInfo3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            trackBarThumbInfo3.TextVisible = true;
            trackBarThumbInfo3.Visible = true;
            this.trackbarThreshold59V0.Properties.TopThumbInfo = trackBarThumbInfo3;
            this.trackbarThreshold59V0.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackbarThreshold59V0.StyleController = this.layoutControl59V0;
            this.trackbarThreshold59V0.TopEditValue = 5D;
            this.trackbarThreshold59V0.Value = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.layoutControl59V0;
            // 
            // info59V0Threshold
            // 
            this.info59V0Threshold.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59V0Threshold.Appearance.Image")));
            this.info59V0Threshold.Appearance.Options.UseImage = true;
            this.info59V0Threshold.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59V0Threshold.AppearanceHovered.Image")));
            this.info59V0Threshold.AppearanceHovered.Options.UseImage = true;
            resources.ApplyResources(this.info59V0Threshold, "info59V0Threshold");
            this.info59V0Threshold.Name = "info59V0Threshold";
            this.info59V0Threshold.StyleController = this.layoutControl59V0;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThreshold59V0,
            this.layoutControlGroupTime59V0,
            this.layoutControlGroupResetTime59V0});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(915, 354);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroupThreshold59V0
            // 
            this.layoutControlGroupThreshold59V0.GroupBordersVisible = false;
            this.layoutControlGroupThreshold59V0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutStatus59V0Threshold});
            this.layoutControlGroupThreshold59V0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThreshold59V0.Name = "layoutControlGroupThreshold59V0";
            this.layoutControlGroupThreshold59V0.Size = new System.Drawing.Size(895, 80);
            this.layoutControlGroupThreshold59V0.Tag = "Threshold59V0";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl5;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(63, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.info59V0Threshold;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(63, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.trackbarThreshold59V0;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(895, 60);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutStatus59V0Threshold
            // 
            this.layoutStatus59V0Threshold.Control = this.status59V0Threshold;
            this.layoutStatus59V0Threshold.Location = new System.Drawing.Point(83, 0);
            this.layoutStatus59V0Threshold.Name = "layoutStatus59V0Threshold";
            this.layoutStatus59V0Threshold.Size = new System.Drawing.Size(812, 20);
            this.layoutStatus59V0Threshold.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus59V0Threshold.TextVisible = false;
            // 
            // layoutControlGroupTime59V0
            // 
            this.layoutControlGroupTime59V0.GroupBordersVisible = false;
            this.layoutControlGroupTime59V0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutStatus59V0Time});
            this.layoutControlGroupTime59V0.Location = new System.Drawing.Point(0, 160);
            this.layoutControlGroupTime59V0.Name = "layoutControlGroupTime59V0";
            this.layoutControlGroupTime59V0.Size = new System.Drawing.Size(895, 174);
            this.layoutControlGroupTime59V0.Tag = "Time59V0";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl3;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(59, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.info59V0Time;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(59, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.trackbarTime59V0;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(895, 154);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutStatus59V0Time
            // 
            this.layoutStatus59V0Time.Control = this.status59V0Time;
            this.layoutStatus59V0Time.Location = new System.Drawing.Point(79, 0);
            this.layoutStatus59V0Time.Name = "layoutStatus59V0Time";
            this.layoutStatus59V0Time.Size = new System.Drawing.Size(816, 20);
            this.layoutStatus59V0Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus59V0Time.TextVisible = false;
            // 
            // layoutControlGroupResetTime59V0
            // 
            this.layoutControlGroupResetTime59V0.GroupBordersVisible = false;
            this.layoutControlGroupResetTime59V0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutStatus59V0ResetTime});
            this.layoutControlGroupResetTime59V0.Location = new System.Drawing.Point(0, 80);
            this.layoutControlGroupResetTime59V0.Name = "layoutControlGroupResetTime59V0";
            this.layoutControlGroupResetTime59V0.Size = new System.Drawing.Size(895, 80);
            this.layoutControlGroupResetTime59V0.Tag = "ResetTime59V0";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(70, 20);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.info59V0ResetTime;
            this.layoutControlItem11.Location = new System.Drawing.Point(70, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.trackbarResetTime59V0;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(895, 60);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutStatus59V0ResetTime
            // 
            this.layoutStatus59V0ResetTime.Control = this.status59V0ResetTime;
            this.layoutStatus59V0ResetTime.Location = new System.Drawing.Point(90, 0);
            this.layoutStatus59V0ResetTime.Name = "layoutStatus59V0ResetTime";
            this.layoutStatus59V0ResetTime.Size = new System.Drawing.Size(805, 20);
            this.layoutStatus59V0ResetTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus59V0ResetTime.TextVisible = false;
            // 
            // accordionContentContainer3
            // 
            this.accordionContentContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer3.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer3.Controls.Add(this.layoutControl27Vd);
            resources.ApplyResources(this.accordionContentContainer3, "accordionContentContainer3");
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            // 
            // layoutControl27Vd
            // 
            this.layoutControl27Vd.AllowCustomization = false;
            this.layoutControl27Vd.Controls.Add(this.status27VdThreshold);
            this.layoutControl27Vd.Controls.Add(this.labelControl8);
            this.layoutControl27Vd.Controls.Add(this.info27VdThreshold);
            this.layoutControl27Vd.Controls.Add(this.trackbarThreshold27Vd);
            resources.ApplyResources(this.layoutControl27Vd, "layoutControl27Vd");
            this.layoutControl27Vd.Name = "layoutControl27Vd";
            this.layoutControl27Vd.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(800, 114, 250, 350);
            this.layoutControl27Vd.Root = this.Root27Vd;
            // 
            // status27VdThreshold
            // 
            this.status27VdThreshold.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status27VdThreshold.Appearance.Image")));
            this.status27VdThreshold.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.status27VdThreshold, "status27VdThreshold");
            this.status27VdThreshold.Name = "status27VdThreshold";
            this.status27VdThreshold.StyleController = this.layoutControl27Vd;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            this.labelControl8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.StyleController = this.layoutControl27Vd;
            // 
            // info27VdThreshold
            // 
            this.info27VdThreshold.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info27VdThreshold.Appearance.Image")));
            this.info27VdThreshold.Appearance.Options.UseImage = true;
            this.info27VdThreshold.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info27VdThreshold.AppearanceHovered.Image")));
            this.info27VdThreshold.AppearanceHovered.Options.UseImage = true;
            resources.ApplyResources(this.info27VdThreshold, "info27VdThreshold");
            this.info27VdThreshold.Name = "info27VdThreshold";
            this.info27VdThreshold.StyleController = this.layoutControl27Vd;
            // 
            // trackbarThreshold27Vd
            // 
            this.trackbarThreshold27Vd.BottomEditValue = 0.05D;
            resources.ApplyResources(this.trackbarThreshold27Vd, "trackbarThreshold27Vd");
            this.trackbarThreshold27Vd.Name = "trackbarThreshold27Vd";
            trackBarLabelProperties4.EngineeringFormat = false;
            trackBarLabelProperties4.EngineeringFormatUnit = null;
            trackBarLabelProperties4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarLabelProperties4.FormatString = "{0} Un";
            trackBarLabelProperties4.Image = null;
            trackBarLabelProperties4.ImageColor = System.Drawing.Color.Gray;
            trackBarLabelProperties4.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarLabelProperties4.ImageVisible = false;
            trackBarLabelProperties4.Multiplier = 0.01D;
            trackBarLabelProperties4.Offset = 0D;
            trackBarLabelProperties4.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarLabelProperties4.TextBorderColor = System.Drawing.Color.Empty;
            trackBarLabelProperties4.TextBorderVisible = false;
            trackBarLabelProperties4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarLabelProperties4.TextVisible = true;
            trackBarLabelProperties4.Visible = true;
            this.trackbarThreshold27Vd.Properties.BottomThumbInfo = trackBarLabelProperties4;
            this.trackbarThreshold27Vd.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackbarThreshold27Vd.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarItemInfo16.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo16.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo16.Text = "0.5 Un";
            trackBarItemInfo16.Visible = true;
            this.trackbarThreshold27Vd.Properties.MaxBottomInfo = trackBarItemInfo16;
            this.trackbarThreshold27Vd.Properties.Maximum = 50;
            trackBarItemInfo17.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo17.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo17.Text = null;
            trackBarItemInfo17.Visible = false;
            this.trackbarThreshold27Vd.Properties.MaxTopInfo = trackBarItemInfo17;
            trackBarItemInfo18.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo18.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo18.Text = "0.05 Un";
            trackBarItemInfo18.Visible = true;
            this.trackbarThreshold27Vd.Properties.MinBottomInfo = trackBarItemInfo18;
            trackBarItemInfo19.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo19.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo19.Text = null;
            trackBarItemInfo19.Visible = false;
            this.trackbarThreshold27Vd.Properties.MinTopInfo = trackBarItemInfo19;
            this.trackbarThreshold27Vd.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackbarThreshold27Vd.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.ArrowKeysAndMouse;
            this.trackbarThreshold27Vd.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            trackBarThumbInfo4.EngineeringFormat = false;
            trackBarThumbInfo4.EngineeringFormatUnit = null;
            trackBarThumbInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarThumbInfo4.FormatString = "59 Vd";
            trackBarThumbInfo4.Image = null;
            trackBarThumbInfo4.ImageColor = System.Drawing.Color.Gray;
            trackBarThumbInfo4.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarThumbInfo4.ImageVisible = false;
            trackBarThumbInfo4.Multiplier = 1D;
            trackBarThumbInfo4.Offset = 0D;
            trackBarThumbInfo4.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarThumbInfo4.TextBorderColor = System.Drawing.Color.Empty;
            trackBarThumbInfo4.TextBorderVisible = false;
            trackBarThumbInfo4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            trackBarThumbInfo4.TextVisible = true;
            trackBarThumbInfo4.Visible = true;
            this.trackbarThreshold27Vd.Properties.TopThumbInfo = trackBarThumbInfo4;
            this.trackbarThreshold27Vd.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackbarThreshold27Vd.StyleController = this.layoutControl27Vd;
            this.trackbarThreshold27Vd.TopEditValue = 5D;
            this.trackbarThreshold27Vd.Value = 5;
            // 
            // Root27Vd
            // 
            this.Root27Vd.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root27Vd.GroupBordersVisible = false;
            this.Root27Vd.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThreshold27Vd});
            this.Root27Vd.Name = "Root";
            this.Root27Vd.Size = new System.Drawing.Size(915, 139);
            this.Root27Vd.Tag = "";
            this.Root27Vd.TextVisible = false;
            // 
            // layoutControlGroupThreshold27Vd
            // 
            this.layoutControlGroupThreshold27Vd.GroupBordersVisible = false;
            this.layoutControlGroupThreshold27Vd.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutStatus27VdThreshold,
            this.layoutControlItem18});
            this.layoutControlGroupThreshold27Vd.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThreshold27Vd.Name = "layoutControlGroupThreshold27Vd";
            this.layoutControlGroupThreshold27Vd.Size = new System.Drawing.Size(895, 119);
            this.layoutControlGroupThreshold27Vd.Tag = "Threshold27Vd";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl8;
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(63, 20);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.info27VdThreshold;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(63, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutStatus27VdThreshold
            // 
            this.layoutStatus27VdThreshold.Control = this.status27VdThreshold;
            this.layoutStatus27VdThreshold.Location = new System.Drawing.Point(83, 0);
            this.layoutStatus27VdThreshold.Name = "layoutStatus27VdThreshold";
            this.layoutStatus27VdThreshold.Size = new System.Drawing.Size(812, 20);
            this.layoutStatus27VdThreshold.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus27VdThreshold.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.trackbarThreshold27Vd;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(895, 99);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.layoutControl59Vi);
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControl59Vi
            // 
            this.layoutControl59Vi.Controls.Add(this.status59ViThreshold);
            this.layoutControl59Vi.Controls.Add(this.labelControl2);
            this.layoutControl59Vi.Controls.Add(this.info59ViThreshold);
            this.layoutControl59Vi.Controls.Add(this.trackbarThreshold59Vi);
            resources.ApplyResources(this.layoutControl59Vi, "layoutControl59Vi");
            this.layoutControl59Vi.Name = "layoutControl59Vi";
            this.layoutControl59Vi.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(800, 129, 250, 350);
            this.layoutControl59Vi.Root = this.Root59Vi;
            // 
            // status59ViThreshold
            // 
            this.status59ViThreshold.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59ViThreshold.Appearance.Image")));
            this.status59ViThreshold.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.status59ViThreshold, "status59ViThreshold");
            this.status59ViThreshold.Name = "status59ViThreshold";
            this.status59ViThreshold.StyleController = this.layoutControl59Vi;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl59Vi;
            // 
            // info59ViThreshold
            // 
            this.info59ViThreshold.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59ViThreshold.Appearance.Image")));
            this.info59ViThreshold.Appearance.Options.UseImage = true;
            this.info59ViThreshold.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59ViThreshold.AppearanceHovered.Image")));
            this.info59ViThreshold.AppearanceHovered.Options.UseImage = true;
            resources.ApplyResources(this.info59ViThreshold, "info59ViThreshold");
            this.info59ViThreshold.Name = "info59ViThreshold";
            this.info59ViThreshold.StyleController = this.layoutControl59Vi;
            // 
            // trackbarThreshold59Vi
            // 
            this.trackbarThreshold59Vi.BottomEditValue = 0.05D;
            resources.ApplyResources(this.trackbarThreshold59Vi, "trackbarThreshold59Vi");
            this.trackbarThreshold59Vi.Name = "trackbarThreshold59Vi";
            trackBarLabelProperties5.EngineeringFormat = false;
            trackBarLabelProperties5.EngineeringFormatUnit = null;
            trackBarLabelProperties5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarLabelProperties5.FormatString = "{0} Un";
            trackBarLabelProperties5.Image = null;
            trackBarLabelProperties5.ImageColor = System.Drawing.Color.Gray;
            trackBarLabelProperties5.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarLabelProperties5.ImageVisible = false;
            trackBarLabelProperties5.Multiplier = 0.01D;
            trackBarLabelProperties5.Offset = 0D;
            trackBarLabelProperties5.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarLabelProperties5.TextBorderColor = System.Drawing.Color.Empty;
            trackBarLabelProperties5.TextBorderVisible = false;
            trackBarLabelProperties5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarLabelProperties5.TextVisible = true;
            trackBarLabelProperties5.Visible = true;
            this.trackbarThreshold59Vi.Properties.BottomThumbInfo = trackBarLabelProperties5;
            this.trackbarThreshold59Vi.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackbarThreshold59Vi.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarItemInfo21.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo21.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo21.Text = "0.5 Un";
            trackBarItemInfo21.Visible = true;
            this.trackbarThreshold59Vi.Properties.MaxBottomInfo = trackBarItemInfo21;
            this.trackbarThreshold59Vi.Properties.Maximum = 50;
            trackBarItemInfo22.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo22.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo22.Text = null;
            trackBarItemInfo22.Visible = false;
            this.trackbarThreshold59Vi.Properties.MaxTopInfo = trackBarItemInfo22;
            trackBarItemInfo23.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo23.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo23.Text = "0.05 Un";
            trackBarItemInfo23.Visible = true;
            this.trackbarThreshold59Vi.Properties.MinBottomInfo = trackBarItemInfo23;
            this.trackbarThreshold59Vi.Properties.Minimum = 5;
            trackBarItemInfo24.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo24.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo24.Text = null;
            trackBarItemInfo24.Visible = false;
            this.trackbarThreshold59Vi.Properties.MinTopInfo = trackBarItemInfo24;
            this.trackbarThreshold59Vi.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackbarThreshold59Vi.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            trackBarThumbInfo5.EngineeringFormat = false;
            trackBarThumbInfo5.EngineeringFormatUnit = null;
            trackBarThumbInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarThumbInfo5.FormatString = "59 Vi";
            trackBarThumbInfo5.Image = null;
            trackBarThumbInfo5.ImageColor = System.Drawing.Color.Gray;
            trackBarThumbInfo5.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarThumbInfo5.ImageVisible = false;
            trackBarThumbInfo5.Multiplier = 1D;
            trackBarThumbInfo5.Offset = 0D;
            trackBarThumbInfo5.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarThumbInfo5.TextBorderColor = System.Drawing.Color.Empty;
            trackBarThumbInfo5.TextBorderVisible = false;
            trackBarThumbInfo5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            trackBarThumbInfo5.TextVisible = true;
            trackBarThumbInfo5.Visible = true;
            this.trackbarThreshold59Vi.Properties.TopThumbInfo = trackBarThumbInfo5;
            this.trackbarThreshold59Vi.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackbarThreshold59Vi.StyleController = this.layoutControl59Vi;
            this.trackbarThreshold59Vi.TopEditValue = 5D;
            this.trackbarThreshold59Vi.Value = 5;
            // 
            // Root59Vi
            // 
            this.Root59Vi.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root59Vi.GroupBordersVisible = false;
            this.Root59Vi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThreshold59Vi});
            this.Root59Vi.Name = "Root";
            this.Root59Vi.Size = new System.Drawing.Size(915, 137);
            this.Root59Vi.Tag = "";
            this.Root59Vi.TextVisible = false;
            // 
            // layoutControlGroupThreshold59Vi
            // 
            this.layoutControlGroupThreshold59Vi.GroupBordersVisible = false;
            this.layoutControlGroupThreshold59Vi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutStatus59ViThreshold,
            this.layoutControlItem14});
            this.layoutControlGroupThreshold59Vi.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThreshold59Vi.Name = "layoutControlGroupThreshold59Vi";
            this.layoutControlGroupThreshold59Vi.Size = new System.Drawing.Size(895, 117);
            this.layoutControlGroupThreshold59Vi.Tag = "Threshold59Vi";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl2;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(63, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.info59ViThreshold;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(63, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutStatus59ViThreshold
            // 
            this.layoutStatus59ViThreshold.Control = this.status59ViThreshold;
            this.layoutStatus59ViThreshold.Location = new System.Drawing.Point(83, 0);
            this.layoutStatus59ViThreshold.Name = "layoutStatus59ViThreshold";
            this.layoutStatus59ViThreshold.Size = new System.Drawing.Size(812, 20);
            this.layoutStatus59ViThreshold.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus59ViThreshold.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.trackbarThreshold59Vi;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(895, 97);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // accordionContentContainer4
            // 
            this.accordionContentContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer4.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer4.Controls.Add(this.layoutControl81V);
            resources.ApplyResources(this.accordionContentContainer4, "accordionContentContainer4");
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            // 
            // layoutControl81V
            // 
            this.layoutControl81V.Controls.Add(this.status81VResetTime);
            this.layoutControl81V.Controls.Add(this.labelControl4);
            this.layoutControl81V.Controls.Add(this.info81VResetTime);
            this.layoutControl81V.Controls.Add(this.trackbarResetTime81V);
            resources.ApplyResources(this.layoutControl81V, "layoutControl81V");
            this.layoutControl81V.Name = "layoutControl81V";
            this.layoutControl81V.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(781, 65, 450, 400);
            this.layoutControl81V.Root = this.Root81V;
            // 
            // status81VResetTime
            // 
            this.status81VResetTime.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81VResetTime.Appearance.Image")));
            this.status81VResetTime.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.status81VResetTime, "status81VResetTime");
            this.status81VResetTime.Name = "status81VResetTime";
            this.status81VResetTime.StyleController = this.layoutControl81V;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControl81V;
            // 
            // info81VResetTime
            // 
            this.info81VResetTime.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81VResetTime.Appearance.Image")));
            this.info81VResetTime.Appearance.Options.UseImage = true;
            this.info81VResetTime.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81VResetTime.AppearanceHovered.Image")));
            this.info81VResetTime.AppearanceHovered.Options.UseImage = true;
            resources.ApplyResources(this.info81VResetTime, "info81VResetTime");
            this.info81VResetTime.Name = "info81VResetTime";
            this.info81VResetTime.StyleController = this.layoutControl81V;
            // 
            // trackbarResetTime81V
            // 
            this.trackbarResetTime81V.BottomEditValue = 5D;
            resources.ApplyResources(this.trackbarResetTime81V, "trackbarResetTime81V");
            this.trackbarResetTime81V.Name = "trackbarResetTime81V";
            trackBarLabelProperties6.EngineeringFormat = false;
            trackBarLabelProperties6.EngineeringFormatUnit = null;
            trackBarLabelProperties6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarLabelProperties6.FormatString = "{0} s";
            trackBarLabelProperties6.Image = null;
            trackBarLabelProperties6.ImageColor = System.Drawing.Color.Gray;
            trackBarLabelProperties6.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarLabelProperties6.ImageVisible = false;
            trackBarLabelProperties6.Multiplier = 1D;
            trackBarLabelProperties6.Offset = 0D;
            trackBarLabelProperties6.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarLabelProperties6.TextBorderColor = System.Drawing.Color.Empty;
            trackBarLabelProperties6.TextBorderVisible = false;
            trackBarLabelProperties6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarLabelProperties6.TextVisible = true;
            trackBarLabelProperties6.Visible = true;
            this.trackbarResetTime81V.Properties.BottomThumbInfo = trackBarLabelProperties6;
            this.trackbarResetTime81V.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackbarResetTime81V.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarItemInfo26.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo26.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo26.Text = "240 s";
            trackBarItemInfo26.Visible = true;
            this.trackbarResetTime81V.Properties.MaxBottomInfo = trackBarItemInfo26;
            this.trackbarResetTime81V.Properties.Maximum = 240;
            trackBarItemInfo27.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo27.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo27.Text = null;
            trackBarItemInfo27.Visible = false;
            this.trackbarResetTime81V.Properties.MaxTopInfo = trackBarItemInfo27;
            trackBarItemInfo28.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo28.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo28.Text = "1 s";
            trackBarItemInfo28.Visible = true;
            this.trackbarResetTime81V.Properties.MinBottomInfo = trackBarItemInfo28;
            this.trackbarResetTime81V.Properties.Minimum = 1;
            trackBarItemInfo29.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            trackBarItemInfo29.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarItemInfo29.Text = null;
            trackBarItemInfo29.Visible = false;
            this.trackbarResetTime81V.Properties.MinTopInfo = trackBarItemInfo29;
            this.trackbarResetTime81V.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackbarResetTime81V.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            trackBarThumbInfo6.EngineeringFormat = false;
            trackBarThumbInfo6.EngineeringFormatUnit = null;
            trackBarThumbInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            trackBarThumbInfo6.FormatString = "81 V";
            trackBarThumbInfo6.Image = null;
            trackBarThumbInfo6.ImageColor = System.Drawing.Color.Gray;
            trackBarThumbInfo6.ImageOffset = new System.Drawing.Point(0, 0);
            trackBarThumbInfo6.ImageVisible = false;
            trackBarThumbInfo6.Multiplier = 1D;
            trackBarThumbInfo6.Offset = 0D;
            trackBarThumbInfo6.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            trackBarThumbInfo6.TextBorderColor = System.Drawing.Color.Empty;
            trackBarThumbInfo6.TextBorderVisible = false;
            trackBarThumbInfo6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            trackBarThumbInfo6.TextVisible = true;
            trackBarThumbInfo6.Visible = true;
            this.trackbarResetTime81V.Properties.TopThumbInfo = trackBarThumbInfo6;
            this.trackbarResetTime81V.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackbarResetTime81V.StyleController = this.layoutControl81V;
            this.trackbarResetTime81V.TopEditValue = 5D;
            this.trackbarResetTime81V.Value = 5;
            // 
            // Root81V
            // 
            this.Root81V.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root81V.GroupBordersVisible = false;
            this.Root81V.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupResetTime81V});
            this.Root81V.Name = "Root";
            this.Root81V.Size = new System.Drawing.Size(915, 139);
            this.Root81V.Tag = "";
            this.Root81V.TextVisible = false;
            // 
            // layoutControlGroupResetTime81V
            // 
            resources.ApplyResources(this.layoutControlGroupResetTime81V, "layoutControlGroupResetTime81V");
            this.layoutControlGroupResetTime81V.GroupBordersVisible = false;
            this.layoutControlGroupResetTime81V.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutStatus81VResetTime});
            this.layoutControlGroupResetTime81V.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupResetTime81V.Name = "layoutControlGroupResetTime81V";
            this.layoutControlGroupResetTime81V.Size = new System.Drawing.Size(895, 119);
            this.layoutControlGroupResetTime81V.Tag = "ResetTime81V";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl4;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(188, 20);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.info81VResetTime;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Location = new System.Drawing.Point(188, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.trackbarResetTime81V;
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(895, 99);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutStatus81VResetTime
            // 
            this.layoutStatus81VResetTime.Control = this.status81VResetTime;
            this.layoutStatus81VResetTime.Location = new System.Drawing.Point(208, 0);
            this.layoutStatus81VResetTime.Name = "layoutStatus81VResetTime";
            this.layoutStatus81VResetTime.Size = new System.Drawing.Size(687, 20);
            this.layoutStatus81VResetTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81VResetTime.TextVisible = false;
            // 
            // accordionElement59V0
            // 
            this.accordionElement59V0.ContentContainer = this.accordionContentContainer1;
            this.accordionElement59V0.Name = "accordionElement59V0";
            this.accordionElement59V0.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionElement59V0, "accordionElement59V0");
            // 
            // accordionElement59Vi
            // 
            this.accordionElement59Vi.ContentContainer = this.accordionContentContainer2;
            this.accordionElement59Vi.Name = "accordionElement59Vi";
            this.accordionElement59Vi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionElement59Vi, "accordionElement59Vi");
            // 
            // accordionElement27Vd
            // 
            this.accordionElement27Vd.ContentContainer = this.accordionContentContainer3;
            this.accordionElement27Vd.Name = "accordionElement27Vd";
            this.accordionElement27Vd.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionElement27Vd, "accordionElement27Vd");
            // 
            // accordionElement81V
            // 
            this.accordionElement81V.ContentContainer = this.accordionContentContainer4;
            this.accordionElement81V.Name = "accordionElement81V";
            this.accordionElement81V.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionElement81V, "accordionElement81V");
            // 
            // labelClose
            // 
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Appearance.Font")));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem16,
            this.layoutControlItem6});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 30D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 12D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 44D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 12D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5});
            this.layoutControlGroup1.Size = new System.Drawing.Size(941, 901);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 28D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition2,
            columnDefinition3});
            rowDefinition6.Height = 100D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6});
            this.layoutControlGroup2.Size = new System.Drawing.Size(921, 30);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.labelTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(19, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(893, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(893, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(23, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(28, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.accordionControl1;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(63, 25);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem16.Size = new System.Drawing.Size(921, 783);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(5, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem6.Size = new System.Drawing.Size(921, 44);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // configVoltageRestrained
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "configVoltageRestrained";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl59V0)).EndInit();
            this.layoutControl59V0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime59V0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime59V0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarTime59V0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarTime59V0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59V0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59V0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold59V0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59V0Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime59V0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59V0Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResetTime59V0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59V0ResetTime)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl27Vd)).EndInit();
            this.layoutControl27Vd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold27Vd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold27Vd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root27Vd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold27Vd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27VdThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl59Vi)).EndInit();
            this.layoutControl59Vi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59Vi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarThreshold59Vi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root59Vi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold59Vi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59ViThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.accordionContentContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl81V)).EndInit();
            this.layoutControl81V.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime81V.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarResetTime81V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root81V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResetTime81V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81VResetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl59V0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.LabelControl status59V0Time;
        private DevExpress.XtraEditors.LabelControl status59V0ResetTime;
        private DevExpress.XtraEditors.LabelControl status59V0Threshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus59V0Threshold;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElement59V0;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl info59V0Time;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl info59V0Threshold;
        private UxTrackBar trackbarTime59V0;
        private UxTrackBar trackbarThreshold59V0;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControl59Vi;
        private DevExpress.XtraLayout.LayoutControlGroup Root59Vi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElement59Vi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThreshold59V0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime59V0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus59V0Time;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl info59ViThreshold;
        private UxTrackBar trackbarThreshold59Vi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup Root27Vd;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraLayout.LayoutControl layoutControl27Vd;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElement27Vd;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl info27VdThreshold;
        private UxTrackBar trackbarThreshold27Vd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private UxTrackBar trackbarResetTime59V0;
        private DevExpress.XtraEditors.LabelControl info59V0ResetTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupResetTime59V0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraLayout.LayoutControl layoutControl81V;
        private DevExpress.XtraLayout.LayoutControlGroup Root81V;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElement81V;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl info81VResetTime;
        private UxTrackBar trackbarResetTime81V;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupResetTime81V;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl status59ViThreshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus59V0ResetTime;
        private DevExpress.XtraEditors.LabelControl status27VdThreshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus27VdThreshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus59ViThreshold;
        private DevExpress.XtraEditors.LabelControl status81VResetTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81VResetTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThreshold59Vi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThreshold27Vd;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
