/*
 * Shows a module with one 4-20 mA current input and three temperature inputs: identity fields,
 * threshold status indicators for each input, and accordion sections holding threshold and
 * sensor-type editors. Assigning ViewModel drives the whole setup. It sets captions from the
 * module's inputs, builds metadata from a provider, has the layout builder fill the fifteen
 * container groups with editors, and then binds controls and attaches change handlers. Enable
 * switches bind both ways, while status indicators and identity fields only follow the view model.
 * Refresh and Apply on the bar call the current view model's Refresh and CommitChanges, and
 * ApplyTheme pushes theme colours onto panels, fields, accordions and containers.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Modules.Controls.UserControls;
using EkipConnect.Resources.Localization;
using System.Linq;

namespace EkipConnect.Modules
{
    public partial class _3TView : ThemedControl
    {
        // Fields
        private _3TViewModel _viewModel;
        private DataAnnotation.MetadataBuilder<_3TViewModel> _metadata;
        /// <summary>
        /// Holds the current input's threshold groups A to C first, then each temperature input's
        /// sensor-type group and its threshold groups A to C. The builder receives this array, and
        /// ApplyTheme recolours the same groups.
        /// </summary>
        private LayoutControlGroup[] _containers;
        private LayoutBuilder2 _builder = new LayoutBuilder2();
        private LayoutBuilderOptions _options = new LayoutBuilderOptions();
        /// <summary>
        /// Both handlers are kept so the ViewModel setter can unsubscribe them from the old view
        /// model before switching.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _bindingsHandler;
        private System.ComponentModel.PropertyChangedEventHandler _sensorTypeHandler;
        /// <summary>
        /// Stops the Refresh and Apply subscriptions from piling up when the view model is
        /// replaced. The lambdas read _viewModel at click time, so they always act on the current
        /// one.
        /// </summary>
        private bool _barHandlersAttached;

        public _3TView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the groups it collects are created there;
            // run earlier, the array would hold nulls.
            initContainers();
            initAccordions();
        }

        private void initContainers()
        {
            _containers = new LayoutControlGroup[] {
                groupIThresholdA,
                groupIThresholdB,
                groupIThresholdC,

                groupT1SensorType,
                groupT1ThresholdA,
                groupT1ThresholdB,
                groupT1ThresholdC,

                groupT2SensorType,
                groupT2ThresholdA,
                groupT2ThresholdB,
                groupT2ThresholdC,

                groupT3SensorType,
                groupT3ThresholdA,
                groupT3ThresholdB,
                groupT3ThresholdC
            };
        }
        private void initAccordions()
        {
            // StyleController = null to make sure the AccordionControl respects theme
            accordionCurrentConfiguration.StyleController = null;
            accordionTemperatureConfiguration.StyleController = null;
        }

        // Properties
        private System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control> _ctrlsDictionary => ControlHelper.GetControlsDictionary(this);

        public _3TViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Assigning the same instance does nothing, so bindings are not rebuilt. Assigning
                // null detaches the old handlers but leaves the built editors and bindings in
                // place.
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                    {
                        _viewModel.PropertyChanged -= _bindingsHandler;
                        _viewModel.PropertyChanged -= _sensorTypeHandler;
                    }
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }
        private void onSetViewModel()
        {
            // The order matters: captions need the view model, the metadata must exist before the
            // builder lays out editors into the containers, and binding needs those editors
            // created. A null view model leaves the view as it is.
            if (_viewModel == null)
                return;
            initView();
            buildMetadata();
            buildView();
            bindView();
        }
        private void initView()
        {
            if (_viewModel == null)
                return;

            _3TInputCollection inputs = _viewModel.Module.Inputs;

            // Each chained assignment gives the status row and the accordion header the same
            // caption. Index 0 is the current input and indices 1 to 3 are the temperatures, so
            // the collection needs at least four entries. For example, input 0 named X yields
            // "<Current> 4-20 mA (X)".
            layoutCurrentStatus.Text = elementCurrentConfig.Text = $"{SharedLocals.Current} 4-20 mA ({inputs[0].Name})";
            layout1stTemperatureStatus.Text = element1stTemperatureConfig.Text = $"PT1 {SharedLocals.Temperature} ({inputs[1].Name})";
            layout2ndTemperatureStatus.Text = element2ndTemperatureConfig.Text = $"PT2 {SharedLocals.Temperature} ({inputs[2].Name})";
            layout3rdTemperatureStatus.Text = element3rdTemperatureConfig.Text = $"PT3 {SharedLocals.Temperature} ({inputs[3].Name})";
        }
        private void buildMetadata()
        {
            // A fresh metadata builder is made for each view model, so nothing from a previous one
            // is reused.
            _metadata = new DataAnnotation.MetadataBuilder<_3TViewModel>(_viewModel);

            new _3TMetadataProvider().BuildMetadata(_metadata);
        }
        private void buildView()
        {
            _builder.Build(_metadata, _containers, _options);
        }
        private void bindView()
        {
            // Bring all LayoutControl binding context to im sync with the module
            // DataAnnotation only look for the binding context in the root control.
            foreach (LayoutControl layout in ControlHelper.GetAllControls(this).OfType<LayoutControl>())
            {
                // This covers every nested LayoutControl, including those inside the accordion
                // content containers that hold the built editors.
                layout.UseLocalBindingContext = true;
            }

            // Binds the builder-created editors through the controls dictionary. That property is
            // recomputed on each access, so it sees controls added by buildView.
            DataBinder.Bind(_ctrlsDictionary, _metadata);
            DataBinder.SetBinding(txtSerialNumber, "Text", _viewModel, "SerialNumber");
            DataBinder.SetBinding(txtBootVersion, "Text", _viewModel, "BootVersion");
            DataBinder.SetBinding(txtSoftwareVersion, "Text", _viewModel, "SoftwareVersion");
            DataBinder.SetBinding(txtHardwareVersion, "Text", _viewModel, "HardwareVersion");

            // Status indicators use the default binding. Only the enable switches further down are
            // TwoWay, so toggling a switch writes back to the view model.
            DataBinder.SetBinding(T1ThresholdsStatus, "ThresholdAStatus", _viewModel, "T1SensorThresholdAStatus");
            DataBinder.SetBinding(T1ThresholdsStatus, "ThresholdBStatus", _viewModel, "T1SensorThresholdBStatus");
            DataBinder.SetBinding(T1ThresholdsStatus, "ThresholdCStatus", _viewModel, "T1SensorThresholdCStatus");

            DataBinder.SetBinding(T2ThresholdsStatus, "ThresholdAStatus", _viewModel, "T2SensorThresholdAStatus");
            DataBinder.SetBinding(T2ThresholdsStatus, "ThresholdBStatus", _viewModel, "T2SensorThresholdBStatus");
            DataBinder.SetBinding(T2ThresholdsStatus, "ThresholdCStatus", _viewModel, "T2SensorThresholdCStatus");

            DataBinder.SetBinding(T3ThresholdsStatus, "ThresholdAStatus", _viewModel, "T3SensorThresholdAStatus");
            DataBinder.SetBinding(T3ThresholdsStatus, "ThresholdBStatus", _viewModel, "T3SensorThresholdBStatus");
            DataBinder.SetBinding(T3ThresholdsStatus, "ThresholdCStatus", _viewModel, "T3SensorThresholdCStatus");

            DataBinder.SetBinding(IThresholdsStatus, "ThresholdAStatus", _viewModel, "ISensorThresholdAStatus");
            DataBinder.SetBinding(IThresholdsStatus, "ThresholdBStatus", _viewModel, "ISensorThresholdBStatus");
            DataBinder.SetBinding(IThresholdsStatus, "ThresholdCStatus", _viewModel, "ISensorThresholdCStatus");

            DataBinder.SetBinding(switchIEnable, "EditValue", _viewModel, "ISensorEnabled", BindingType.TwoWay);
            DataBinder.SetBinding(switchT1Enable, "EditValue", _viewModel, "T1SensorEnabled", BindingType.TwoWay);
            DataBinder.SetBinding(switchT2Enable, "EditValue", _viewModel, "T2SensorEnabled", BindingType.TwoWay);
            DataBinder.SetBinding(switchT3Enable, "EditValue", _viewModel, "T3SensorEnabled", BindingType.TwoWay);

            #region Event
            // These handlers are attached every time a new view model is set and are detached
            // when that view model is replaced.
            _bindingsHandler = (s, e) => DataBinder.UpdateBindings(this);
            // Any property change on the view model refreshes every binding in the view, not just
            // the one named.
            _viewModel.PropertyChanged += _bindingsHandler;
            _sensorTypeHandler = (s, e) =>
            {
                // Sensor-type rows change visibility only when this notification arrives; binding
                // itself does not set them.
                if (e.PropertyName == "IsSensorTypeAvailable")
                {
                    updateSensorTypeVisibility();
                }
            };
            _viewModel.PropertyChanged += _sensorTypeHandler;
            if (!_barHandlersAttached)
            {
                _barHandlersAttached = true;
                // Subscribed once for the lifetime of the control, guarded by
                // _barHandlersAttached.
                refreshApplyBar1.RefreshClick += (s, e) =>
                {
                    _viewModel.Refresh();
                };
                refreshApplyBar1.ApplyClick += (s, e) =>
                {
                    _viewModel.CommitChanges();
                };
            }
            #endregion
        }
        private void updateSensorTypeVisibility()
        {
            // All three temperature inputs share one availability flag.
            accordionT1SensorType.Visible = _viewModel.IsSensorTypeAvailable;
            accordionT2SensorType.Visible = _viewModel.IsSensorTypeAvailable;
            accordionT3SensorType.Visible = _viewModel.IsSensorTypeAvailable;
        }

        // Methods
        protected override void ApplyTheme(Theme theme)
        {
            // Replaces the White set in the designer for both column panels.
            layoutGroupTemperatures.AppearanceGroup.BackColor =
            layoutGroup420mA.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // AllItems of layoutControl1 reaches only items in the root layout, so this recolours
            // the four identity fields and not editors inside nested layout controls.
            foreach (var ctrl in layoutControl1.AllItems().Select(x => x.Control).OfType<ReadOnlyTextEdit>())
            {
                ctrl.BackColor = theme.SkinBackColor;
                ctrl.ForeColor = theme.SkinForeColor;
            }

            applyThemeToAccordion(accordionTemperatureConfiguration, theme);
            applyThemeToAccordion(accordionCurrentConfiguration, theme);

            // The container groups live in nested layout controls, so the loop above does not
            // reach them. They get the same background as the accordions.
            foreach (LayoutControlGroup group in _containers)
            {
                group.AppearanceGroup.BackColor = theme.SkinBackColor2;
            }
        }
        private void applyThemeToAccordion(AccordionControl accordion, Theme theme)
        {
            accordion.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;

            // Headers are transparent in every state so the accordion background shows through.
            accordion.Appearance.Group.Normal.BackColor =
            accordion.Appearance.Group.Hovered.BackColor =
            accordion.Appearance.Group.Pressed.BackColor =
            accordion.Appearance.ItemWithContainer.Normal.BackColor =
            accordion.Appearance.ItemWithContainer.Hovered.BackColor =
            accordion.Appearance.ItemWithContainer.Pressed.BackColor = System.Drawing.Color.Transparent;

            accordion.Appearance.Group.Normal.ForeColor =
            accordion.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;

            // Hovered and pressed headers differ from normal ones only by text colour.
            accordion.Appearance.Group.Hovered.ForeColor =
            accordion.Appearance.Group.Pressed.ForeColor =
            accordion.Appearance.ItemWithContainer.Hovered.ForeColor =
            accordion.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;
        }
    }
}
