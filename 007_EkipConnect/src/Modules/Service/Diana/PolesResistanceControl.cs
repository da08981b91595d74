/*
 * Binds a pole-resistance panel to a PolesResistanceViewModel: four spin editors for L1, L2, L3
 * and Ne, four status labels with an icon, three setup combo boxes and an apply button. Assigning
 * ViewModel detaches the old model's handlers, then bindView sets the data bindings, sets the
 * icons, fills the combo boxes and subscribes to the model's PropertyChanged and
 * DeviceMaintenanceChanged events. A performance property change swaps only the matching label's
 * icon, while a maintenance change refreshes every binding and icon. EnableContactStatus drives
 * the apply button and the status labels one way, and the information message the opposite way.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Ekip Diana: Small Win form test for pole resistance  
    /// </summary>
    public partial class PolesResistanceControl : ThemedControl
    {
        #region Constructor(s)

        /// <summary>
        /// InitializeComponent has to run first because it creates the unit labels that
        /// initGreekLettersLabels writes to. No binding happens here; the control stays unbound
        /// until ViewModel is assigned.
        /// </summary>
        public PolesResistanceControl()
        {
            InitializeComponent();
            initGreekLettersLabels();
        }

        #endregion
        #region Properties

        public PolesResistanceViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Detaching before the swap stops the old model from calling back into this
                // control. Assigning the same model twice is also harmless: its handlers are
                // removed here and attached once again in bindView.
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= onViewModelPropertyChanged;
                    _viewModel.DeviceMaintenanceChanged -= onDeviceMaintenanceChanged;
                }
                _viewModel = value;
                // Setting null leaves the previous bindings in place, while the previous model's
                // event handlers are detached. A non-null value binds again and attaches a new set
                // of event handlers.
                onSetViewModel();
            }
        }

        /// <summary>
        /// Binding target for the information message row; the setter turns the bool into a layout
        /// visibility value for the row item.
        /// </summary>
        public bool MessageVisible
        {
            get => this.layoutControlMessage.Visible;
            set => this.layoutControlMessage.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        /// <summary>
        /// The getter reads only the L1 item, while the setter sets all four status items together,
        /// so they stay in step as long as they are changed only through this property.
        /// </summary>
        public bool ResistanceStatusVisible
        {
            get => this.layoutControlStatusL1.Visible;
            set => this.layoutControlStatusL1.Visibility =
                this.layoutControlStatusL2.Visibility =
                this.layoutControlStatusL3.Visibility =
                this.layoutControlStatusNe.Visibility =
                    LayoutVisibilityConvertor.FromBoolean(value);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Writes the Greek small mu followed by capital omega, a micro-ohm unit, into the four
        /// unit labels beside the resistance editors.
        /// </summary>
        private void initGreekLettersLabels()
        {
            // new string(char, 1) gives a one-character string, and adding a char to it
            // concatenates, so the result is two characters long.
            var labelResistanceUnit = new string('\u03bc', 1) + '\u03a9';
            this.labelControl7.Text =
            this.labelControl8.Text =
            this.labelControl9.Text =
            this.labelControl10.Text = labelResistanceUnit;
        }

        /// <summary>
        /// Sets view model bindings
        /// </summary>
        private void onSetViewModel()
        {
            // Validate
            if (this._viewModel is null) return;

            // Set view bindings
            this.bindView();
        }

        /// <summary>
        /// Order matters: bindings come first, then icons and combo items are read from the model,
        /// and only then are handlers attached. Every step after the first reads _viewModel, which
        /// onSetViewModel has already checked for null.
        /// </summary>
        private void bindView()
        {
            // Enable bindings in layout control
            this.layoutControl1.UseLocalBindingContext = true;

            // Resistance values
            DataBinder.SetBinding(this.sePostL1, nameof(sePostL1.EditValue), this._viewModel, nameof(PolesResistanceViewModel.CurrentL1));
            DataBinder.SetBinding(this.sePostL2, nameof(sePostL2.EditValue), this._viewModel, nameof(PolesResistanceViewModel.CurrentL2));
            DataBinder.SetBinding(this.sePostL3, nameof(sePostL3.EditValue), this._viewModel, nameof(PolesResistanceViewModel.CurrentL3));
            DataBinder.SetBinding(this.sePostNe, nameof(sePostNe.EditValue), this._viewModel, nameof(PolesResistanceViewModel.CurrentNe));

            // Contact status performance
            DataBinder.SetBinding(
                this.lblPerformanceL1, nameof(lblPerformanceL1.Text),
                this._viewModel, nameof(PolesResistanceViewModel.PerformanceL1),
                BindingType.OneWay,
                x => ((ResistanceContactStatus) x) != ResistanceContactStatus.None ? EnumHelper.ToDescription((ResistanceContactStatus) x) : string.Empty);

            // Same converter as for L1: a None status shows as an empty label, and any other
            // status shows its enum description.
            DataBinder.SetBinding(
                this.lblPerformanceL2, nameof(lblPerformanceL1.Text),
                this._viewModel, nameof(PolesResistanceViewModel.PerformanceL2),
                BindingType.OneWay,
                x => ((ResistanceContactStatus) x) != ResistanceContactStatus.None ? EnumHelper.ToDescription((ResistanceContactStatus) x) : string.Empty);

            DataBinder.SetBinding(
                this.lblPerformanceL3, nameof(lblPerformanceL1.Text),
                this._viewModel, nameof(PolesResistanceViewModel.PerformanceL3),
                BindingType.OneWay,
                x => ((ResistanceContactStatus) x) != ResistanceContactStatus.None ? EnumHelper.ToDescription((ResistanceContactStatus) x) : string.Empty);

            DataBinder.SetBinding(
                this.lblPerformanceNe, nameof(lblPerformanceL1.Text),
                this._viewModel, nameof(PolesResistanceViewModel.PerformanceNe),
                BindingType.OneWay,
                x => ((ResistanceContactStatus) x) != ResistanceContactStatus.None ? EnumHelper.ToDescription((ResistanceContactStatus) x) : string.Empty);

            // Configuration edits
            DataBinder.SetBinding(this.comboBoxCBType, nameof(this.comboBoxCBType.EditValue), this._viewModel, nameof(PolesResistanceViewModel.CBType));
            // The mode combo's item values are the strings "Automatic" and "MS" (see
            // initComboBoxes), so these are the values ContactMode receives through this binding,
            // not the localized captions.
            DataBinder.SetBinding(this.comboBoxMode, nameof(this.comboBoxMode.EditValue), this._viewModel, nameof(PolesResistanceViewModel.ContactMode));
            DataBinder.SetBinding(this.comboBoxPoles, nameof(this.comboBoxPoles.EditValue), this._viewModel, nameof(PolesResistanceViewModel.ContactPole));

            // Enable apply button based on device status
            DataBinder.SetBinding(this.btnApply, nameof(this.btnApply.Enabled), this._viewModel, nameof(PolesResistanceViewModel.EnableContactStatus), BindingType.OneWay);

            #region Contextual panels ON/OFF

            // Resistance status panel
            DataBinder.SetBinding(
                this, nameof(this.ResistanceStatusVisible),
                this._viewModel, nameof(PolesResistanceViewModel.EnableContactStatus),
                BindingType.OneWay);

            // Information message (when Diana device maintenance = ON)
            DataBinder.SetBinding(
                this, nameof(this.MessageVisible),
                this._viewModel, nameof(PolesResistanceViewModel.EnableContactStatus),
                BindingType.OneWay,
                x => !(bool) x);

            #endregion

            // initImages runs here because PropertyChanged is not yet subscribed, so the icons
            // would otherwise not match the values already in the model. initComboBoxes needs the
            // model's ResistanceContactDefaultValues.
            initImages();
            initComboBoxes();

            // Image updates
            this._viewModel.PropertyChanged += new PropertyChangedEventHandler(this.onViewModelPropertyChanged);

            // Device Maintenance mode change handler (bindings and captured images)
            this._viewModel.DeviceMaintenanceChanged += this.onDeviceMaintenanceChanged;

            // Handle "default values" apply in ViewModel
            this.btnApply.Click -= this.onApplyClick;
            // Removing before adding keeps exactly one Click handler when bindView runs again for
            // another model.
            this.btnApply.Click += this.onApplyClick;
        }

        /// <summary>
        /// Only the four performance properties are handled; any other property name changes
        /// nothing. Label text is already handled by the bindings, so only the icon is updated
        /// here.
        /// </summary>
        private void onViewModelPropertyChanged(object s, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(this._viewModel.PerformanceL1))
                this.lblPerformanceL1.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceL1);
            if (e.PropertyName == nameof(this._viewModel.PerformanceL2))
                this.lblPerformanceL2.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceL2);
            if (e.PropertyName == nameof(this._viewModel.PerformanceL3))
                this.lblPerformanceL3.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceL3);
            if (e.PropertyName == nameof(this._viewModel.PerformanceNe))
                this.lblPerformanceNe.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceNe);
        }

        /// <summary>
        /// Refreshes every binding on this control, then re-reads all four icons, since the
        /// maintenance change is not reported through PropertyChanged names.
        /// </summary>
        private void onDeviceMaintenanceChanged(object s, System.EventArgs e)
        {
            // Bind view
            DataBinder.UpdateBindings(this);

            // Init images on view
            this.initImages();
        }

        /// <summary>
        /// The view sends no combo values with the call; the model reads its own bound CBType,
        /// ContactMode and ContactPole state.
        /// </summary>
        private void onApplyClick(object s, System.EventArgs e)
        {
            // Populate default values
            this._viewModel.PopulateDefaultValues();
        }

        /// <summary>
        /// Each list is cleared first, so rebinding does not append duplicate items.
        /// </summary>
        private void initComboBoxes()
        {
            // Cb type
            this.comboBoxCBType.Properties.Items.Clear();
            // Distinct keeps one entry per breaker type, so default rows with Cbtype values A, A
            // and B yield two items, A and B, in first-seen order.
            var cbTypes = this._viewModel.ResistanceContactDefaultValues.Select(x => x.Cbtype).Distinct();
            foreach (var cbType in cbTypes)
            {
                // The breaker type serves as both the shown caption and the bound value.
                this.comboBoxCBType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(cbType, cbType));
            }

            // Modes
            this.comboBoxMode.Properties.Items.Clear();
            // The caption is localized, while the stored value stays fixed, so the model sees the
            // same value in any UI language.
            this.comboBoxMode.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(DianaLocals.Automatic, "Automatic"));
            this.comboBoxMode.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(DianaLocals.ManualSwitch, "MS"));

            // Poles
            this.comboBoxPoles.Properties.Items.Clear();
            // Each pole option is built from a single string.
            this.comboBoxPoles.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3p"));
            this.comboBoxPoles.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4p"));
            this.comboBoxPoles.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4p/f"));
        }

        /// <summary>
        /// Reads the current status of each pole and sets its icon, whether the control is binding
        /// for the first time or the maintenance mode has just changed.
        /// </summary>
        private void initImages()
        {
            // Set initial state of images according to values
            // CONTACT STATUS
            this.lblPerformanceL1.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceL1);
            this.lblPerformanceL2.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceL2);
            this.lblPerformanceL3.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceL3);
            this.lblPerformanceNe.Appearance.Image = this.getPerformanceImage(this._viewModel.PerformanceNe);
        }

        /// <summary>
        /// Gets the proper performance image depending on the value specified
        /// </summary>
        /// <param name="value"></param>
        /// <param name="largeImage">[Optional] An indication for returning larger images for labels by default</param>
        /// <returns></returns>
        private Image getPerformanceImage(ResistanceContactStatus value, bool largeImage = false)
        {
            // Worked cases: None returns the empty image, Ok returns the green LED image, and
            // every other status, including any value added to the enum later, returns the red LED
            // image.
            switch (value)
            {
                case ResistanceContactStatus.None: return this._smallEmpty;
                case ResistanceContactStatus.Ok: return this._smallArrowUp;
                default: return this._smallArrowDown;
            }
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Apply current theme settings on this control
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            // The apply button follows the theme, while the message text always takes the theme's
            // functional orange colour.
            ThemeHelper.ApplyTheme(this.btnApply, theme);
            this.lblResistanceMessage.Appearance.ForeColor = Theme.FunctionalOrange;
        }
        #endregion
    }
}
