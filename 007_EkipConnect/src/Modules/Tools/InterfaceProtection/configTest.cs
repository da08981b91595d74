/*
 * Provides a WinForms panel that shows voltage and frequency readings, lets the user pick an
 * output and a voltage source for a voltage-restrained test, and offers Read and Write buttons.
 * Assigning ViewModel drops the old view model's handlers and binds every control once the new one
 * reports Valid, binding again on each ValidityChanged. The output combo's items are rebuilt from
 * InterfaceProtection.Outputs when the protection changes, and their status icons are refreshed on
 * OutputChanged. The buttons are matched by Tag and await the view model's Read or Write, and the
 * close label is reported through CloseClick.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using System;
using System.Data;
using System.Linq;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Derives from configControl and overrides its ApplyTheme hook to recolour the button panel.
    /// </summary>
    public class configTest : configControl
    {
        #region Fields

        /// <summary>
        /// These three indices must match the order of the AddImage calls in initControl: Ok image
        /// at 0, Circled Dot at 1, Error at 2.
        /// </summary>
        private const int IMGINDEX_PRESENT = 0;
        private const int IMGINDEX_BUSY = 1;
        private const int IMGINDEX_NOTPRESENT = 2;

        /// <summary>
        /// Assigned only through the ViewModel setter, which also moves the event subscriptions.
        /// </summary>
        private configTestViewModel _viewModel;

        /// <summary>
        /// bindControl can run many times (on each ValidityChanged and for each new view model), so
        /// this flag keeps the ButtonClick lambda from being added twice. The lambda reads
        /// _viewModel at click time, so it always acts on the current view model.
        /// </summary>
        private bool _commandsBound;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainerParams;
        private DevExpress.XtraLayout.LayoutControl layoutControlPlantParameters;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainerVoltageRestrained;
        private DevExpress.XtraLayout.LayoutControl layoutControlTestVoltage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementOverFrequency;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementUnderFrequency;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbVoltageRestrainedSource;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbVoltageRestrainedOutput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblFrequency;
        private DevExpress.XtraEditors.LabelControl lblU31;
        private DevExpress.XtraEditors.LabelControl lblU23;
        private DevExpress.XtraEditors.LabelControl lblU12;
        private DevExpress.XtraEditors.LabelControl lbl27Vd;
        private DevExpress.XtraEditors.LabelControl lbl59Vi;
        private DevExpress.XtraEditors.LabelControl lbl59V0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit chkBackupForTestFeedback;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBackupForTestFeedback;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because initControl and initEventHandlers use the
        /// controls it creates.
        /// </summary>
        public configTest()
        {
            InitializeComponent();
            initControl();
            initEventHandlers();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter unhooks the previous instance before storing the new one. Null is accepted
        /// and leaves the panel unbound, because onSetViewModel returns early.
        /// </summary>
        public configTestViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != null) detachViewModel(_viewModel);
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// Looks the button up on every access; First throws if no button carries this tag.
        /// </summary>
        private WindowsUIButton btnRead => windowsUIButtonPanel1.Buttons.OfType<WindowsUIButton>().First(x => (string)x.Tag == "btnTagRead");

        private WindowsUIButton btnWrite => windowsUIButtonPanel1.Buttons.OfType<WindowsUIButton>().First(x => (string)x.Tag == "btnTagWrite");

        /// <summary>
        /// Serves as a one-way binding target for the view model's AllowRead, which enables or
        /// disables the Read button.
        /// </summary>
        public bool AllowRead
        {
            get => btnRead.Enabled;
            set => btnRead.Enabled = value;
        }

        public bool AllowWrite
        {
            get => btnWrite.Enabled;
            set => btnWrite.Enabled = value;
        }

        /// <summary>
        /// The getter reads the layout item's Visible, while the setter writes Visibility through
        /// the converter; a one-way binding from AllowUseBackupOutputForTestFeedback drives it.
        /// </summary>
        public bool BackupOutputForTestFeedbackVisible
        {
            get => layoutItemBackupForTestFeedback.Visible;
            set => layoutItemBackupForTestFeedback.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The 16x16 collection serves as both the large and small images of the output combo, so
        /// one index picks the same icon in either view. The source combo gets four fixed entries
        /// whose values are VoltageRestrainedTestType members; image index -1 shows no icon.
        /// Clearing StyleController here overrides the designer's link to layoutControl1.
        /// </summary>
        private void initControl()
        {
            var imgColl = new ImageCollection();
            imgColl.ImageSize = new System.Drawing.Size(16, 16);
            imgColl.AddImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Ok-16.png"), "Present");
            imgColl.AddImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Circled Dot-16.png"), "Busy");
            imgColl.AddImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Error-16.png"), "NotPresent");
            cmbVoltageRestrainedOutput.Properties.LargeImages = cmbVoltageRestrainedOutput.Properties.SmallImages = imgColl;
            cmbVoltageRestrainedSource.Properties.Items.Clear();
            cmbVoltageRestrainedSource.Properties.Items.Add(EkipConnect.Resources.Localization.InterfaceProtectionLocals.VoltageRestrainedTotal, EkipConnect.Models.InterfaceProtection.VoltageRestrainedTestType.VoltageRestrainedTotal, -1);
            cmbVoltageRestrainedSource.Properties.Items.Add(EkipConnect.Resources.Localization.InterfaceProtectionLocals._59V0Max0SeqVoltage, EkipConnect.Models.InterfaceProtection.VoltageRestrainedTestType.ResidualOvervoltage59V0, -1);
            cmbVoltageRestrainedSource.Properties.Items.Add(EkipConnect.Resources.Localization.InterfaceProtectionLocals._59ViMaxNegSeqVoltage, EkipConnect.Models.InterfaceProtection.VoltageRestrainedTestType.NegativeSequenceOvervoltage59Vi, -1);
            cmbVoltageRestrainedSource.Properties.Items.Add(EkipConnect.Resources.Localization.InterfaceProtectionLocals._27VdMinPosSeqVoltage, EkipConnect.Models.InterfaceProtection.VoltageRestrainedTestType.PositiveSequenceOvervoltage27Vd, -1);
            accordionControl1.StyleController = null;
        }

        /// <summary>
        /// Forwards clicks on the close label as CloseClick, passing this control as sender.
        /// </summary>
        private void initEventHandlers()
        {
            labelClose.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// If the view model is not yet Valid, bindControl returns without binding; the
        /// ValidityChanged subscription then binds later when validity changes.
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null) return;
            bindControl();
            _viewModel.ValidityChanged += onValidityChanged;
        }

        /// <summary>
        /// Removes the five handlers that onSetViewModel and bindControl may have added, so the old
        /// view model no longer refreshes this panel.
        /// </summary>
        private void detachViewModel(configTestViewModel viewModel)
        {
            viewModel.ValidityChanged -= onValidityChanged;
            viewModel.InterfaceProtectionChanged -= onInterfaceProtectionChanged;
            viewModel.OutputChanged -= onOutputChanged;
            viewModel.InterfaceProtectionChanged -= onInterfaceProtectionBindingsChanged;
            viewModel.CandidateInterfaceProtectorChanged -= onCandidateInterfaceProtectorChanged;
        }

        private void onValidityChanged(object sender, EventArgs e) => bindControl();

        private void onInterfaceProtectionChanged(object sender, EventArgs e) => initOutputs();

        private void onOutputChanged(object sender, EventArgs e) => updateOutputs();

        /// <summary>
        /// bindControl subscribes onInterfaceProtectionChanged before this handler, so the output
        /// items are rebuilt before bindings refresh, letting the bound EditValue match an item in
        /// the new list.
        /// </summary>
        private void onInterfaceProtectionBindingsChanged(object sender, EventArgs e) => DataBinder.UpdateBindings(this);

        private void onCandidateInterfaceProtectorChanged(object sender, EventArgs e) => DataBinder.UpdateBindings(this);

        /// <summary>
        /// Returns early while the view model is not Valid. Labels bind one-way with two decimals,
        /// for example 230.456 becomes "230.46 V". The two combos and the checkbox bind two-way and
        /// push changes on each property change. The control's own AllowRead, AllowWrite and
        /// BackupOutputForTestFeedbackVisible also bind one-way.
        /// </summary>
        private void bindControl()
        {
            if (!_viewModel.Valid) return;
            layoutControl1.UseLocalBindingContext = true;
            layoutControlTestVoltage.UseLocalBindingContext = true;
            layoutControlPlantParameters.UseLocalBindingContext = true;
            DataBinder.SetBinding(lbl59V0, "Text", _viewModel, "ResidualOvervoltage59V0", BindingType.OneWay, x => string.Format("{0:F2} V", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lbl59Vi, "Text", _viewModel, "NegativeSequenceOvervoltage59Vi", BindingType.OneWay, x => string.Format("{0:F2} V", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lbl27Vd, "Text", _viewModel, "PositiveSequenceOvervoltage27Vd", BindingType.OneWay, x => string.Format("{0:F2} V", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblU12, "Text", _viewModel, "VoltageU12", BindingType.OneWay, x => string.Format("{0:F2} V", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblU23, "Text", _viewModel, "VoltageU23", BindingType.OneWay, x => string.Format("{0:F2} V", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblU31, "Text", _viewModel, "VoltageU31", BindingType.OneWay, x => string.Format("{0:F2} V", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblFrequency, "Text", _viewModel, "Frequency", BindingType.OneWay, x => string.Format("{0:F2} Hz", x), null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbVoltageRestrainedOutput, "EditValue", _viewModel, "VoltageRestrainedTestOutputName", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbVoltageRestrainedSource, "EditValue", _viewModel, "VoltageRestrainedTestType", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(chkBackupForTestFeedback, "Checked", _viewModel, "UseBackupOutputForTestFeedback", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "AllowRead", _viewModel, "AllowRead", BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "AllowWrite", _viewModel, "AllowWrite", BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "BackupOutputForTestFeedbackVisible", _viewModel, "AllowUseBackupOutputForTestFeedback", BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // Commands
            if (!_commandsBound) windowsUIButtonPanel1.ButtonClick += async (s, e) =>
            {
                // ConfigureAwait(true) resumes on the UI thread once Read or Write finishes.
                if ((string)e.Button.Properties.Tag == "btnTagRead") await _viewModel.Read().ConfigureAwait(true);
                if ((string)e.Button.Properties.Tag == "btnTagWrite") await _viewModel.Write().ConfigureAwait(true);
            };
            // Set after the first pass so later calls skip the handler registration above.
            _commandsBound = true;
            // Outputs
            initOutputs();
            // Removing each handler before adding it keeps exactly one subscription per event,
            // however many times bindControl runs.
            _viewModel.InterfaceProtectionChanged -= onInterfaceProtectionChanged;
            _viewModel.OutputChanged -= onOutputChanged;
            _viewModel.InterfaceProtectionChanged -= onInterfaceProtectionBindingsChanged;
            _viewModel.CandidateInterfaceProtectorChanged -= onCandidateInterfaceProtectorChanged;
            _viewModel.InterfaceProtectionChanged += onInterfaceProtectionChanged;
            _viewModel.OutputChanged += onOutputChanged;
            _viewModel.InterfaceProtectionChanged += onInterfaceProtectionBindingsChanged;
            _viewModel.CandidateInterfaceProtectorChanged += onCandidateInterfaceProtectorChanged;
        }

        /// <summary>
        /// "None" always comes first with the present icon. Each signal then adds an item showing
        /// "Ekip Signalling " plus FullName with FullName as its value, so the bound
        /// VoltageRestrainedTestOutputName holds either "None" or a FullName.
        /// </summary>
        private void initOutputs()
        {
            cmbVoltageRestrainedOutput.Properties.Items.Clear();
            cmbVoltageRestrainedOutput.Properties.Items.Add("None", "None", IMGINDEX_PRESENT);
            foreach (EkipConnect.Models.Signalling.Signal signal in _viewModel.InterfaceProtection.Outputs)
                cmbVoltageRestrainedOutput.Properties.Items.Add("Ekip Signalling " + signal.FullName, signal.FullName, signalStatusToImageIndex(signal));
        }

        /// <summary>
        /// Only updates icons: items are matched by value string to FullName, outputs with no
        /// matching item are skipped, and the "None" item keeps its icon.
        /// </summary>
        protected void updateOutputs()
        {
            foreach (EkipConnect.Models.Breakers.Signalling.DigitalOutput signal in _viewModel.InterfaceProtection.Outputs)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = cmbVoltageRestrainedOutput.Properties.Items.FirstOrDefault(x => x.Value.ToString() == signal.FullName);
                if (item != null) item.ImageIndex = signalStatusToImageIndex(signal);
            }
        }

        /// <summary>
        /// Busy is checked first, so a signal that is both busy and not present gets the busy icon
        /// (1); only a present, idle signal gets 0.
        /// </summary>
        private int signalStatusToImageIndex(EkipConnect.Models.Signalling.Signal signal)
        {
            if (signal.Busy) return IMGINDEX_BUSY;
            else if (!signal.Present) return IMGINDEX_NOTPRESENT;
            else return IMGINDEX_PRESENT;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Passes the theme's back and fore colours, its main colour, and that colour blended with
        /// white at factor 0.2 to the button panel.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme.SkinBackColor, theme.SkinForeColor, theme.Color, ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.2));
        }

        /// <summary>
        /// Disposes the designer container and then lets the base class dispose child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the close label is clicked; the host decides what closing means.
        /// </summary>
        public event EventHandler CloseClick;

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: a root table holds the title and close label row, the button panel
        /// row and the accordion filling the rest. The element named accordionElementOverFrequency
        /// hosts the test-voltage container and the expanded accordionElementUnderFrequency hosts
        /// the readings. Texts, fonts and both button definitions come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(configTest));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition18 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition19 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainerParams = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlPlantParameters = new DevExpress.XtraLayout.LayoutControl();
            this.lblFrequency = new DevExpress.XtraEditors.LabelControl();
            this.lblU31 = new DevExpress.XtraEditors.LabelControl();
            this.lblU23 = new DevExpress.XtraEditors.LabelControl();
            this.lblU12 = new DevExpress.XtraEditors.LabelControl();
            this.lbl27Vd = new DevExpress.XtraEditors.LabelControl();
            this.lbl59Vi = new DevExpress.XtraEditors.LabelControl();
            this.lbl59V0 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainerVoltageRestrained = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlTestVoltage = new DevExpress.XtraLayout.LayoutControl();
            this.chkBackupForTestFeedback = new DevExpress.XtraEditors.CheckEdit();
            this.cmbVoltageRestrainedSource = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbVoltageRestrainedOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBackupForTestFeedback = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionElementOverFrequency = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionElementUnderFrequency = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainerParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPlantParameters)).BeginInit();
            this.layoutControlPlantParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.accordionContentContainerVoltageRestrained.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTestVoltage)).BeginInit();
            this.layoutControlTestVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupForTestFeedback.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVoltageRestrainedSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVoltageRestrainedOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackupForTestFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelTitle);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(757, 390, 498, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Appearance.Font")));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.StyleController = this.layoutControl1;
            // 
            // windowsUIButtonPanel1
            // 
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel1.ButtonInterval = 20;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Controls.Add(this.accordionContentContainerParams);
            this.accordionControl1.Controls.Add(this.accordionContentContainerVoltageRestrained);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionElementOverFrequency,
            this.accordionElementUnderFrequency});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainerParams
            // 
            resources.ApplyResources(this.accordionContentContainerParams, "accordionContentContainerParams");
            this.accordionContentContainerParams.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerParams.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerParams.Controls.Add(this.layoutControlPlantParameters);
            this.accordionContentContainerParams.Name = "accordionContentContainerParams";
            // 
            // layoutControlPlantParameters
            // 
            resources.ApplyResources(this.layoutControlPlantParameters, "layoutControlPlantParameters");
            this.layoutControlPlantParameters.Controls.Add(this.lblFrequency);
            this.layoutControlPlantParameters.Controls.Add(this.lblU31);
            this.layoutControlPlantParameters.Controls.Add(this.lblU23);
            this.layoutControlPlantParameters.Controls.Add(this.lblU12);
            this.layoutControlPlantParameters.Controls.Add(this.lbl27Vd);
            this.layoutControlPlantParameters.Controls.Add(this.lbl59Vi);
            this.layoutControlPlantParameters.Controls.Add(this.lbl59V0);
            this.layoutControlPlantParameters.Name = "layoutControlPlantParameters";
            this.layoutControlPlantParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 53, 427, 559);
            this.layoutControlPlantParameters.Root = this.layoutControlGroup5;
            // 
            // lblFrequency
            // 
            resources.ApplyResources(this.lblFrequency, "lblFrequency");
            this.lblFrequency.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblFrequency.Appearance.Font")));
            this.lblFrequency.Appearance.Options.UseFont = true;
            this.lblFrequency.Appearance.Options.UseTextOptions = true;
            this.lblFrequency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.StyleController = this.layoutControlPlantParameters;
            // 
            // lblU31
            // 
            resources.ApplyResources(this.lblU31, "lblU31");
            this.lblU31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblU31.Appearance.Font")));
            this.lblU31.Appearance.Options.UseFont = true;
            this.lblU31.Appearance.Options.UseTextOptions = true;
            this.lblU31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblU31.Name = "lblU31";
            this.lblU31.StyleController = this.layoutControlPlantParameters;
            // 
            // lblU23
            // 
            resources.ApplyResources(this.lblU23, "lblU23");
            this.lblU23.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblU23.Appearance.Font")));
            this.lblU23.Appearance.Options.UseFont = true;
            this.lblU23.Appearance.Options.UseTextOptions = true;
            this.lblU23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblU23.Name = "lblU23";
            this.lblU23.StyleController = this.layoutControlPlantParameters;
            // 
            // lblU12
            // 
            resources.ApplyResources(this.lblU12, "lblU12");
            this.lblU12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblU12.Appearance.Font")));
            this.lblU12.Appearance.Options.UseFont = true;
            this.lblU12.Appearance.Options.UseTextOptions = true;
            this.lblU12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblU12.Name = "lblU12";
            this.lblU12.StyleController = this.layoutControlPlantParameters;
            // 
            // lbl27Vd
            // 
            resources.ApplyResources(this.lbl27Vd, "lbl27Vd");
            this.lbl27Vd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl27Vd.Appearance.Font")));
            this.lbl27Vd.Appearance.Options.UseFont = true;
            this.lbl27Vd.Appearance.Options.UseTextOptions = true;
            this.lbl27Vd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl27Vd.Name = "lbl27Vd";
            this.lbl27Vd.StyleController = this.layoutControlPlantParameters;
            // 
            // lbl59Vi
            // 
            resources.ApplyResources(this.lbl59Vi, "lbl59Vi");
            this.lbl59Vi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl59Vi.Appearance.Font")));
            this.lbl59Vi.Appearance.Options.UseFont = true;
            this.lbl59Vi.Appearance.Options.UseTextOptions = true;
            this.lbl59Vi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl59Vi.Name = "lbl59Vi";
            this.lbl59Vi.StyleController = this.layoutControlPlantParameters;
            // 
            // lbl59V0
            // 
            resources.ApplyResources(this.lbl59V0, "lbl59V0");
            this.lbl59V0.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl59V0.Appearance.Font")));
            this.lbl59V0.Appearance.Options.UseFont = true;
            this.lbl59V0.Appearance.Options.UseTextOptions = true;
            this.lbl59V0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl59V0.Name = "lbl59V0";
            this.lbl59V0.StyleController = this.layoutControlPlantParameters;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup5.AppearanceItemCaption.Font")));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup5.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 39D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 39D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 39D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 39D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 39D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 39D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 39D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 100D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8});
            this.layoutControlGroup5.Size = new System.Drawing.Size(614, 351);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.lbl59V0;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(218, 15);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lbl59Vi;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem8.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(218, 15);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.lbl27Vd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem9.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(218, 15);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.lblU12;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem10.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(218, 15);
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.lblU23;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem11.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(218, 15);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lblU31;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem12.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(218, 15);
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.lblFrequency;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutControlItem13.Size = new System.Drawing.Size(594, 39);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(218, 15);
            // 
            // accordionContentContainerVoltageRestrained
            // 
            resources.ApplyResources(this.accordionContentContainerVoltageRestrained, "accordionContentContainerVoltageRestrained");
            this.accordionContentContainerVoltageRestrained.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerVoltageRestrained.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerVoltageRestrained.Controls.Add(this.layoutControlTestVoltage);
            this.accordionContentContainerVoltageRestrained.Name = "accordionContentContainerVoltageRestrained";
            // 
            // layoutControlTestVoltage
            // 
            resources.ApplyResources(this.layoutControlTestVoltage, "layoutControlTestVoltage");
            this.layoutControlTestVoltage.Controls.Add(this.chkBackupForTestFeedback);
            this.layoutControlTestVoltage.Controls.Add(this.cmbVoltageRestrainedSource);
            this.layoutControlTestVoltage.Controls.Add(this.cmbVoltageRestrainedOutput);
            this.layoutControlTestVoltage.Name = "layoutControlTestVoltage";
            this.layoutControlTestVoltage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(660, 137, 479, 612);
            this.layoutControlTestVoltage.Root = this.layoutControlGroup4;
            // 
            // chkBackupForTestFeedback
            // 
            resources.ApplyResources(this.chkBackupForTestFeedback, "chkBackupForTestFeedback");
            this.chkBackupForTestFeedback.Name = "chkBackupForTestFeedback";
            this.chkBackupForTestFeedback.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkBackupForTestFeedback.Properties.Appearance.Font")));
            this.chkBackupForTestFeedback.Properties.Appearance.Options.UseFont = true;
            this.chkBackupForTestFeedback.Properties.Caption = resources.GetString("chkBackupForTestFeedback.Properties.Caption");
            this.chkBackupForTestFeedback.Properties.DisplayValueChecked = resources.GetString("chkBackupForTestFeedback.Properties.DisplayValueChecked");
            this.chkBackupForTestFeedback.Properties.DisplayValueGrayed = resources.GetString("chkBackupForTestFeedback.Properties.DisplayValueGrayed");
            this.chkBackupForTestFeedback.Properties.DisplayValueUnchecked = resources.GetString("chkBackupForTestFeedback.Properties.DisplayValueUnchecked");
            this.chkBackupForTestFeedback.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("chkBackupForTestFeedback.Properties.GlyphVerticalAlignment")));
            this.chkBackupForTestFeedback.StyleController = this.layoutControlTestVoltage;
            // 
            // cmbVoltageRestrainedSource
            // 
            resources.ApplyResources(this.cmbVoltageRestrainedSource, "cmbVoltageRestrainedSource");
            this.cmbVoltageRestrainedSource.Name = "cmbVoltageRestrainedSource";
            this.cmbVoltageRestrainedSource.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbVoltageRestrainedSource.Properties.Appearance.Font")));
            this.cmbVoltageRestrainedSource.Properties.Appearance.Options.UseFont = true;
            this.cmbVoltageRestrainedSource.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbVoltageRestrainedSource.Properties.AppearanceDropDown.Font")));
            this.cmbVoltageRestrainedSource.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbVoltageRestrainedSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVoltageRestrainedSource.Properties.Buttons"))))});
            this.cmbVoltageRestrainedSource.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbVoltageRestrainedSource.Properties.GlyphAlignment")));
            this.cmbVoltageRestrainedSource.StyleController = this.layoutControlTestVoltage;
            // 
            // cmbVoltageRestrainedOutput
            // 
            resources.ApplyResources(this.cmbVoltageRestrainedOutput, "cmbVoltageRestrainedOutput");
            this.cmbVoltageRestrainedOutput.Name = "cmbVoltageRestrainedOutput";
            this.cmbVoltageRestrainedOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbVoltageRestrainedOutput.Properties.Appearance.Font")));
            this.cmbVoltageRestrainedOutput.Properties.Appearance.Options.UseFont = true;
            this.cmbVoltageRestrainedOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbVoltageRestrainedOutput.Properties.AppearanceDropDown.Font")));
            this.cmbVoltageRestrainedOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbVoltageRestrainedOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVoltageRestrainedOutput.Properties.Buttons"))))});
            this.cmbVoltageRestrainedOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbVoltageRestrainedOutput.Properties.GlyphAlignment")));
            this.cmbVoltageRestrainedOutput.StyleController = this.layoutControlTestVoltage;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceItemCaption.Font")));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutItemBackupForTestFeedback});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Name = "Root";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition2});
            rowDefinition9.Height = 59D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition10.Height = 59D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition11.Height = 30D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition12.Height = 30D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition13.Height = 100D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9,
            rowDefinition10,
            rowDefinition11,
            rowDefinition12,
            rowDefinition13});
            this.layoutControlGroup4.Size = new System.Drawing.Size(614, 241);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.cmbVoltageRestrainedOutput;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(594, 59);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(38, 15);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.cmbVoltageRestrainedSource;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(594, 59);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(38, 15);
            // 
            // layoutItemBackupForTestFeedback
            // 
            resources.ApplyResources(this.layoutItemBackupForTestFeedback, "layoutItemBackupForTestFeedback");
            this.layoutItemBackupForTestFeedback.Control = this.chkBackupForTestFeedback;
            this.layoutItemBackupForTestFeedback.Location = new System.Drawing.Point(0, 148);
            this.layoutItemBackupForTestFeedback.MinSize = new System.Drawing.Size(90, 28);
            this.layoutItemBackupForTestFeedback.Name = "layoutItemBackupForTestFeedback";
            this.layoutItemBackupForTestFeedback.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutItemBackupForTestFeedback.Size = new System.Drawing.Size(594, 30);
            this.layoutItemBackupForTestFeedback.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemBackupForTestFeedback.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBackupForTestFeedback.TextVisible = false;
            // 
            // accordionElementOverFrequency
            // 
            this.accordionElementOverFrequency.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverFrequency.Appearance.Hovered.Font")));
            this.accordionElementOverFrequency.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementOverFrequency.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverFrequency.Appearance.Normal.Font")));
            this.accordionElementOverFrequency.Appearance.Normal.Options.UseFont = true;
            this.accordionElementOverFrequency.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverFrequency.Appearance.Pressed.Font")));
            this.accordionElementOverFrequency.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementOverFrequency.ContentContainer = this.accordionContentContainerVoltageRestrained;
            resources.ApplyResources(this.accordionElementOverFrequency, "accordionElementOverFrequency");
            this.accordionElementOverFrequency.Name = "accordionElementOverFrequency";
            this.accordionElementOverFrequency.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionElementUnderFrequency
            // 
            this.accordionElementUnderFrequency.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderFrequency.Appearance.Hovered.Font")));
            this.accordionElementUnderFrequency.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementUnderFrequency.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderFrequency.Appearance.Normal.Font")));
            this.accordionElementUnderFrequency.Appearance.Normal.Options.UseFont = true;
            this.accordionElementUnderFrequency.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderFrequency.Appearance.Pressed.Font")));
            this.accordionElementUnderFrequency.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementUnderFrequency.ContentContainer = this.accordionContentContainerParams;
            this.accordionElementUnderFrequency.Expanded = true;
            resources.ApplyResources(this.accordionElementUnderFrequency, "accordionElementUnderFrequency");
            this.accordionElementUnderFrequency.Name = "accordionElementUnderFrequency";
            this.accordionElementUnderFrequency.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlGroup2,
            this.layoutControlItem6});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3});
            rowDefinition14.Height = 30D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition15.Height = 12D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition16.Height = 44D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition17.Height = 12D;
            rowDefinition17.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition18.Height = 100D;
            rowDefinition18.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition14,
            rowDefinition15,
            rowDefinition16,
            rowDefinition17,
            rowDefinition18});
            this.layoutControlGroup1.Size = new System.Drawing.Size(640, 905);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.accordionControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem5.Size = new System.Drawing.Size(620, 787);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition5.Width = 28D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition4,
            columnDefinition5});
            rowDefinition19.Height = 100D;
            rowDefinition19.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition19});
            this.layoutControlGroup2.Size = new System.Drawing.Size(620, 30);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(592, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(23, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(28, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelTitle;
            this.layoutControlItem1.FillControlToClientArea = false;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(19, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(5, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem6.Size = new System.Drawing.Size(620, 44);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // configTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "configTest";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainerParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPlantParameters)).EndInit();
            this.layoutControlPlantParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.accordionContentContainerVoltageRestrained.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTestVoltage)).EndInit();
            this.layoutControlTestVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupForTestFeedback.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVoltageRestrainedSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVoltageRestrainedOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackupForTestFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
