/*
 * Shows a settings panel for device options and keeps it in sync with a configuration view model.
 * The constructor builds the controls, fills the time-zone list and the two SNTP location
 * segments, and wires the sync and close labels. Setting a non-null ViewModel then binds each
 * editor to a view-model property in both directions. It also binds the view model's capability
 * flags one way onto this control's own bool properties, and those show, hide or disable layout
 * rows. The Configure button hands off to the view model and then closes the hosting form.
 */
using DevExpress.XtraBars.Ribbon.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using EkipConnect.Models;
using EkipConnect.Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Styling comes from ThemedControl: ApplyTheme below is the override that re-styles the layout
    /// when a theme is applied.
    /// </summary>
    public class ModuleProviderConfigurationControl : ThemedControl
    {
        /// <summary>
        /// InitializeComponent must run first because populateControls and initEventHandlers use
        /// the controls it creates; no binding happens here, since the view model is assigned later
        /// through ViewModel.
        /// </summary>
        public ModuleProviderConfigurationControl()
        {
            InitializeComponent();
            populateControls();

            // Init event handlers
            initEventHandlers();
        }

        private ModuleProviderConfigurationViewModel _viewModel;
        /// <summary>
        /// Assigning a non-null value runs bindView, so every binding and the Configure and Restore
        /// handlers are set up at assignment time; a null assignment clears the field but leaves
        /// earlier bindings in place.
        /// </summary>
        public ModuleProviderConfigurationViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// Each entry becomes both the display text and the edit value of a combo item, so the view
        /// model's TimeZone receives and must supply the whole string, for example "(UTC+05:30)
        /// Chennai; Kolkata; Mumbai; New Delhi".
        /// </summary>
        private readonly string[] _emax2TimeZones = new string[]
        {
            "(UTC-12:00) International Date Line West",
            "(UTC-11:00) Coordinated Universal Time-11",
            "(UTC-10:00) Hawaii",
            "(UTC-09:00) Alaska",
            "(UTC-08:00) Baja California",
            "(UTC-08:00) Pacific Time (US and Canada)",
            "(UTC-07:00) Arizona",
            "(UTC-07:00) Chihuahua; La Paz; Mazatlan",
            "(UTC-07:00) Mountain Time (US and Canada)",
            "(UTC-06:00) Central America",
            "(UTC-06:00) Central Time (Us and Canada)",
            "(UTC-06:00) Guadalajara; Mexico City; Monterrey",
            "(UTC-06:00) Saskatchewan",
            "(UTC-05:00) Bogota; Lima; Quito",
            "(UTC-05:00) Eastern Time (US and Canada)",
            "(UTC-05:00) Indiana (East)",
            "(UTC-04:30)",
            "(UTC-04:00) Asuncion; Caracas",
            "(UTC-04:00) Atlantic Time (Canada)",
            "(UTC-04:00) Cuiaba",
            "(UTC-04:00) Georgetown; La Paz; Manaus; San Juan",
            "(UTC-04:00) Santiago",
            "(UTC-03:30) Newfoundland",
            "(UTC-03:00) Brasilia",
            "(UTC-03:00) Buenos Aires",
            "(UTC-03:00) Cayenne; Fortaleza",
            "(UTC-03:00) Greenland",
            "(UTC-03:00) Montevideo",
            "(UTC-03:00) Salvador",
            "(UTC-02:00) Mid Atlantic",
            "(UTC-01:00) Azores",
            "(UTC-01:00) Cape Verde Is. ",
            "(UTC+00:00) Casablanca",
            "(UTC+00:00) Coordinated Universal Time",
            "(UTC+00:00) Dublin; Edinburgh; Lisbon; London",
            "(UTC+00:00) Monrovia; Reykjavik",
            "(UTC+01:00) Amsterdam; Berlin; Bern; Rome; Stockholm; Vienna",
            "(UTC+01:00) Belgrade; Bratislava; Budapest; Ljubljana; Prague",
            "(UTC+01:00) Brussels; Copenhagen; Madrid; Paris",
            "(UTC+01:00) Sarajevo; Skopje; Warsaw; Zagreb",
            "(UTC+01:00) West Central Africa",
            "(UTC+01:00) Windhoek",
            "(UTC+02:00) Athens; Bucharest; Amman",
            "(UTC+02:00) Beirut",
            "(UTC+02:00) Cairo",
            "(UTC+02:00) Damascus",
            "(UTC+02:00) E. Europe; Kaliningrad; Minsk",
            "(UTC+02:00) Harare; Pretoria",
            "(UTC+02:00) Helsinky; Kyiv; Riga; Sofia; Tallin; Vilnius",
            "(UTC+02:00)",
            "(UTC+02:00) Jerusalem",
            "(UTC+03:00)",
            "(UTC+03:00) Baghdad; Istanbul; Moscow; St. Petersburg; Volgograd",
            "(UTC+03:00)",
            "(UTC+03:00) Kuwait; Riyadh",
            "(UTC+03:00) Nairobi",
            "(UTC+03:30) Teheran",
            "(UTC+04:00) Abu Dhabi; Muscat",
            "(UTC+04:00) Baku",
            "(UTC+04:00)",
            "(UTC+04:00) Port Louis",
            "(UTC+04:00) Tblisi",
            "(UTC+04:00) Yerevan",
            "(UTC+04:30) Kabul",
            "(UTC+05:00) Islamabad; Karachi",
            "(UTC+05:00) Tashkent; Ekaterinburg",
            "(UTC+05:30) Chennai; Kolkata; Mumbai; New Delhi",
            "(UTC+05:30) Sri Jayawardenepura",
            "(UTC+05:45) Kathmandu",
            "(UTC+06:00) Astana",
            "(UTC+06:00) Dhaka",
            "(UTC+06:00)",
            "(UTC+06:30) Yangoon (Rangoon)",
            "(UTC+07:00) Bangkok; Hanoi; Jakarta",
            "(UTC+07:00) Novosibirsk; Krasnoyarsk",
            "(UTC+08:00) Beijing; Chongqing; Hong Kong; Urumqi",
            "(UTC+08:00)",
            "(UTC+08:00) Kuala Lumpur; Singapore; Irkutsk",
            "(UTC+08:00) Perth",
            "(UTC+08:00) Taipei",
            "(UTC+08:00) Ulaanbaatar",
            "(UTC+09:00)",
            "(UTC+09:00) Osaka; Sapporo; Tokio",
            "(UTC+09:00) Seoul; Yakutsk",
            "(UTC+09:30) Adelaide",
            "(UTC+09:30) Darwin",
            "(UTC+10:00) Brisbane",
            "(UTC+10:00) Canberra; Melbourne; Sydney",
            "(UTC+10:00) Guam; Port Moresby",
            "(UTC+10:00) Hobart; Vladivostok",
            "(UTC+10:00)",
            "(UTC+11:00) Solomon Is.; New Caledonia; Magadan",
            "(UTC+11:00)",
            "(UTC+12:00) Auckland; Wellington",
            "(UTC+12:00) Fiji",
            "(UTC+12:00)",
            "(UTC+13:00) Samoa"
        };

        /// <summary>
        /// Fills list-type editors before any binding exists, so a bound TimeZone or
        /// SNTPServerLocation value can match an existing item or segment.
        /// </summary>
        private void populateControls()
        {
            // Clearing first means a repeated call does not leave duplicate time-zone items.
            cmbTimeZone.Properties.Items.Clear();

            foreach (var timeZone in _emax2TimeZones)
            {
                cmbTimeZone.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(timeZone, timeZone));
            }

            // Segments get indices in the order they are added: External is 0 and Internal is 1.
            // The SelectedIndex binding casts these indices straight to SNTPServerLocationType, so
            // this order must match the enum's numbering.
            segmentSntpLocation.SegmentCollection.Add(new Segment() { ResourceName = "External" });
            segmentSntpLocation.SegmentCollection.Add(new Segment() { ResourceName = "Internal" });
        }

        private void initEventHandlers()
        {
            // DateTime.Now is local time; the two-way binding on dateEdit1 then pushes it into the
            // view model's DateTime as soon as the edit value changes.
            lblSync.Click += (s, e) =>
            {
                // Instead of syncing from server time (as we want this to be a silent
                // action), just update the date/time field with the current date/time
                dateEdit1.EditValue = DateTime.Now;
            };

            lblClose.Click += (s, e) =>
            {
                // Close parent control
                close();
            };
        }

        /// <summary>
        /// Binding is skipped for null because every SetBinding call below dereferences the view
        /// model as its data source.
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            // Gives the layout control its own binding context for the editors it hosts, and the
            // bindings below are created inside it.
            layoutControl1.UseLocalBindingContext = true;

            // Bind the control properties with the view model properties
            DataBinder.SetBinding(
                this, "Master485Visible",
                _viewModel, "ModbusRtuPresent", BindingType.OneWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The first binding and the others in this block target this control's bool properties
            // rather than editors; each setter turns the view-model flag into row visibility or
            // enabled state.
            DataBinder.SetBinding(
                this, "Master485Enabled",
                _viewModel, "AllowModbusRtuMaster", BindingType.OneWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
                this, "TcpClientVisible",
                _viewModel, "ModbusTcpPresent", BindingType.OneWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
                this, "RemoteFirmwareUpdateVisible",
                _viewModel, "RemoteFirmwareUpdateVisible", BindingType.OneWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The converter unboxes SNTPServerLocation and shows the address row only for
            // Internal, so switching the segment to External hides txtSntpAddress straight away.
            DataBinder.SetBinding(
                this, "SntpAddressVisible",
                _viewModel, "SNTPServerLocation", BindingType.OneWay,
               (x) => (SNTPServerLocationType)x == SNTPServerLocationType.Internal, null, DataSourceUpdateMode.OnPropertyChanged);

            // The designer limits this box to 10 characters, so TagName is only ever written with
            // at most 10 characters from here.
            DataBinder.SetBinding(
                txtTageName, "Text",
                _viewModel, "TagName", BindingType.TwoWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
                dateEdit1, "EditValue",
                _viewModel, "DateTime", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
                cmbTimeZone, "EditValue",
                _viewModel, "TimeZone", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
                toggleDaylightSaving, "EditValue",
                _viewModel, "DaylightSaving", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
               toggleIotEnabled, "EditValue",
               _viewModel, "IotEnabled", BindingType.TwoWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
               toggleCrlEnabled, "EditValue",
               _viewModel, "CrlEnabled", BindingType.TwoWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
               toggleClockUpdateHardeningEnabled, "EditValue",
               _viewModel, "ClockUpdateHardeningEnabled", BindingType.TwoWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            // OnPropertyChanged pushes each toggle flip into the view model immediately rather
            // than on focus loss; the same holds for every two-way binding here.
            DataBinder.SetBinding(
            toggle485Master, "EditValue",
                _viewModel, "ModbusRtuMaster", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
               toggleTCPClient, "EditValue",
               _viewModel, "ModbusTcpClient", BindingType.TwoWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            // This one uses the plain WinForms DataBindings.Add with formatting enabled instead of
            // DataBinder; it is still two-way and writes back on every change.
            toggleRemoteFirmwareUpdate.DataBindings.Add("EditValue",
                _viewModel,
                "RemoteFirmwareUpdate",
                true,
                DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
                toggleSntpEnabled, "EditValue",
                _viewModel, "SNTPClientEnabled", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Index and enum are converted by casting: a selected index of 1 becomes the enum
            // value with number 1, and an enum value becomes its number as the index. The designer
            // starts SelectedIndex at -1, so the bound value replaces that placeholder.
            DataBinder.SetBinding(
               segmentSntpLocation, "SelectedIndex",
               _viewModel, "SNTPServerLocation", BindingType.TwoWay,
               x => (int)x, x => (SNTPServerLocationType)x, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(
               txtSntpAddress, "Text",
               _viewModel, "SNTPServerAddress", BindingType.TwoWay,
               null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Configure runs before close, so if Configure throws, the form stays open with the
            // edited values.
            btnConfigure.Click += (s, e) =>
            {
                _viewModel.Configure();
                close();
            };

            // The form stays open here; the editors show the restored values only through the
            // bindings above.
            lblRestoreDefault.Click += (s, e) =>
            {
                _viewModel.RestoreDefaults();
            };
        }

        /// <summary>
        /// ParentForm is null when the control is not hosted in a form, and the null-conditional
        /// call makes close do nothing then.
        /// </summary>
        private void close()
        {
            ParentForm?.Close();
        }

        /// <summary>
        /// The getter reads Visible while the setter writes Visibility through the DevExpress bool
        /// converter; the one-way bindings use the setter.
        /// </summary>
        public bool Master485Visible
        {
            get { return layout485Master.Visible; }
            set { layout485Master.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value); }
        }
        /// <summary>
        /// Unlike the visibility properties, this leaves the RS-485 row on screen but greys it out
        /// when AllowModbusRtuMaster is false.
        /// </summary>
        public bool Master485Enabled
        {
            get { return layout485Master.Enabled; }
            set { layout485Master.Enabled = value; }
        }
        public bool TcpClientVisible
        {
            get { return layoutTcpClient.Visible; }
            set { layoutTcpClient.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value); }
        }

        public bool RemoteFirmwareUpdateVisible
        {
            get { return layoutRemoteFirmwareUpdate.Visible; }
            set { layoutRemoteFirmwareUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value); }
        }

        /// <summary>
        /// Driven only by the SNTP location converter in bindView, not by the SNTP enabled toggle.
        /// </summary>
        public bool SntpAddressVisible
        {
            get { return layoutSNTPAddress.Visible; }
            set { layoutSNTPAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value); }
        }

        /// <summary>
        /// Only the root group, the Configure button and the Restore label are re-themed; every
        /// other editor keeps the colours set in InitializeComponent.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(btnConfigure, theme, false);
            ThemeHelper.ApplyTheme(lblRestoreDefault, theme, true);
        }

        /// <summary>
        /// Disposes the components container only when it is non-null, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges every control. Text, fonts, masks and glyphs come from the resource
        /// file, and the BeginInit and EndInit pairs hold back layout until all properties are set.
        /// Row positions in layoutGroupParams set the on-screen order: tag name, time, time zone,
        /// daylight saving, IoT, CRL, clock hardening, RS-485, TCP, firmware, SNTP rows, Restore,
        /// Configure.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleProviderConfigurationControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblRestoreDefault = new DevExpress.XtraEditors.LabelControl();
            this.toggleClockUpdateHardeningEnabled = new UxToggleSwitch();
            this.toggleCrlEnabled = new UxToggleSwitch();
            this.btnConfigure = new DevExpress.XtraEditors.SimpleButton();
            this.txtSntpAddress = new IPAddressTextbox();
            this.segmentSntpLocation = new SegmentedControl();
            this.toggleSntpEnabled = new UxToggleSwitch();
            this.lblClose = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceCheck = new DevExpress.XtraEditors.LabelControl();
            this.txtTageName = new DevExpress.XtraEditors.TextEdit();
            this.toggleIotEnabled = new UxToggleSwitch();
            this.toggle485Master = new UxToggleSwitch();
            this.toggleTCPClient = new UxToggleSwitch();
            this.toggleDaylightSaving = new UxToggleSwitch();
            this.toggleRemoteFirmwareUpdate = new UxToggleSwitch();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.lblSync = new DevExpress.XtraEditors.LabelControl();
            this.cmbTimeZone = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupRight = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTagName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIoTEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSendData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout485Master = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTcpClient = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDaylightSaving = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRemoteFirmwareUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSNTPEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSNTPLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSNTPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCRLEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutClockUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupWarning = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleClockUpdateHardeningEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleCrlEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSntpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSntpEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleIotEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggle485Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTCPClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleDaylightSaving.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRemoteFirmwareUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIoTEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSendData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout485Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTcpClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDaylightSaving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRemoteFirmwareUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSNTPEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSNTPLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSNTPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCRLEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutClockUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblRestoreDefault);
            this.layoutControl1.Controls.Add(this.toggleClockUpdateHardeningEnabled);
            this.layoutControl1.Controls.Add(this.toggleCrlEnabled);
            this.layoutControl1.Controls.Add(this.btnConfigure);
            this.layoutControl1.Controls.Add(this.txtSntpAddress);
            this.layoutControl1.Controls.Add(this.segmentSntpLocation);
            this.layoutControl1.Controls.Add(this.toggleSntpEnabled);
            this.layoutControl1.Controls.Add(this.lblClose);
            this.layoutControl1.Controls.Add(this.lblDeviceCheck);
            this.layoutControl1.Controls.Add(this.txtTageName);
            this.layoutControl1.Controls.Add(this.toggleIotEnabled);
            this.layoutControl1.Controls.Add(this.toggle485Master);
            this.layoutControl1.Controls.Add(this.toggleTCPClient);
            this.layoutControl1.Controls.Add(this.toggleDaylightSaving);
            this.layoutControl1.Controls.Add(this.toggleRemoteFirmwareUpdate);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.lblSync);
            this.layoutControl1.Controls.Add(this.cmbTimeZone);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1021, 274, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblRestoreDefault
            // 
            resources.ApplyResources(this.lblRestoreDefault, "lblRestoreDefault");
            this.lblRestoreDefault.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblRestoreDefault.Appearance.Font")));
            this.lblRestoreDefault.Appearance.Options.UseFont = true;
            this.lblRestoreDefault.Appearance.Options.UseTextOptions = true;
            this.lblRestoreDefault.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRestoreDefault.Name = "lblRestoreDefault";
            this.lblRestoreDefault.StyleController = this.layoutControl1;
            // 
            // toggleClockUpdateHardeningEnabled
            // 
            resources.ApplyResources(this.toggleClockUpdateHardeningEnabled, "toggleClockUpdateHardeningEnabled");
            this.toggleClockUpdateHardeningEnabled.AutoSizeInLayoutControl = true;
            this.toggleClockUpdateHardeningEnabled.Name = "toggleClockUpdateHardeningEnabled";
            this.toggleClockUpdateHardeningEnabled.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleClockUpdateHardeningEnabled.Properties.Appearance.Font")));
            this.toggleClockUpdateHardeningEnabled.Properties.Appearance.Options.UseFont = true;
            this.toggleClockUpdateHardeningEnabled.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleClockUpdateHardeningEnabled.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleClockUpdateHardeningEnabled.Properties.GlyphVerticalAlignment")));
            this.toggleClockUpdateHardeningEnabled.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleClockUpdateHardeningEnabled.Properties.OffText = resources.GetString("toggleClockUpdateHardeningEnabled.Properties.OffText");
            this.toggleClockUpdateHardeningEnabled.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleClockUpdateHardeningEnabled.Properties.OnText = resources.GetString("toggleClockUpdateHardeningEnabled.Properties.OnText");
            this.toggleClockUpdateHardeningEnabled.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleClockUpdateHardeningEnabled.StyleController = this.layoutControl1;
            // 
            // toggleCrlEnabled
            // 
            resources.ApplyResources(this.toggleCrlEnabled, "toggleCrlEnabled");
            this.toggleCrlEnabled.AutoSizeInLayoutControl = true;
            this.toggleCrlEnabled.Name = "toggleCrlEnabled";
            this.toggleCrlEnabled.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleCrlEnabled.Properties.Appearance.Font")));
            this.toggleCrlEnabled.Properties.Appearance.Options.UseFont = true;
            this.toggleCrlEnabled.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleCrlEnabled.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleCrlEnabled.Properties.GlyphVerticalAlignment")));
            this.toggleCrlEnabled.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleCrlEnabled.Properties.OffText = resources.GetString("toggleCrlEnabled.Properties.OffText");
            this.toggleCrlEnabled.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleCrlEnabled.Properties.OnText = resources.GetString("toggleCrlEnabled.Properties.OnText");
            this.toggleCrlEnabled.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleCrlEnabled.StyleController = this.layoutControl1;
            // 
            // btnConfigure
            // 
            resources.ApplyResources(this.btnConfigure, "btnConfigure");
            this.btnConfigure.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnConfigure.Appearance.Font")));
            this.btnConfigure.Appearance.Options.UseFont = true;
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.StyleController = this.layoutControl1;
            // 
            // txtSntpAddress
            // 
            resources.ApplyResources(this.txtSntpAddress, "txtSntpAddress");
            this.txtSntpAddress.Name = "txtSntpAddress";
            this.txtSntpAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSntpAddress.Properties.Appearance.Font")));
            this.txtSntpAddress.Properties.Appearance.Options.UseFont = true;
            this.txtSntpAddress.Properties.Mask.EditMask = resources.GetString("txtSntpAddress.Properties.Mask.EditMask");
            this.txtSntpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSntpAddress.Properties.Mask.MaskType")));
            this.txtSntpAddress.StyleController = this.layoutControl1;
            // 
            // segmentSntpLocation
            // 
            resources.ApplyResources(this.segmentSntpLocation, "segmentSntpLocation");
            this.segmentSntpLocation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("segmentSntpLocation.Appearance.Font")));
            this.segmentSntpLocation.Appearance.Options.UseFont = true;
            this.segmentSntpLocation.Name = "segmentSntpLocation";
            this.segmentSntpLocation.NormalBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.segmentSntpLocation.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.segmentSntpLocation.SegmentHeigth = 29;
            this.segmentSntpLocation.SelectedBackColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.segmentSntpLocation.SelectedForeColor = System.Drawing.Color.White;
            this.segmentSntpLocation.SelectedIndex = -1;
            // 
            // toggleSntpEnabled
            // 
            resources.ApplyResources(this.toggleSntpEnabled, "toggleSntpEnabled");
            this.toggleSntpEnabled.AutoSizeInLayoutControl = true;
            this.toggleSntpEnabled.Name = "toggleSntpEnabled";
            this.toggleSntpEnabled.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleSntpEnabled.Properties.Appearance.Font")));
            this.toggleSntpEnabled.Properties.Appearance.Options.UseFont = true;
            this.toggleSntpEnabled.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleSntpEnabled.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleSntpEnabled.Properties.GlyphVerticalAlignment")));
            this.toggleSntpEnabled.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleSntpEnabled.Properties.OffText = resources.GetString("toggleSntpEnabled.Properties.OffText");
            this.toggleSntpEnabled.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleSntpEnabled.Properties.OnText = resources.GetString("toggleSntpEnabled.Properties.OnText");
            this.toggleSntpEnabled.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleSntpEnabled.StyleController = this.layoutControl1;
            // 
            // lblClose
            // 
            resources.ApplyResources(this.lblClose, "lblClose");
            this.lblClose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.lblClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblClose.Appearance.Image")));
            this.lblClose.Appearance.Options.UseImage = true;
            this.lblClose.Name = "lblClose";
            this.lblClose.StyleController = this.layoutControl1;
            // 
            // lblDeviceCheck
            // 
            resources.ApplyResources(this.lblDeviceCheck, "lblDeviceCheck");
            this.lblDeviceCheck.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeviceCheck.Appearance.Font")));
            this.lblDeviceCheck.Appearance.Options.UseFont = true;
            this.lblDeviceCheck.Name = "lblDeviceCheck";
            this.lblDeviceCheck.StyleController = this.layoutControl1;
            // 
            // txtTageName
            // 
            resources.ApplyResources(this.txtTageName, "txtTageName");
            this.txtTageName.Name = "txtTageName";
            this.txtTageName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTageName.Properties.Appearance.Font")));
            this.txtTageName.Properties.Appearance.Options.UseFont = true;
            this.txtTageName.Properties.MaxLength = 10;
            this.txtTageName.StyleController = this.layoutControl1;
            // 
            // toggleIotEnabled
            // 
            resources.ApplyResources(this.toggleIotEnabled, "toggleIotEnabled");
            this.toggleIotEnabled.AutoSizeInLayoutControl = true;
            this.toggleIotEnabled.Name = "toggleIotEnabled";
            this.toggleIotEnabled.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleIotEnabled.Properties.Appearance.Font")));
            this.toggleIotEnabled.Properties.Appearance.Options.UseFont = true;
            this.toggleIotEnabled.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleIotEnabled.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleIotEnabled.Properties.GlyphVerticalAlignment")));
            this.toggleIotEnabled.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleIotEnabled.Properties.OffText = resources.GetString("toggleIotEnabled.Properties.OffText");
            this.toggleIotEnabled.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleIotEnabled.Properties.OnText = resources.GetString("toggleIotEnabled.Properties.OnText");
            this.toggleIotEnabled.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleIotEnabled.StyleController = this.layoutControl1;
            // 
            // toggle485Master
            // 
            resources.ApplyResources(this.toggle485Master, "toggle485Master");
            this.toggle485Master.AutoSizeInLayoutControl = true;
            this.toggle485Master.Name = "toggle485Master";
            this.toggle485Master.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggle485Master.Properties.Appearance.Font")));
            this.toggle485Master.Properties.Appearance.Options.UseFont = true;
            this.toggle485Master.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggle485Master.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggle485Master.Properties.GlyphVerticalAlignment")));
            this.toggle485Master.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggle485Master.Properties.OffText = resources.GetString("toggle485Master.Properties.OffText");
            this.toggle485Master.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggle485Master.Properties.OnText = resources.GetString("toggle485Master.Properties.OnText");
            this.toggle485Master.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggle485Master.StyleController = this.layoutControl1;
            // 
            // toggleTCPClient
            // 
            resources.ApplyResources(this.toggleTCPClient, "toggleTCPClient");
            this.toggleTCPClient.AutoSizeInLayoutControl = true;
            this.toggleTCPClient.Name = "toggleTCPClient";
            this.toggleTCPClient.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleTCPClient.Properties.Appearance.Font")));
            this.toggleTCPClient.Properties.Appearance.Options.UseFont = true;
            this.toggleTCPClient.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleTCPClient.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleTCPClient.Properties.GlyphVerticalAlignment")));
            this.toggleTCPClient.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleTCPClient.Properties.OffText = resources.GetString("toggleTCPClient.Properties.OffText");
            this.toggleTCPClient.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleTCPClient.Properties.OnText = resources.GetString("toggleTCPClient.Properties.OnText");
            this.toggleTCPClient.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleTCPClient.StyleController = this.layoutControl1;
            // 
            // toggleDaylightSaving
            // 
            resources.ApplyResources(this.toggleDaylightSaving, "toggleDaylightSaving");
            this.toggleDaylightSaving.AutoSizeInLayoutControl = true;
            this.toggleDaylightSaving.Name = "toggleDaylightSaving";
            this.toggleDaylightSaving.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleDaylightSaving.Properties.Appearance.Font")));
            this.toggleDaylightSaving.Properties.Appearance.Options.UseFont = true;
            this.toggleDaylightSaving.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleDaylightSaving.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleDaylightSaving.Properties.GlyphVerticalAlignment")));
            this.toggleDaylightSaving.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleDaylightSaving.Properties.OffText = resources.GetString("toggleDaylightSaving.Properties.OffText");
            this.toggleDaylightSaving.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleDaylightSaving.Properties.OnText = resources.GetString("toggleDaylightSaving.Properties.OnText");
            this.toggleDaylightSaving.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleDaylightSaving.StyleController = this.layoutControl1;
            // 
            // toggleRemoteFirmwareUpdate
            // 
            resources.ApplyResources(this.toggleRemoteFirmwareUpdate, "toggleRemoteFirmwareUpdate");
            this.toggleRemoteFirmwareUpdate.AutoSizeInLayoutControl = true;
            this.toggleRemoteFirmwareUpdate.Name = "toggleRemoteFirmwareUpdate";
            this.toggleRemoteFirmwareUpdate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleRemoteFirmwareUpdate.Properties.Appearance.Font")));
            this.toggleRemoteFirmwareUpdate.Properties.Appearance.Options.UseFont = true;
            this.toggleRemoteFirmwareUpdate.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleRemoteFirmwareUpdate.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleRemoteFirmwareUpdate.Properties.GlyphVerticalAlignment")));
            this.toggleRemoteFirmwareUpdate.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleRemoteFirmwareUpdate.Properties.OffText = resources.GetString("toggleRemoteFirmwareUpdate.Properties.OffText");
            this.toggleRemoteFirmwareUpdate.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleRemoteFirmwareUpdate.Properties.OnText = resources.GetString("toggleRemoteFirmwareUpdate.Properties.OnText");
            this.toggleRemoteFirmwareUpdate.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleRemoteFirmwareUpdate.StyleController = this.layoutControl1;
            // 
            // dateEdit1
            // 
            resources.ApplyResources(this.dateEdit1, "dateEdit1");
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateEdit1.Properties.Appearance.Font")));
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("dateEdit1.Properties.AppearanceDropDown.Font")));
            this.dateEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.Buttons"))))});
            this.dateEdit1.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEdit1.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEdit1.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEdit1.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit1.Properties.DisplayFormat.FormatString = "dd MMMM yyyy HH:mm:ss";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit1.Properties.Mask.EditMask = resources.GetString("dateEdit1.Properties.Mask.EditMask");
            this.dateEdit1.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit1.StyleController = this.layoutControl1;
            // 
            // lblSync
            // 
            resources.ApplyResources(this.lblSync, "lblSync");
            this.lblSync.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.lblSync.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblSync.Appearance.Image")));
            this.lblSync.Appearance.Options.UseImage = true;
            this.lblSync.Name = "lblSync";
            this.lblSync.StyleController = this.layoutControl1;
            // 
            // cmbTimeZone
            // 
            resources.ApplyResources(this.cmbTimeZone, "cmbTimeZone");
            this.cmbTimeZone.Name = "cmbTimeZone";
            this.cmbTimeZone.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbTimeZone.Properties.Appearance.Font")));
            this.cmbTimeZone.Properties.Appearance.Options.UseFont = true;
            this.cmbTimeZone.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbTimeZone.Properties.AppearanceDropDown.Font")));
            this.cmbTimeZone.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbTimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTimeZone.Properties.Buttons"))))});
            this.cmbTimeZone.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbTimeZone.Properties.GlyphAlignment")));
            this.cmbTimeZone.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutGroupRight});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.layoutControlGroup1.Size = new System.Drawing.Size(638, 848);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGroupRight
            // 
            resources.ApplyResources(this.layoutGroupRight, "layoutGroupRight");
            this.layoutGroupRight.GroupBordersVisible = false;
            this.layoutGroupRight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutGroupParams,
                this.layoutGroupWarning,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.emptySpaceItem4});
            this.layoutGroupRight.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupRight.Name = "layoutGroupRight";
            this.layoutGroupRight.Size = new System.Drawing.Size(592, 798);
            this.layoutGroupRight.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutGroupParams
            // 
            resources.ApplyResources(this.layoutGroupParams, "layoutGroupParams");
            this.layoutGroupParams.GroupBordersVisible = false;
            this.layoutGroupParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutTagName,
                this.layoutIoTEnabled,
                this.layoutSendData,
                this.layout485Master,
                this.layoutTcpClient,
                this.layoutDaylightSaving,
                this.layoutRemoteFirmwareUpdate,
                this.layoutTime,
                this.layoutControlItem7,
                this.layoutTimeZone,
                this.layoutSNTPEnabled,
                this.layoutSNTPLocation,
                this.layoutSNTPAddress,
                this.layoutCRLEnabled,
                this.layoutClockUpdate,
                this.layoutControlItem16,
                this.emptySpaceItem1});
            this.layoutGroupParams.Location = new System.Drawing.Point(0, 57);
            this.layoutGroupParams.Name = "layoutGroupParams";
            this.layoutGroupParams.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupParams.Size = new System.Drawing.Size(592, 713);
            // 
            // layoutTagName
            // 
            resources.ApplyResources(this.layoutTagName, "layoutTagName");
            this.layoutTagName.Control = this.txtTageName;
            this.layoutTagName.FillControlToClientArea = false;
            this.layoutTagName.Location = new System.Drawing.Point(0, 0);
            this.layoutTagName.Name = "layoutTagName";
            this.layoutTagName.Size = new System.Drawing.Size(592, 26);
            this.layoutTagName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTagName.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutIoTEnabled
            // 
            resources.ApplyResources(this.layoutIoTEnabled, "layoutIoTEnabled");
            this.layoutIoTEnabled.Control = this.toggleIotEnabled;
            this.layoutIoTEnabled.FillControlToClientArea = false;
            this.layoutIoTEnabled.Location = new System.Drawing.Point(0, 114);
            this.layoutIoTEnabled.Name = "layoutIoTEnabled";
            this.layoutIoTEnabled.Size = new System.Drawing.Size(592, 28);
            this.layoutIoTEnabled.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutIoTEnabled.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutSendData
            // 
            resources.ApplyResources(this.layoutSendData, "layoutSendData");
            this.layoutSendData.Control = this.btnConfigure;
            this.layoutSendData.FillControlToClientArea = false;
            this.layoutSendData.Location = new System.Drawing.Point(0, 408);
            this.layoutSendData.MaxSize = new System.Drawing.Size(0, 49);
            this.layoutSendData.MinSize = new System.Drawing.Size(590, 49);
            this.layoutSendData.Name = "layoutSendData";
            this.layoutSendData.Size = new System.Drawing.Size(592, 49);
            this.layoutSendData.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutSendData.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutSendData.TextSize = new System.Drawing.Size(335, 15);
            this.layoutSendData.TextToControlDistance = 10;
            // 
            // layout485Master
            // 
            resources.ApplyResources(this.layout485Master, "layout485Master");
            this.layout485Master.Control = this.toggle485Master;
            this.layout485Master.FillControlToClientArea = false;
            this.layout485Master.Location = new System.Drawing.Point(0, 198);
            this.layout485Master.Name = "layout485Master";
            this.layout485Master.Size = new System.Drawing.Size(592, 28);
            this.layout485Master.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutTcpClient
            // 
            resources.ApplyResources(this.layoutTcpClient, "layoutTcpClient");
            this.layoutTcpClient.Control = this.toggleTCPClient;
            this.layoutTcpClient.FillControlToClientArea = false;
            this.layoutTcpClient.Location = new System.Drawing.Point(0, 226);
            this.layoutTcpClient.Name = "layoutTcpClient";
            this.layoutTcpClient.Size = new System.Drawing.Size(592, 28);
            this.layoutTcpClient.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutDaylightSaving
            // 
            resources.ApplyResources(this.layoutDaylightSaving, "layoutDaylightSaving");
            this.layoutDaylightSaving.Control = this.toggleDaylightSaving;
            this.layoutDaylightSaving.FillControlToClientArea = false;
            this.layoutDaylightSaving.Location = new System.Drawing.Point(0, 86);
            this.layoutDaylightSaving.Name = "layoutDaylightSaving";
            this.layoutDaylightSaving.Size = new System.Drawing.Size(592, 28);
            this.layoutDaylightSaving.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutRemoteFirmwareUpdate
            // 
            resources.ApplyResources(this.layoutRemoteFirmwareUpdate, "layoutRemoteFirmwareUpdate");
            this.layoutRemoteFirmwareUpdate.Control = this.toggleRemoteFirmwareUpdate;
            this.layoutRemoteFirmwareUpdate.FillControlToClientArea = false;
            this.layoutRemoteFirmwareUpdate.Location = new System.Drawing.Point(0, 254);
            this.layoutRemoteFirmwareUpdate.Name = "layoutRemoteFirmwareUpdate";
            this.layoutRemoteFirmwareUpdate.Size = new System.Drawing.Size(592, 28);
            this.layoutRemoteFirmwareUpdate.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutTime
            // 
            resources.ApplyResources(this.layoutTime, "layoutTime");
            this.layoutTime.Control = this.dateEdit1;
            this.layoutTime.FillControlToClientArea = false;
            this.layoutTime.Location = new System.Drawing.Point(0, 26);
            this.layoutTime.Name = "layoutTime";
            this.layoutTime.Size = new System.Drawing.Size(559, 34);
            this.layoutTime.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.lblSync;
            this.layoutControlItem7.Location = new System.Drawing.Point(559, 26);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(33, 34);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(33, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(33, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutTimeZone
            // 
            resources.ApplyResources(this.layoutTimeZone, "layoutTimeZone");
            this.layoutTimeZone.Control = this.cmbTimeZone;
            this.layoutTimeZone.FillControlToClientArea = false;
            this.layoutTimeZone.Location = new System.Drawing.Point(0, 60);
            this.layoutTimeZone.Name = "layoutTimeZone";
            this.layoutTimeZone.Size = new System.Drawing.Size(592, 26);
            this.layoutTimeZone.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutSNTPEnabled
            // 
            resources.ApplyResources(this.layoutSNTPEnabled, "layoutSNTPEnabled");
            this.layoutSNTPEnabled.Control = this.toggleSntpEnabled;
            this.layoutSNTPEnabled.FillControlToClientArea = false;
            this.layoutSNTPEnabled.Location = new System.Drawing.Point(0, 282);
            this.layoutSNTPEnabled.Name = "layoutSNTPEnabled";
            this.layoutSNTPEnabled.Size = new System.Drawing.Size(592, 28);
            this.layoutSNTPEnabled.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutSNTPLocation
            // 
            resources.ApplyResources(this.layoutSNTPLocation, "layoutSNTPLocation");
            this.layoutSNTPLocation.Control = this.segmentSntpLocation;
            this.layoutSNTPLocation.Location = new System.Drawing.Point(0, 310);
            this.layoutSNTPLocation.Name = "layoutSNTPLocation";
            this.layoutSNTPLocation.Size = new System.Drawing.Size(592, 33);
            this.layoutSNTPLocation.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutSNTPAddress
            // 
            resources.ApplyResources(this.layoutSNTPAddress, "layoutSNTPAddress");
            this.layoutSNTPAddress.Control = this.txtSntpAddress;
            this.layoutSNTPAddress.Location = new System.Drawing.Point(0, 343);
            this.layoutSNTPAddress.Name = "layoutSNTPAddress";
            this.layoutSNTPAddress.Size = new System.Drawing.Size(592, 26);
            this.layoutSNTPAddress.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutCRLEnabled
            // 
            resources.ApplyResources(this.layoutCRLEnabled, "layoutCRLEnabled");
            this.layoutCRLEnabled.Control = this.toggleCrlEnabled;
            this.layoutCRLEnabled.FillControlToClientArea = false;
            this.layoutCRLEnabled.Location = new System.Drawing.Point(0, 142);
            this.layoutCRLEnabled.Name = "layoutCRLEnabled";
            this.layoutCRLEnabled.Size = new System.Drawing.Size(592, 28);
            this.layoutCRLEnabled.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCRLEnabled.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutClockUpdate
            // 
            resources.ApplyResources(this.layoutClockUpdate, "layoutClockUpdate");
            this.layoutClockUpdate.Control = this.toggleClockUpdateHardeningEnabled;
            this.layoutClockUpdate.FillControlToClientArea = false;
            this.layoutClockUpdate.Location = new System.Drawing.Point(0, 170);
            this.layoutClockUpdate.Name = "layoutClockUpdate";
            this.layoutClockUpdate.Size = new System.Drawing.Size(592, 28);
            this.layoutClockUpdate.TextSize = new System.Drawing.Size(199, 15);
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.lblRestoreDefault;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(197, 39);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(592, 39);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 457);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(590, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(590, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(592, 256);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupWarning
            // 
            resources.ApplyResources(this.layoutGroupWarning, "layoutGroupWarning");
            this.layoutGroupWarning.GroupBordersVisible = false;
            this.layoutGroupWarning.Location = new System.Drawing.Point(0, 770);
            this.layoutGroupWarning.Name = "layoutGroupWarning";
            this.layoutGroupWarning.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupWarning.Size = new System.Drawing.Size(592, 28);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblDeviceCheck;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(559, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.lblClose;
            this.layoutControlItem4.Location = new System.Drawing.Point(559, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(33, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(33, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(33, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 23);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(12, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(592, 23);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ModuleProviderConfigurationControl
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ModuleProviderConfigurationControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleClockUpdateHardeningEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleCrlEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSntpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSntpEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleIotEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggle485Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTCPClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleDaylightSaving.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRemoteFirmwareUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIoTEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSendData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout485Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTcpClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDaylightSaving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRemoteFirmwareUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSNTPEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSNTPLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSNTPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCRLEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutClockUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null in this class, so the null check in Dispose leaves it untouched.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Bound two-way to TagName.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTageName;
        private UxToggleSwitch toggleIotEnabled;
        private DevExpress.XtraEditors.SimpleButton btnConfigure;
        private UxToggleSwitch toggle485Master;
        private UxToggleSwitch toggleTCPClient;
        private UxToggleSwitch toggleDaylightSaving;
        private UxToggleSwitch toggleRemoteFirmwareUpdate;
        /// <summary>
        /// Bound two-way to DateTime and shown as "dd MMMM yyyy HH:mm:ss"; the sync label
        /// overwrites it with the local clock.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl lblSync;
        /// <summary>
        /// Items come only from the time-zone array, and the string values bind two-way to
        /// TimeZone.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeZone;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupParams;
        private DevExpress.XtraLayout.LayoutControlItem layoutTagName;
        private DevExpress.XtraLayout.LayoutControlItem layoutIoTEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutSendData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Row hidden by ModbusRtuPresent and disabled by AllowModbusRtuMaster, through the
        /// Master485 properties.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layout485Master;
        private DevExpress.XtraLayout.LayoutControlItem layoutTcpClient;
        private DevExpress.XtraLayout.LayoutControlItem layoutDaylightSaving;
        private DevExpress.XtraLayout.LayoutControlItem layoutRemoteFirmwareUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutTimeZone;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupWarning;
        private DevExpress.XtraEditors.LabelControl lblDeviceCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Shown only when the SNTP location is Internal; its text binds two-way to
        /// SNTPServerAddress.
        /// </summary>
        private IPAddressTextbox txtSntpAddress;
        /// <summary>
        /// Segment order defines the enum mapping used by the SelectedIndex binding.
        /// </summary>
        private SegmentedControl segmentSntpLocation;
        private UxToggleSwitch toggleSntpEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutSNTPEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutSNTPLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutSNTPAddress;
        private UxToggleSwitch toggleClockUpdateHardeningEnabled;
        private UxToggleSwitch toggleCrlEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutCRLEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutClockUpdate;
        private DevExpress.XtraEditors.LabelControl lblRestoreDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
