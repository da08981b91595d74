/*
 * Lets the user edit paired voltage thresholds and trip times for the over-voltage (59) and
 * under-voltage (27) settings. The constructor sets up the sliders from the range fields below.
 * Assigning ViewModel runs bindControl, which binds two range sliders (threshold pairs) and three
 * single sliders (times) two-way to view model properties. It also keeps the status icons in step
 * with the view model's validation results. The hideAllElements and showElementByTag overrides
 * narrow each accordion panel to the layout group whose Tag matches, and show only the accordion
 * element that holds it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public partial class configVoltage : configControl
    {
        const double MIN27S1 = 0.2;
        configVoltageViewModel _viewModel;
        configVoltageViewModel _boundViewModel;
        bool _iconClicksBound;
        /// <summary>
        /// Slider ranges in real units; the same min and step are passed both to
        /// ControlInitializer.Init and to the binding converters, so changing one without the other
        /// would map slider ticks to different values than the view model holds.
        /// </summary>
        double threshold59SxMin = 1, threshold59SxMax = 1.3, threshold59SxStep = 0.05;
        string threshold59SxDisplayFormat = "{0:F2} Un";
        double time59S2Min = 0.05, time59S2Max = 1, time59S2Step = 0.05;
        string time59S2DisplayFormat = "{0:F2} s";

        double threshold27SxMin = 0.05, threshold27SxMax = 1, threshold27SxStep = 0.05;
        /// <summary>
        /// Three decimals here, while the other displays use two.
        /// </summary>
        string threshold27SxDisplayFormat = "{0:F3} Un";
        double time27S1Min = 0.05, time27S1Max = 5, time27S1Step = 0.05;
        string time27S1DisplayFormat = "{0:F2} s";
        double time27S2Min = 0.05, time27S2Max = 5, time27S2Step = 0.05;
        string time27S2DisplayFormat = "{0:F2} s";

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before the accordion and
        /// sliders are adjusted and before the close label's Click is hooked.
        /// </summary>
        public configVoltage()
        {
            InitializeComponent();
            initAccordion();
            initTrackBars();
            bubbleUpEvents();
        }

        #region properties
        public configVoltageViewModel ViewModel
        {
            get => _viewModel;
            // Reassigning the same instance does nothing, so bindings are not rebuilt needlessly;
            // a null value is stored but binds nothing.
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }
        #endregion

        #region events
        public event EventHandler CloseClick;
        #endregion

        #region core
        void initAccordion()
        {
            // Clears the style controller that the designer assigned to the accordion.
            accordionControl1.StyleController = null;
        }

        void initTrackBars()
        {
            // These ranges replace the integer Minimum/Maximum and bound labels set in the
            // designer.
            ControlInitializer.Init(rangeThreshold59Sx, threshold59SxMin, threshold59SxMax, threshold59SxStep, threshold59SxDisplayFormat);
            ControlInitializer.Init(trackTime59S2, time59S2Min, time59S2Max, time59S2Step, time59S2DisplayFormat);
            ControlInitializer.Init(rangeThreshold27Sx, threshold27SxMin, threshold27SxMax, threshold27SxStep, threshold27SxDisplayFormat);
            ControlInitializer.Init(trackTime27S1, time27S1Min, time27S1Max, time27S1Step, time27S1DisplayFormat);
            ControlInitializer.Init(trackTime27S2, time27S2Min, time27S2Max, time27S2Step, time27S2DisplayFormat);

            // Set Labels for thumbs
            rangeThreshold59Sx.Properties.MinTopThumbInfo.FormatString = "59.S1";
            // Assigned after the Init calls so these thumb captions are the last values written to
            // FormatString. On the 27 range the low thumb is labelled 27.S2 and the high thumb
            // 27.S1, the reverse of the 59 range.
            rangeThreshold59Sx.Properties.MaxTopThumbInfo.FormatString = "59.S2";
            trackTime59S2.Properties.TopThumbInfo.FormatString = "59.S2";
            rangeThreshold27Sx.Properties.MinTopThumbInfo.FormatString = "27.S2";
            rangeThreshold27Sx.Properties.MaxTopThumbInfo.FormatString = "27.S1";
            trackTime27S1.Properties.TopThumbInfo.FormatString = "27.S1";
            trackTime27S2.Properties.TopThumbInfo.FormatString = "27.S2";
        }

        void bubbleUpEvents()
        {
            // Re-raises the close label's click with this control as sender, so subscribers need
            // not know the label.
            labelClose.Click += (s, e) =>
            {
                CloseClick?.Invoke(this, EventArgs.Empty);
            };
        }

        void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindControl();
        }

        /// <summary>
        /// Rebinds the sliders to the current view model. The range sliders convert between a
        /// Pair&lt;double&gt; and a TrackBarRange, and the time sliders between a double and an
        /// integer tick, each using the field min and step. OnPropertyChanged pushes each slider
        /// move into the view model at once, not on focus loss.
        /// </summary>
        void bindControl()
        {
            // Detaches every handler from the previously bound view model first, so its events no
            // longer refresh this control once a new one is assigned.
            if (_boundViewModel != null)
            {
                _boundViewModel.InterfaceProtectionChanged -= refreshBindings;
                _boundViewModel.CandidateInterfaceProtectorChanged -= refreshBindings;
                _boundViewModel.InterfaceProtectionChanged -= refreshValidation;
                _boundViewModel.PropertyChanged -= refreshValidation;
            }
            _boundViewModel = _viewModel;

            // Gives each layout control its own binding context, including the nested over- and
            // under-voltage panels.
            layoutControl1.UseLocalBindingContext = true;
            layoutControlOvervoltage.UseLocalBindingContext = true;
            layoutControlUndervoltage.UseLocalBindingContext = true;

            //Bind TrackBar thresholds: from Double[] to TrackBarRange
            DataBinder.SetBinding
                (
                rangeThreshold59Sx,
                "Value",
                _viewModel,
                "Threshold59Sx",
                BindingType.TwoWay,
                x => TrackBarHelper.Pair2TrackBarRange((Pair<double>)x, threshold59SxMin, threshold59SxStep),
                x => TrackBarHelper.TrackBarRange2Pair((TrackBarRange)x, threshold59SxMin, threshold59SxStep),
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged
                );
            // Bind TrackBar time: from Double to Int
            DataBinder.SetBinding
                (
                trackTime59S2,
                "Value",
                _viewModel,
                "Time59S2",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time59S2Min, time59S2Step),
                x => TrackBarHelper.Tick2Value((int)x, time59S2Min, time59S2Step),
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged
                ); ;

            //Bind TrackBar thresholds: from Double[] to TrackBarRange
            DataBinder.SetBinding
                (
                rangeThreshold27Sx,
                "Value",
                _viewModel,
                "Threshold27Sx",
                BindingType.TwoWay,
                x => TrackBarHelper.Pair2TrackBarRange((Pair<double>)x, threshold27SxMin, threshold27SxStep),
                x => TrackBarHelper.TrackBarRange2Pair((TrackBarRange)x, threshold27SxMin, threshold27SxStep),
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged
                );
            // Bind TrackBar time: from Double to Int
            DataBinder.SetBinding
                (
                trackTime27S1,
                "Value",
                _viewModel,
                "Time27S1",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time27S1Min, time27S1Step),
                x => TrackBarHelper.Tick2Value((int)x, time27S1Min, time27S1Step),
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged
                );
            // Bind TrackBar time: from Double to Int
            DataBinder.SetBinding
                (
                trackTime27S2,
                "Value",
                _viewModel,
                "Time27S2",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time27S2Min, time27S2Step),
                x => TrackBarHelper.Tick2Value((int)x, time27S2Min, time27S2Step),
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged
                );

            // The info and status click handlers are attached only once, whatever the number of
            // rebinds. Each lambda reads the _viewModel field when clicked, so it always uses the
            // view model that is current at that moment.
            if (!_iconClicksBound)
            {
                _iconClicksBound = true;
                info59SxThresholds.Click += (s, e) => showInfo(_viewModel, "Threshold59Sx", info59SxThresholds);
                info59S1Time.Click += (s, e) => showInfo(_viewModel, "Time59S1", info59S1Time);
                info59S2Time.Click += (s, e) => showInfo(_viewModel, "Time59S2", info59S2Time);
                info27SxThresholds.Click += (s, e) => showInfo(_viewModel, "Threshold27Sx", info27SxThresholds);
                info27S1Time.Click += (s, e) => showInfo(_viewModel, "Time27S1", info27S1Time);
                info27S2Time.Click += (s, e) => showInfo(_viewModel, "Time27S2", info27S2Time);

                // Clicking a visible status icon shows that property's error text from the view
                // model.
                status59SxThresholds.Click += (s, e) => showError(_viewModel.PropertyError("Threshold59Sx"), status59SxThresholds);
                status59S1Time.Click += (s, e) => showError(_viewModel.PropertyError("Time59S1"), status59S1Time);
                status59S2Time.Click += (s, e) => showError(_viewModel.PropertyError("Time59S2"), status59S2Time);
                status27SxThresholds.Click += (s, e) => showError(_viewModel.PropertyError("Threshold27Sx"), status27SxThresholds);
                status27S1Time.Click += (s, e) => showError(_viewModel.PropertyError("Time27S1"), status27S1Time);
                status27S2Time.Click += (s, e) => showError(_viewModel.PropertyError("Time27S2"), status27S2Time);
            }

            // Update binding on InterfaceProtectionChanged event
            _viewModel.InterfaceProtectionChanged += refreshBindings;
            // Either interface protection event re-reads every binding on the control from the
            // view model.
            _viewModel.CandidateInterfaceProtectorChanged += refreshBindings;

            // Run once before subscribing, so the status icons match the new view model right away
            // instead of waiting for its first event.
            updateValidationInfo();
            // Subscribe Validation action
            _viewModel.InterfaceProtectionChanged += refreshValidation;
            // Any property change re-runs validation for all six properties, not only the one that
            // changed.
            _viewModel.PropertyChanged += refreshValidation;
        }

        void refreshBindings(object s, EventArgs e)
        {
            DataBinder.UpdateBindings(this);
        }

        void refreshValidation(object s, EventArgs e)
        {
            updateValidationInfo();
        }

        /// <summary>
        /// Each status item is hidden when ValidateProperty returns true and shown when it returns
        /// false. The property names here must match those used by showError and showInfo.
        /// </summary>
        void updateValidationInfo()
        {
            // Overvoltage
            // Threshold59S
            layoutError59SxThresholds.Visibility = _viewModel.ValidateProperty("Threshold59Sx") ? LayoutVisibilityConvertor.FromBoolean(false) : LayoutVisibilityConvertor.FromBoolean(true);
            // Time 59S1
            layoutStatus59S1Time.Visibility = _viewModel.ValidateProperty("Time59S1") ? LayoutVisibilityConvertor.FromBoolean(false) : LayoutVisibilityConvertor.FromBoolean(true);
            // Time 59S2
            layoutStatus59S2Time.Visibility = _viewModel.ValidateProperty("Time59S2") ? LayoutVisibilityConvertor.FromBoolean(false) : LayoutVisibilityConvertor.FromBoolean(true);
            // Undervoltage
            // Thresholds 27Sx
            layoutStatus27SxThresholds.Visibility = _viewModel.ValidateProperty("Threshold27Sx") ? LayoutVisibilityConvertor.FromBoolean(false) : LayoutVisibilityConvertor.FromBoolean(true);
            // Time 27S1
            layoutStatus27S1Time.Visibility = _viewModel.ValidateProperty("Time27S1") ? LayoutVisibilityConvertor.FromBoolean(false) : LayoutVisibilityConvertor.FromBoolean(true);
            // Time 27S2
            layoutStatus27S2Time.Visibility = _viewModel.ValidateProperty("Time27S2") ? LayoutVisibilityConvertor.FromBoolean(false) : LayoutVisibilityConvertor.FromBoolean(true);
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Only the save button is themed by this override.
            ThemeHelper.ApplyTheme(btnSave, theme);
        }

        /// <summary>
        /// Hides each LayoutControlGroup directly under the two panel roots; the empty space items
        /// are not groups and stay as they are.
        /// </summary>
        protected override void hideAllElements()
        {
            foreach (var layoutGroup in layoutControlOvervoltage.Root.Items.OfType<LayoutControlGroup>())
            {
                layoutGroup.Visibility = LayoutVisibilityConvertor.FromBoolean(false);
            }
            foreach (var layoutGroup in layoutControlUndervoltage.Root.Items.OfType<LayoutControlGroup>())
            {
                layoutGroup.Visibility = LayoutVisibilityConvertor.FromBoolean(false);
            }
        }

        /// <summary>
        /// Tags are matched by substring, so "Threshold27S2" finds the group tagged "Threshold27S1,
        /// Threshold27S2", and "Time59S" would match both time groups, of which only the first is
        /// shown. If no group matches, the accordion elements are left as they were.
        /// </summary>
        protected override void showElementByTag(string tag)
        {
           var overVoltageItems = layoutControlOvervoltage.Root.Items.OfType<LayoutControlGroup>();
            if (overVoltageItems.Any(x => x.Tag.ToString().Contains(tag)))
            {
                // Only the first matching group in this panel is made visible.
                overVoltageItems.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);
                // Expand "Overvoltage" Element in the AccordionControl 
                accordionElementUnderVoltage.Visible = false;  // don't display UnderVoltage
                accordionElementOverVoltage.Visible = true;    // display OverVoltage
                accordionElementOverVoltage.Expanded = true;
            }

            // This check runs after the over-voltage one, so a tag matching groups in both panels
            // ends with only the under-voltage element visible.
            var underVoltageItems = layoutControlUndervoltage.Root.Items.OfType<LayoutControlGroup>();
            if (underVoltageItems.Any(x => x.Tag.ToString().Contains(tag)))
            {
                underVoltageItems.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);
                // Expand "Undervoltage" Element in the AccordionControl 
                accordionElementOverVoltage.Visible = false;     // don't display OverVoltage
                accordionElementUnderVoltage.Visible = true;      // display UnderVoltage
                accordionElementUnderVoltage.Expanded = true;
            }
        }
        #endregion
    }
}
