namespace EkipConnect.Modules.Service.Diana
{
    partial class GeneralInfoView
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralInfoView));
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem1 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem2 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem3 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem4 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem5 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem6 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem7 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem8 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem9 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem10 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem11 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem12 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem13 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem14 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem15 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem16 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem17 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem18 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem19 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem20 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem21 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem22 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem23 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem24 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem25 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem26 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            EkipConnect.Modules.Service.Diana.UxRadioGroupItem uxRadioGroupItem27 = new EkipConnect.Modules.Service.Diana.UxRadioGroupItem();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbCustomScenario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.photoControl3 = new EkipConnect.Modules.Service.Diana.PhotoControl();
            this.photoControl2 = new EkipConnect.Modules.Service.Diana.PhotoControl();
            this.photoControl1 = new EkipConnect.Modules.Service.Diana.PhotoControl();
            this.radioDust = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioPanelProperty = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioVoltage = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioVibration = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioHumidity = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioSalt = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioTemperature = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.radioCorrosion = new EkipConnect.Modules.Service.Diana.UxRadioGroup();
            this.btnUploadPhoto = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLoadToBeProtected = new DevExpress.XtraEditors.TextEdit();
            this.textEditServIS = new DevExpress.XtraEditors.TextEdit();
            this.labelRmo = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.lblTechReport = new DevExpress.XtraEditors.LabelControl();
            this.lblCorrosiveEnvironment = new DevExpress.XtraEditors.LabelControl();
            this.lblEnvironmentTemperature = new DevExpress.XtraEditors.LabelControl();
            this.lblSaltLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblHumidityLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblDustLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblVibrations = new DevExpress.XtraEditors.LabelControl();
            this.lblVoltage = new DevExpress.XtraEditors.LabelControl();
            this.lblPanelProperty = new DevExpress.XtraEditors.LabelControl();
            this.lblScenario = new DevExpress.XtraEditors.LabelControl();
            this.dateEditMaintenanceDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutServIS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEnvPreset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLoadProtected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMaintenanceID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMaintenanceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomScenario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoadToBeProtected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEnvPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLoadProtected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMaintenanceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMaintenanceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cmbCustomScenario);
            this.layoutControl1.Controls.Add(this.photoControl3);
            this.layoutControl1.Controls.Add(this.photoControl2);
            this.layoutControl1.Controls.Add(this.photoControl1);
            this.layoutControl1.Controls.Add(this.radioDust);
            this.layoutControl1.Controls.Add(this.radioPanelProperty);
            this.layoutControl1.Controls.Add(this.radioVoltage);
            this.layoutControl1.Controls.Add(this.radioVibration);
            this.layoutControl1.Controls.Add(this.radioHumidity);
            this.layoutControl1.Controls.Add(this.radioSalt);
            this.layoutControl1.Controls.Add(this.radioTemperature);
            this.layoutControl1.Controls.Add(this.radioCorrosion);
            this.layoutControl1.Controls.Add(this.btnUploadPhoto);
            this.layoutControl1.Controls.Add(this.textEditLoadToBeProtected);
            this.layoutControl1.Controls.Add(this.textEditServIS);
            this.layoutControl1.Controls.Add(this.labelRmo);
            this.layoutControl1.Controls.Add(this.labelCompanyName);
            this.layoutControl1.Controls.Add(this.lblTechReport);
            this.layoutControl1.Controls.Add(this.lblCorrosiveEnvironment);
            this.layoutControl1.Controls.Add(this.lblEnvironmentTemperature);
            this.layoutControl1.Controls.Add(this.lblSaltLevel);
            this.layoutControl1.Controls.Add(this.lblHumidityLevel);
            this.layoutControl1.Controls.Add(this.lblDustLevel);
            this.layoutControl1.Controls.Add(this.lblVibrations);
            this.layoutControl1.Controls.Add(this.lblVoltage);
            this.layoutControl1.Controls.Add(this.lblPanelProperty);
            this.layoutControl1.Controls.Add(this.lblScenario);
            this.layoutControl1.Controls.Add(this.dateEditMaintenanceDate);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1272, 65, 650, 625);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cmbCustomScenario
            // 
            resources.ApplyResources(this.cmbCustomScenario, "cmbCustomScenario");
            this.cmbCustomScenario.Name = "cmbCustomScenario";
            this.cmbCustomScenario.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCustomScenario.Properties.Appearance.Font")));
            this.cmbCustomScenario.Properties.Appearance.Options.UseFont = true;
            this.cmbCustomScenario.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCustomScenario.Properties.AppearanceDropDown.Font")));
            this.cmbCustomScenario.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCustomScenario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCustomScenario.Properties.Buttons"))))});
            this.cmbCustomScenario.StyleController = this.layoutControl1;
            // 
            // photoControl3
            // 
            resources.ApplyResources(this.photoControl3, "photoControl3");
            this.photoControl3.Name = "photoControl3";
            this.photoControl3.Photo = null;
            // 
            // photoControl2
            // 
            resources.ApplyResources(this.photoControl2, "photoControl2");
            this.photoControl2.Name = "photoControl2";
            this.photoControl2.Photo = null;
            // 
            // photoControl1
            // 
            resources.ApplyResources(this.photoControl1, "photoControl1");
            this.photoControl1.Name = "photoControl1";
            this.photoControl1.Photo = null;
            // 
            // radioDust
            // 
            this.radioDust.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem1, "uxRadioGroupItem1");
            uxRadioGroupItem1.Value = 0;
            resources.ApplyResources(uxRadioGroupItem2, "uxRadioGroupItem2");
            uxRadioGroupItem2.Value = 1;
            resources.ApplyResources(uxRadioGroupItem3, "uxRadioGroupItem3");
            uxRadioGroupItem3.Value = 2;
            this.radioDust.Items.Add(uxRadioGroupItem1);
            this.radioDust.Items.Add(uxRadioGroupItem2);
            this.radioDust.Items.Add(uxRadioGroupItem3);
            resources.ApplyResources(this.radioDust, "radioDust");
            this.radioDust.Name = "radioDust";
            this.radioDust.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioDust.Value = 0;
            // 
            // radioPanelProperty
            // 
            this.radioPanelProperty.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem4, "uxRadioGroupItem4");
            uxRadioGroupItem4.Value = 0;
            resources.ApplyResources(uxRadioGroupItem5, "uxRadioGroupItem5");
            uxRadioGroupItem5.Value = 1;
            this.radioPanelProperty.Items.Add(uxRadioGroupItem4);
            this.radioPanelProperty.Items.Add(uxRadioGroupItem5);
            resources.ApplyResources(this.radioPanelProperty, "radioPanelProperty");
            this.radioPanelProperty.Name = "radioPanelProperty";
            this.radioPanelProperty.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioPanelProperty.Value = 0;
            // 
            // radioVoltage
            // 
            this.radioVoltage.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem6, "uxRadioGroupItem6");
            uxRadioGroupItem6.Value = 0;
            resources.ApplyResources(uxRadioGroupItem7, "uxRadioGroupItem7");
            uxRadioGroupItem7.Value = 1;
            resources.ApplyResources(uxRadioGroupItem8, "uxRadioGroupItem8");
            uxRadioGroupItem8.Value = 2;
            resources.ApplyResources(uxRadioGroupItem9, "uxRadioGroupItem9");
            uxRadioGroupItem9.Value = 3;
            resources.ApplyResources(uxRadioGroupItem10, "uxRadioGroupItem10");
            uxRadioGroupItem10.Value = 4;
            this.radioVoltage.Items.Add(uxRadioGroupItem6);
            this.radioVoltage.Items.Add(uxRadioGroupItem7);
            this.radioVoltage.Items.Add(uxRadioGroupItem8);
            this.radioVoltage.Items.Add(uxRadioGroupItem9);
            this.radioVoltage.Items.Add(uxRadioGroupItem10);
            resources.ApplyResources(this.radioVoltage, "radioVoltage");
            this.radioVoltage.Name = "radioVoltage";
            this.radioVoltage.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioVoltage.Value = 0;
            // 
            // radioVibration
            // 
            this.radioVibration.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem11, "uxRadioGroupItem11");
            uxRadioGroupItem11.Value = 0;
            resources.ApplyResources(uxRadioGroupItem12, "uxRadioGroupItem12");
            uxRadioGroupItem12.Value = 1;
            resources.ApplyResources(uxRadioGroupItem13, "uxRadioGroupItem13");
            uxRadioGroupItem13.Value = 2;
            this.radioVibration.Items.Add(uxRadioGroupItem11);
            this.radioVibration.Items.Add(uxRadioGroupItem12);
            this.radioVibration.Items.Add(uxRadioGroupItem13);
            resources.ApplyResources(this.radioVibration, "radioVibration");
            this.radioVibration.Name = "radioVibration";
            this.radioVibration.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioVibration.Value = 0;
            // 
            // radioHumidity
            // 
            this.radioHumidity.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem14, "uxRadioGroupItem14");
            uxRadioGroupItem14.Value = 0;
            resources.ApplyResources(uxRadioGroupItem15, "uxRadioGroupItem15");
            uxRadioGroupItem15.Value = 1;
            resources.ApplyResources(uxRadioGroupItem16, "uxRadioGroupItem16");
            uxRadioGroupItem16.Value = 2;
            this.radioHumidity.Items.Add(uxRadioGroupItem14);
            this.radioHumidity.Items.Add(uxRadioGroupItem15);
            this.radioHumidity.Items.Add(uxRadioGroupItem16);
            resources.ApplyResources(this.radioHumidity, "radioHumidity");
            this.radioHumidity.Name = "radioHumidity";
            this.radioHumidity.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioHumidity.Value = 0;
            // 
            // radioSalt
            // 
            this.radioSalt.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem17, "uxRadioGroupItem17");
            uxRadioGroupItem17.Value = 0;
            resources.ApplyResources(uxRadioGroupItem18, "uxRadioGroupItem18");
            uxRadioGroupItem18.Value = 1;
            resources.ApplyResources(uxRadioGroupItem19, "uxRadioGroupItem19");
            uxRadioGroupItem19.Value = 2;
            this.radioSalt.Items.Add(uxRadioGroupItem17);
            this.radioSalt.Items.Add(uxRadioGroupItem18);
            this.radioSalt.Items.Add(uxRadioGroupItem19);
            resources.ApplyResources(this.radioSalt, "radioSalt");
            this.radioSalt.Name = "radioSalt";
            this.radioSalt.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioSalt.Value = 0;
            // 
            // radioTemperature
            // 
            this.radioTemperature.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem20, "uxRadioGroupItem20");
            uxRadioGroupItem20.Value = 0;
            resources.ApplyResources(uxRadioGroupItem21, "uxRadioGroupItem21");
            uxRadioGroupItem21.Value = 1;
            resources.ApplyResources(uxRadioGroupItem22, "uxRadioGroupItem22");
            uxRadioGroupItem22.Value = 2;
            resources.ApplyResources(uxRadioGroupItem23, "uxRadioGroupItem23");
            uxRadioGroupItem23.Value = 3;
            resources.ApplyResources(uxRadioGroupItem24, "uxRadioGroupItem24");
            uxRadioGroupItem24.Value = 4;
            this.radioTemperature.Items.Add(uxRadioGroupItem20);
            this.radioTemperature.Items.Add(uxRadioGroupItem21);
            this.radioTemperature.Items.Add(uxRadioGroupItem22);
            this.radioTemperature.Items.Add(uxRadioGroupItem23);
            this.radioTemperature.Items.Add(uxRadioGroupItem24);
            resources.ApplyResources(this.radioTemperature, "radioTemperature");
            this.radioTemperature.Name = "radioTemperature";
            this.radioTemperature.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioTemperature.Value = 1;
            // 
            // radioCorrosion
            // 
            this.radioCorrosion.ColumnWidth = 128D;
            resources.ApplyResources(uxRadioGroupItem25, "uxRadioGroupItem25");
            uxRadioGroupItem25.Value = 0;
            resources.ApplyResources(uxRadioGroupItem26, "uxRadioGroupItem26");
            uxRadioGroupItem26.Value = 1;
            resources.ApplyResources(uxRadioGroupItem27, "uxRadioGroupItem27");
            uxRadioGroupItem27.Value = 2;
            this.radioCorrosion.Items.Add(uxRadioGroupItem25);
            this.radioCorrosion.Items.Add(uxRadioGroupItem26);
            this.radioCorrosion.Items.Add(uxRadioGroupItem27);
            resources.ApplyResources(this.radioCorrosion, "radioCorrosion");
            this.radioCorrosion.Name = "radioCorrosion";
            this.radioCorrosion.TextLocation = DevExpress.Utils.Locations.Top;
            this.radioCorrosion.Value = 0;
            // 
            // btnUploadPhoto
            // 
            this.btnUploadPhoto.AllowFocus = false;
            this.btnUploadPhoto.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnUploadPhoto.Appearance.Font")));
            this.btnUploadPhoto.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnUploadPhoto, "btnUploadPhoto");
            this.btnUploadPhoto.Name = "btnUploadPhoto";
            this.btnUploadPhoto.StyleController = this.layoutControl1;
            // 
            // textEditLoadToBeProtected
            // 
            resources.ApplyResources(this.textEditLoadToBeProtected, "textEditLoadToBeProtected");
            this.textEditLoadToBeProtected.Name = "textEditLoadToBeProtected";
            this.textEditLoadToBeProtected.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditLoadToBeProtected.Properties.Appearance.Font")));
            this.textEditLoadToBeProtected.Properties.Appearance.Options.UseFont = true;
            this.textEditLoadToBeProtected.StyleController = this.layoutControl1;
            // 
            // textEditServIS
            // 
            resources.ApplyResources(this.textEditServIS, "textEditServIS");
            this.textEditServIS.Name = "textEditServIS";
            this.textEditServIS.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditServIS.Properties.Appearance.Font")));
            this.textEditServIS.Properties.Appearance.Options.UseFont = true;
            this.textEditServIS.StyleController = this.layoutControl1;
            // 
            // labelRmo
            // 
            this.labelRmo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelRmo.Appearance.Font")));
            this.labelRmo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelRmo, "labelRmo");
            this.labelRmo.Name = "labelRmo";
            this.labelRmo.StyleController = this.layoutControl1;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCompanyName.Appearance.Font")));
            this.labelCompanyName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelCompanyName, "labelCompanyName");
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.StyleController = this.layoutControl1;
            // 
            // lblTechReport
            // 
            this.lblTechReport.AllowHtmlString = true;
            this.lblTechReport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTechReport.Appearance.Font")));
            this.lblTechReport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTechReport, "lblTechReport");
            this.lblTechReport.Name = "lblTechReport";
            this.lblTechReport.StyleController = this.layoutControl1;
            // 
            // lblCorrosiveEnvironment
            // 
            this.lblCorrosiveEnvironment.AllowHtmlString = true;
            this.lblCorrosiveEnvironment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCorrosiveEnvironment.Appearance.Font")));
            this.lblCorrosiveEnvironment.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCorrosiveEnvironment, "lblCorrosiveEnvironment");
            this.lblCorrosiveEnvironment.Name = "lblCorrosiveEnvironment";
            this.lblCorrosiveEnvironment.StyleController = this.layoutControl1;
            // 
            // lblEnvironmentTemperature
            // 
            this.lblEnvironmentTemperature.AllowHtmlString = true;
            this.lblEnvironmentTemperature.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEnvironmentTemperature.Appearance.Font")));
            this.lblEnvironmentTemperature.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblEnvironmentTemperature, "lblEnvironmentTemperature");
            this.lblEnvironmentTemperature.Name = "lblEnvironmentTemperature";
            this.lblEnvironmentTemperature.StyleController = this.layoutControl1;
            // 
            // lblSaltLevel
            // 
            this.lblSaltLevel.AllowHtmlString = true;
            this.lblSaltLevel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSaltLevel.Appearance.Font")));
            this.lblSaltLevel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblSaltLevel, "lblSaltLevel");
            this.lblSaltLevel.Name = "lblSaltLevel";
            this.lblSaltLevel.StyleController = this.layoutControl1;
            // 
            // lblHumidityLevel
            // 
            this.lblHumidityLevel.AllowHtmlString = true;
            this.lblHumidityLevel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblHumidityLevel.Appearance.Font")));
            this.lblHumidityLevel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblHumidityLevel, "lblHumidityLevel");
            this.lblHumidityLevel.Name = "lblHumidityLevel";
            this.lblHumidityLevel.StyleController = this.layoutControl1;
            // 
            // lblDustLevel
            // 
            this.lblDustLevel.AllowHtmlString = true;
            this.lblDustLevel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDustLevel.Appearance.Font")));
            this.lblDustLevel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDustLevel, "lblDustLevel");
            this.lblDustLevel.Name = "lblDustLevel";
            this.lblDustLevel.StyleController = this.layoutControl1;
            // 
            // lblVibrations
            // 
            this.lblVibrations.AllowHtmlString = true;
            this.lblVibrations.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVibrations.Appearance.Font")));
            this.lblVibrations.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblVibrations, "lblVibrations");
            this.lblVibrations.Name = "lblVibrations";
            this.lblVibrations.StyleController = this.layoutControl1;
            // 
            // lblVoltage
            // 
            this.lblVoltage.AllowHtmlString = true;
            this.lblVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVoltage.Appearance.Font")));
            this.lblVoltage.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblVoltage, "lblVoltage");
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.StyleController = this.layoutControl1;
            // 
            // lblPanelProperty
            // 
            this.lblPanelProperty.AllowHtmlString = true;
            this.lblPanelProperty.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPanelProperty.Appearance.Font")));
            this.lblPanelProperty.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblPanelProperty, "lblPanelProperty");
            this.lblPanelProperty.Name = "lblPanelProperty";
            this.lblPanelProperty.StyleController = this.layoutControl1;
            // 
            // lblScenario
            // 
            this.lblScenario.AllowHtmlString = true;
            this.lblScenario.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblScenario.Appearance.Font")));
            this.lblScenario.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblScenario, "lblScenario");
            this.lblScenario.Name = "lblScenario";
            this.lblScenario.StyleController = this.layoutControl1;
            // 
            // dateEditMaintenanceDate
            // 
            resources.ApplyResources(this.dateEditMaintenanceDate, "dateEditMaintenanceDate");
            this.dateEditMaintenanceDate.Name = "dateEditMaintenanceDate";
            this.dateEditMaintenanceDate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateEditTimestamp.Properties.Appearance.Font")));
            this.dateEditMaintenanceDate.Properties.Appearance.Options.UseFont = true;
            this.dateEditMaintenanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTimestamp.Properties.Buttons"))))});
            this.dateEditMaintenanceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTimestamp.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditMaintenanceDate.Properties.DisplayFormat.FormatString = "";
            this.dateEditMaintenanceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditMaintenanceDate.Properties.EditFormat.FormatString = "";
            this.dateEditMaintenanceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditMaintenanceDate.Properties.Mask.EditMask = resources.GetString("dateEditTimestamp.Properties.Mask.EditMask");
            this.dateEditMaintenanceDate.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.layoutControlGroup2,
            this.layoutControlItem9,
            this.simpleSeparator9,
            this.layoutControlItem23,
            this.layoutControlGroup4,
            this.simpleSeparator11,
            this.simpleSeparator10,
            this.layoutControlItem15,
            this.simpleSeparator6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(832, 1920);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblTechReport;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Size = new System.Drawing.Size(812, 39);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 39);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(812, 1);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCompanyName,
            this.layoutServIS,
            this.layoutEnvPreset,
            this.layoutLoadProtected,
            this.layoutControlItem16,
            this.layoutControlGroup3,
            this.layoutMaintenanceID,
            this.layoutMaintenanceDate});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 33.333333333333336D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 12D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 33.333333333333336D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 12D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 33.333333333333336D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition1.Height = 44D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition2.Height = 12D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 44D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition4.Height = 12D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 12D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 44D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 12D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 315D;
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(812, 531);
            // 
            // layoutCompanyName
            // 
            this.layoutCompanyName.Control = this.labelCompanyName;
            this.layoutCompanyName.Location = new System.Drawing.Point(0, 0);
            this.layoutCompanyName.Name = "layoutCompanyName";
            this.layoutCompanyName.Size = new System.Drawing.Size(254, 44);
            resources.ApplyResources(this.layoutCompanyName, "layoutCompanyName");
            this.layoutCompanyName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCompanyName.TextSize = new System.Drawing.Size(133, 15);
            // 
            // layoutServIS
            // 
            this.layoutServIS.Control = this.textEditServIS;
            this.layoutServIS.Location = new System.Drawing.Point(0, 56);
            this.layoutServIS.Name = "layoutServIS";
            this.layoutServIS.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutServIS.Size = new System.Drawing.Size(254, 44);
            resources.ApplyResources(this.layoutServIS, "layoutServIS");
            this.layoutServIS.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutServIS.TextSize = new System.Drawing.Size(133, 15);
            // 
            // layoutEnvPreset
            // 
            this.layoutEnvPreset.Control = this.cmbCustomScenario;
            this.layoutEnvPreset.Location = new System.Drawing.Point(533, 56);
            this.layoutEnvPreset.Name = "layoutEnvPreset";
            this.layoutEnvPreset.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutEnvPreset.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutEnvPreset.Size = new System.Drawing.Size(255, 44);
            resources.ApplyResources(this.layoutEnvPreset, "layoutEnvPreset");
            this.layoutEnvPreset.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutEnvPreset.TextSize = new System.Drawing.Size(133, 15);
            // 
            // layoutLoadProtected
            // 
            this.layoutLoadProtected.Control = this.textEditLoadToBeProtected;
            this.layoutLoadProtected.Location = new System.Drawing.Point(266, 56);
            this.layoutLoadProtected.Name = "layoutLoadProtected";
            this.layoutLoadProtected.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutLoadProtected.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutLoadProtected.Size = new System.Drawing.Size(255, 44);
            resources.ApplyResources(this.layoutLoadProtected, "layoutLoadProtected");
            this.layoutLoadProtected.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutLoadProtected.TextSize = new System.Drawing.Size(133, 15);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnUploadPhoto;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Size = new System.Drawing.Size(254, 44);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 180);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 33.333333333333336D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 33.333333333333336D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 33.333333333333336D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition6,
            columnDefinition7,
            columnDefinition8});
            rowDefinition10.Height = 100D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition10});
            this.layoutControlGroup3.OptionsTableLayoutItem.ColumnSpan = 5;
            this.layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutControlGroup3.Size = new System.Drawing.Size(788, 315);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.photoControl1;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(254, 291);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.photoControl2;
            this.layoutControlItem26.Location = new System.Drawing.Point(254, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem26.Size = new System.Drawing.Size(255, 291);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.photoControl3;
            this.layoutControlItem27.Location = new System.Drawing.Point(509, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem27.Size = new System.Drawing.Size(255, 291);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutMaintenanceID
            // 
            this.layoutMaintenanceID.Control = this.labelRmo;
            this.layoutMaintenanceID.Location = new System.Drawing.Point(266, 0);
            this.layoutMaintenanceID.Name = "layoutMaintenanceID";
            this.layoutMaintenanceID.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutMaintenanceID.Size = new System.Drawing.Size(255, 44);
            resources.ApplyResources(this.layoutMaintenanceID, "layoutMaintenanceID");
            this.layoutMaintenanceID.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMaintenanceID.TextSize = new System.Drawing.Size(133, 15);
            // 
            // layoutMaintenanceDate
            // 
            this.layoutMaintenanceDate.Control = this.dateEditMaintenanceDate;
            this.layoutMaintenanceDate.Location = new System.Drawing.Point(533, 0);
            this.layoutMaintenanceDate.Name = "layoutMaintenanceDate";
            this.layoutMaintenanceDate.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutMaintenanceDate.Size = new System.Drawing.Size(255, 44);
            resources.ApplyResources(this.layoutMaintenanceDate, "layoutMaintenanceDate");
            this.layoutMaintenanceDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMaintenanceDate.TextSize = new System.Drawing.Size(133, 15);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblPanelProperty;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 572);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Size = new System.Drawing.Size(812, 39);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(0, 611);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(812, 1);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.radioPanelProperty;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 612);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Size = new System.Drawing.Size(812, 118);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Enabled = false;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem17,
            this.layoutControlItem3,
            this.simpleSeparator3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.simpleSeparator4,
            this.layoutControlItem24,
            this.simpleSeparator7,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.simpleSeparator8,
            this.simpleSeparator2,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.simpleSeparator5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 771);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(812, 1129);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblCorrosiveEnvironment;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.radioCorrosion;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblEnvironmentTemperature;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 315);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(788, 1);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblSaltLevel;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblHumidityLevel;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 474);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 473);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(788, 1);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.radioDust;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 671);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 789);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(788, 1);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.radioVibration;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 829);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.radioVoltage;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 987);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 947);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(788, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 157);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(788, 1);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.radioTemperature;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(278, 118);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.radioSalt;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 355);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.radioHumidity;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 513);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(121, 118);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Size = new System.Drawing.Size(788, 118);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblVoltage;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 948);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblVibrations;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 790);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblDustLevel;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 632);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Size = new System.Drawing.Size(788, 39);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 631);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(788, 1);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 730);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(812, 1);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 770);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(812, 1);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblScenario;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 731);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(98, 39);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Size = new System.Drawing.Size(812, 39);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 571);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(812, 1);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "GeneralInfoView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomScenario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoadToBeProtected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEnvPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLoadProtected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMaintenanceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMaintenanceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblTechReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LabelControl lblCorrosiveEnvironment;
        private DevExpress.XtraEditors.LabelControl lblEnvironmentTemperature;
        private DevExpress.XtraEditors.LabelControl lblSaltLevel;
        private DevExpress.XtraEditors.LabelControl lblHumidityLevel;
        private DevExpress.XtraEditors.LabelControl lblDustLevel;
        private DevExpress.XtraEditors.LabelControl lblVibrations;
        private DevExpress.XtraEditors.LabelControl lblVoltage;
        private DevExpress.XtraEditors.LabelControl lblPanelProperty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraEditors.SimpleButton btnUploadPhoto;
        private DevExpress.XtraEditors.TextEdit textEditLoadToBeProtected;
        private DevExpress.XtraEditors.TextEdit textEditServIS;
        private DevExpress.XtraEditors.LabelControl labelRmo;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutCompanyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutMaintenanceID;
        private DevExpress.XtraLayout.LayoutControlItem layoutServIS;
        private DevExpress.XtraLayout.LayoutControlItem layoutEnvPreset;
        private DevExpress.XtraLayout.LayoutControlItem layoutLoadProtected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private UxRadioGroup radioCorrosion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private UxRadioGroup radioTemperature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private UxRadioGroup radioSalt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private UxRadioGroup radioDust;
        private UxRadioGroup radioPanelProperty;
        private UxRadioGroup radioVoltage;
        private UxRadioGroup radioVibration;
        private UxRadioGroup radioHumidity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private PhotoControl photoControl3;
        private PhotoControl photoControl2;
        private PhotoControl photoControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCustomScenario;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraEditors.LabelControl lblScenario;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutMaintenanceDate;
        private DevExpress.XtraEditors.DateEdit dateEditMaintenanceDate;
    }
}
