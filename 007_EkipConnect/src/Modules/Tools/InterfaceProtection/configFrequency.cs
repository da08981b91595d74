/*
 * Edits the over- and under-frequency protection settings with six sliders: one range slider and
 * two time sliders per direction, each bound two ways to a view model property. The constructor
 * sets each slider's scale from the field limits below, and assigning ViewModel creates the
 * bindings and subscribes to the view model's events. Those events then refresh the slider values
 * and the error indicators. The base class calls hideAllElements and showElementByTag to show only
 * the setting groups whose tags match.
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
    public partial class configFrequency : configControl
    {
        /// <summary>
        /// Currently bound view model. The ViewModel setter detaches the old instance's handlers
        /// before replacing it, and bindControl attaches handlers to the new one.
        /// </summary>
        private configFrequencyViewModel _viewModel;

        /// <summary>
        /// Stops bindControl from attaching the info and status click handlers again when a later
        /// view model is assigned. The lambdas read _viewModel when clicked, so they always use the
        /// current instance.
        /// </summary>
        private bool clickHandlersAttached;

        /// <summary>
        /// Over-frequency limits run from 1 to 1.04 in steps of 0.001, which gives 40 steps.
        /// bindControl reuses the same min and step in its converters, so they must match what Init
        /// receives.
        /// </summary>
        private double threshold81gtSxMin = 1d;
        private double threshold81gtSxMax = 1.04;
        private double threshold81gtSxStep = 0.001;
        private string threshold81gtSxDisplayFormat = "{0:F2} Hz";
        private double threshold81gtSxDisplayConversion = 50d;

        /// <summary>
        /// Each time slider spans 0.06 to 5 in steps of 0.01, which gives 494 steps. The four time
        /// slider field groups hold identical values.
        /// </summary>
        private double time81gtS1Min = 0.06;
        private double time81gtS1Max = 5d;
        private double time81gtS1Step = 0.01;
        private string time81gtS1DisplayFormat = "{0:F2} s";

        private double time81gtS2Min = 0.06;
        private double time81gtS2Max = 5d;
        private double time81gtS2Step = 0.01;
        private string time81gtS2DisplayFormat = "{0:F2} s";

        /// <summary>
        /// Under-frequency limits run from 0.94 to 1 in steps of 0.001, which gives 60 steps. Like
        /// the over-frequency range, 50 is passed as the display conversion.
        /// </summary>
        private double threshold81ltSxMin = 0.94;
        private double threshold81ltSxMax = 1d;
        private double threshold81ltSxStep = 0.001;
        private string threshold81ltSxDisplayFormat = "{0:F2} Hz";
        private double threshold81ltSxDisplayConversion = 50d;

        private double time81ltS2Min = 0.06;
        private double time81ltS2Max = 5d;
        private double time81ltS2Step = 0.01;
        private string time81ltS2DisplayFormat = "{0:F2} s";

        private double time81ltS1Min = 0.06;
        private double time81ltS1Max = 5d;
        private double time81ltS1Step = 0.01;
        private string time81ltS1DisplayFormat = "{0:F2} s";

        /// <summary>
        /// Raised with this control as sender when labelClose is clicked. Nothing is raised if no
        /// handler is subscribed.
        /// </summary>
        public event EventHandler CloseClick;

        /// <summary>
        /// InitializeComponent must run first, because the init methods configure the
        /// designer-created controls.
        /// </summary>
        public configFrequency()
        {
            InitializeComponent();
            initAccordion();
            initTrackBars();
            bubbleUpEvents();
        }

        public configFrequencyViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does nothing, which keeps the event handlers
                // from being subscribed twice.
                if (!ReferenceEquals(_viewModel, value))
                {
                    if (_viewModel != null)
                    {
                        // Removes all four subscriptions that bindControl made, so the old view
                        // model's events no longer refresh this control.
                        _viewModel.InterfaceProtectionChanged -= onBindingSourceChanged;
                        _viewModel.CandidateInterfaceProtectorChanged -= onBindingSourceChanged;
                        _viewModel.InterfaceProtectionChanged -= onValidationSourceChanged;
                        _viewModel.PropertyChanged -= onValidationSourceChanged;
                    }
                    _viewModel = value;
                    // If the new value is null, the control is left unsubscribed and no bindings
                    // are created.
                    onSetViewModel();
                }
            }
        }

        private void initAccordion()
        {
            // The designer sets the accordion's StyleController to layoutControl1; this clears it
            // at runtime.
            accordionControl1.StyleController = null;
        }

        private void initTrackBars()
        {
            // The time sliders pass 1 as the display conversion, where the threshold ranges pass
            // 50.
            ControlInitializer.Init(rangeThreshold81gtSx, threshold81gtSxMin, threshold81gtSxMax, threshold81gtSxStep, threshold81gtSxDisplayFormat, threshold81gtSxDisplayConversion);
            ControlInitializer.Init(trackTime81gtS1, time81gtS1Min, time81gtS1Max, time81gtS1Step, time81gtS1DisplayFormat, 1d);
            ControlInitializer.Init(trackTime81gtS2, time81gtS2Min, time81gtS2Max, time81gtS2Step, time81gtS2DisplayFormat, 1d);
            ControlInitializer.Init(rangeThreshold81ltSx, threshold81ltSxMin, threshold81ltSxMax, threshold81ltSxStep, threshold81ltSxDisplayFormat, threshold81ltSxDisplayConversion);
            ControlInitializer.Init(trackTime81ltS2, time81ltS2Min, time81ltS2Max, time81ltS2Step, time81ltS2DisplayFormat, 1d);
            ControlInitializer.Init(trackTime81ltS1, time81ltS1Min, time81ltS1Max, time81ltS1Step, time81ltS1DisplayFormat, 1d);

            // These captions replace the designer's thumb texts. Over frequency puts S1 on the
            // lower thumb and S2 on the upper one; under frequency reverses that, with S2 lower
            // and S1 upper.
            rangeThreshold81gtSx.Properties.MinTopThumbInfo.FormatString = "81>.S1";
            rangeThreshold81gtSx.Properties.MaxTopThumbInfo.FormatString = "81>.S2";
            trackTime81gtS1.Properties.TopThumbInfo.FormatString = "81>.S1";
            trackTime81gtS2.Properties.TopThumbInfo.FormatString = "81>.S2";
            rangeThreshold81ltSx.Properties.MinTopThumbInfo.FormatString = "81<.S2";
            rangeThreshold81ltSx.Properties.MaxTopThumbInfo.FormatString = "81<.S1";
            trackTime81ltS2.Properties.TopThumbInfo.FormatString = "81<.S2";
            trackTime81ltS1.Properties.TopThumbInfo.FormatString = "81<.S1";
        }

        private void bubbleUpEvents()
        {
            labelClose.Click += (s, e) =>
            {
                if (CloseClick != null)
                {
                    CloseClick(this, EventArgs.Empty);
                }
            };
        }

        private void onSetViewModel()
        {
            // With no view model there is nothing to bind, so the control keeps whatever values it
            // already shows.
            if (_viewModel == null)
            {
                return;
            }
            bindControl();
        }

        private void bindControl()
        {
            // Gives each of the three layout controls its own binding context before the
            // SetBinding calls below attach bindings to their child sliders.
            layoutControl1.UseLocalBindingContext = true;
            layoutControlOverFrequency.UseLocalBindingContext = true;
            layoutControlUnderFrequency.UseLocalBindingContext = true;

            // Converts the view model's Pair<double> to a TrackBarRange in ticks and back, using
            // the same min and step as initTrackBars. OnPropertyChanged writes every thumb
            // movement to the view model at once.
            DataBinder.SetBinding(rangeThreshold81gtSx, "Value", _viewModel, "Thresholds81gtSx", BindingType.TwoWay,
                x => TrackBarHelper.Pair2TrackBarRange((Pair<double>)x, threshold81gtSxMin, threshold81gtSxStep),
                x => TrackBarHelper.TrackBarRange2Pair((TrackBarRange)x, threshold81gtSxMin, threshold81gtSxStep),
                DataSourceUpdateMode.OnPropertyChanged);
            // Time values go in as doubles and come back as integer ticks, using the same min and
            // step given to Init.
            DataBinder.SetBinding(trackTime81gtS1, "Value", _viewModel, "Time81gtS1", BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time81gtS1Min, time81gtS1Step),
                x => TrackBarHelper.Tick2Value((int)x, time81gtS1Min, time81gtS1Step),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(trackTime81gtS2, "Value", _viewModel, "Time81gtS2", BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time81gtS2Min, time81gtS2Step),
                x => TrackBarHelper.Tick2Value((int)x, time81gtS2Min, time81gtS2Step),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(rangeThreshold81ltSx, "Value", _viewModel, "Thresholds81ltSx", BindingType.TwoWay,
                x => TrackBarHelper.Pair2TrackBarRange((Pair<double>)x, threshold81ltSxMin, threshold81ltSxStep),
                x => TrackBarHelper.TrackBarRange2Pair((TrackBarRange)x, threshold81ltSxMin, threshold81ltSxStep),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(trackTime81ltS2, "Value", _viewModel, "Time81ltS2", BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time81ltS2Min, time81ltS2Step),
                x => TrackBarHelper.Tick2Value((int)x, time81ltS2Min, time81ltS2Step),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(trackTime81ltS1, "Value", _viewModel, "Time81ltS1", BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time81ltS1Min, time81ltS1Step),
                x => TrackBarHelper.Tick2Value((int)x, time81ltS1Min, time81ltS1Step),
                DataSourceUpdateMode.OnPropertyChanged);

            // Runs only on the first binding, so replacing the view model never stacks duplicate
            // click handlers.
            if (!clickHandlersAttached)
            {
                info81gtSxThresholds.Click += (s, e) => showInfo(_viewModel, "Thresholds81gtSx", info81gtSxThresholds);
                info81gtS1Time.Click += (s, e) => showInfo(_viewModel, "Time81gtS1", info81gtS1Time);
                info81gtS2Time.Click += (s, e) => showInfo(_viewModel, "Time81gtS2", info81gtS2Time);
                info81ltSxThresholds.Click += (s, e) => showInfo(_viewModel, "Thresholds81ltSx", info81ltSxThresholds);
                info81ltS2Time.Click += (s, e) => showInfo(_viewModel, "Time81ltS2", info81ltS2Time);
                info81ltS1Time.Click += (s, e) => showInfo(_viewModel, "Time81ltS1", info81ltS1Time);

                // A status click shows the view model's error text for the named property next to
                // the clicked label.
                status81gtSxThresholds.Click += (s, e) => showError(_viewModel.PropertyError("Thresholds81gtSx"), status81gtSxThresholds);
                status81gtS1Time.Click += (s, e) => showError(_viewModel.PropertyError("Time81gtS1"), status81gtS1Time);
                status81gtS2Time.Click += (s, e) => showError(_viewModel.PropertyError("Time81gtS2"), status81gtS2Time);
                status81ltSxThresholds.Click += (s, e) => showError(_viewModel.PropertyError("Thresholds81ltSx"), status81ltSxThresholds);
                status81ltS1Time.Click += (s, e) => showError(_viewModel.PropertyError("Time81ltS2"), status81ltS1Time);
                status81ltS2Time.Click += (s, e) => showError(_viewModel.PropertyError("Time81ltS1"), status81ltS2Time);
                clickHandlersAttached = true;
            }

            // When either source object is replaced, all bindings in this control reread their
            // values.
            _viewModel.InterfaceProtectionChanged += onBindingSourceChanged;
            _viewModel.CandidateInterfaceProtectorChanged += onBindingSourceChanged;

            // Runs once now, so the indicators reflect the new view model before any event fires.
            // Afterwards, every property change validates again.
            updateValidationInfo();
            _viewModel.InterfaceProtectionChanged += onValidationSourceChanged;
            _viewModel.PropertyChanged += onValidationSourceChanged;
        }

        private void onBindingSourceChanged(object sender, EventArgs e)
        {
            DataBinder.UpdateBindings(this);
        }

        private void onValidationSourceChanged(object sender, EventArgs e)
        {
            updateValidationInfo();
        }

        private void updateValidationInfo()
        {
            // A status item is shown only when ValidateProperty returns false. This needs a
            // non-null _viewModel, which holds because the method is called only from bindControl
            // and from handlers subscribed there.
            layoutStatus81gtSxThresholds.Visibility = LayoutVisibilityConvertor.FromBoolean(!_viewModel.ValidateProperty("Thresholds81gtSx"));
            layoutStatus81gtS1Time.Visibility = LayoutVisibilityConvertor.FromBoolean(!_viewModel.ValidateProperty("Time81gtS1"));
            layoutStatus81gtS2Time.Visibility = LayoutVisibilityConvertor.FromBoolean(!_viewModel.ValidateProperty("Time81gtS2"));
            layoutStatus81ltSxThresholds.Visibility = LayoutVisibilityConvertor.FromBoolean(!_viewModel.ValidateProperty("Thresholds81ltSx"));
            layoutStatus81ltS1Time.Visibility = LayoutVisibilityConvertor.FromBoolean(!_viewModel.ValidateProperty("Time81ltS2"));
            layoutStatus81ltS2Time.Visibility = LayoutVisibilityConvertor.FromBoolean(!_viewModel.ValidateProperty("Time81ltS1"));
        }

        /// <summary>
        /// Hides both accordion elements and every LayoutControlGroup directly under the two roots.
        /// Empty space items are not groups, so they stay visible.
        /// </summary>
        protected override void hideAllElements()
        {
            accordionElementUnderFrequency.Visible = false;
            accordionElementOverFrequency.Visible = false;

            foreach (LayoutControlGroup group in layoutControlOverFrequency.Root.Items.OfType<LayoutControlGroup>())
            {
                group.Visibility = LayoutVisibilityConvertor.FromBoolean(false);
            }
            foreach (LayoutControlGroup group in layoutControlUnderFrequency.Root.Items.OfType<LayoutControlGroup>())
            {
                group.Visibility = LayoutVisibilityConvertor.FromBoolean(false);
            }
        }

        /// <summary>
        /// Matches each group's Tag string by substring. In each panel only the first matching
        /// group is shown, and its accordion element is shown and expanded. For example,
        /// "Threshold81ltS1" matches the under-frequency tag "Threshold81ltS1, Threshold81ltS2 ".
        /// "Time81S1" matches one group in each panel. Every group directly under a root needs a
        /// non-null Tag.
        /// </summary>
        protected override void showElementByTag(string tag)
        {
            var groups = layoutControlOverFrequency.Root.Items.OfType<LayoutControlGroup>();
            if (groups.Any(x => x.Tag.ToString().Contains(tag)))
            {
                groups.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);
                accordionElementOverFrequency.Visible = true;
                accordionElementOverFrequency.Expanded = true;
            }

            groups = layoutControlUnderFrequency.Root.Items.OfType<LayoutControlGroup>();
            if (groups.Any(x => x.Tag.ToString().Contains(tag)))
            {
                groups.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);
                accordionElementUnderFrequency.Visible = true;
                accordionElementUnderFrequency.Expanded = true;
            }
        }

        /// <summary>
        /// Only btnSave receives the theme; the other controls keep their designer appearance.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnSave, theme, false);
        }
    }
}
