/*
 * Provides an editor for six protection settings, each a slider bound to a same-named property of
 * configVoltageRestrainedViewModel. The constructor re-ranges the designer sliders from the min,
 * max and step fields and wires the close label. Assigning ViewModel binds each slider's integer
 * Value to a view-model double, converting with those same min and step fields. The host calls
 * hideAllElements and then showElementByTag to reveal a single setting group and its accordion
 * element. Status icons appear beside a slider while its property fails validation.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using EkipConnect.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Charts.Model;
using DevExpress.Utils.Extensions;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Properties;
using Newtonsoft.Json.Linq;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public partial class configVoltageRestrained : configControl
    {
        /// <summary>
        /// Stays null until ViewModel is assigned; the click lambdas read this field at click time,
        /// not at attach time.
        /// </summary>
        private configVoltageRestrainedViewModel _viewModel;
        /// <summary>
        /// Set once the first bindControl call attaches the info, status and button click handlers,
        /// so a later view model swap does not attach them again.
        /// </summary>
        private bool _clickHandlersAttached;
        /// <summary>
        /// Each setting has a min, max and step, plus a composite format string for
        /// ControlInitializer.Init; "{0:F2} Urn" renders 0.05 as "0.05 Urn".
        /// </summary>
        private double threshold59V0Min = 0.05, threshold59V0Max = 0.40, threshold59V0Step = 0.01;
        private string threshold59V0DisplayFormat = "{0:F2} Urn";
        /// <summary>
        /// Has no initializer, so it holds the default 0.0 and this range starts at zero.
        /// </summary>
        private double resetTime59V0Min;
        private double resetTime59V0Max = 0.2, resetTime59V0Step = 0.02;
        private string resetTime59V0DisplayFormat = "{0:F2} s";

        private double time59V0Min = 0.1, time59V0Max= 30.0, time59V0Step= 0.1;
        private string time59V0DisplayFormat = "{0:F2} s";

        private double threshold59ViMin = 0.05, threshold59ViMax = 0.5, threshold59ViStep = 0.05;
        private string threshold59ViDisplayFormat = "{0:F2} Un";

        private double threshold27VdMin = 0.1, threshold27VdMax = 0.9, threshold27VdStep = 0.05;
        private string threshold27VdDisplayFormat = "{0:F2} Un";

        private double resetTime81VMin = 1, resetTime81VMax = 240, resetTime81VStep = 1;
        /// <summary>
        /// F0 shows whole numbers only, so 12 renders as "12 s".
        /// </summary>
        private string resetTime81VDisplayFormat = "{0:F0} s";
        /// <summary>
        /// InitializeComponent must run first, because the three calls after it use controls it
        /// creates.
        /// </summary>
        public configVoltageRestrained()
        {
            InitializeComponent();
            initAccordion();
            initTrackBars();
            bubbleUpEvents();
        }

        public configVoltageRestrainedViewModel ViewModel
        {
            get => _viewModel;
            // Assigning the instance already held changes nothing and does not rebind; a null
            // value is stored, but onSetViewModel returns before binding.
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// Searches the panel on every access; First throws InvalidOperationException if no button
        /// has this Tag, and the Tags come from the resource file.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.WindowsUIButton btnRead => windowsUIButtonPanel1.Buttons.OfType<DevExpress.XtraBars.Docking2010.WindowsUIButton>().First(x => (string)x.Tag == "btnTagRead");
        private DevExpress.XtraBars.Docking2010.WindowsUIButton btnWrite => windowsUIButtonPanel1.Buttons.OfType<DevExpress.XtraBars.Docking2010.WindowsUIButton>().First(x => (string)x.Tag == "btnTagWrite");

        /// <summary>
        /// Forwards to the Read button's Enabled state; bindControl drives it one-way from the view
        /// model's AllowRead.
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


        private void initAccordion()
        {
            // Clears the designer's link to layoutControl1, so the accordion no longer takes its
            // appearance from that layout control.
            accordionControl1.StyleController = null;


        }
        private void initTrackBars()
        {
            // Init and the binding converters in bindControl read the same min and step fields, so
            // both change together when a field changes.
            ControlInitializer.Init(
                trackbarThreshold59V0,
                threshold59V0Min, threshold59V0Max, threshold59V0Step,
                threshold59V0DisplayFormat,
                1);

            ControlInitializer.Init(
               trackbarResetTime59V0,
               resetTime59V0Min, resetTime59V0Max, resetTime59V0Step,
               resetTime59V0DisplayFormat,
               1);

            ControlInitializer.Init(
               trackbarTime59V0,
               time59V0Min, time59V0Max, time59V0Step,
               time59V0DisplayFormat,
               1);

            ControlInitializer.Init(
                trackbarThreshold59Vi,
                threshold59ViMin, threshold59ViMax, threshold59ViStep,
                threshold59ViDisplayFormat,
                1);

            ControlInitializer.Init(
               trackbarThreshold27Vd,
               threshold27VdMin, threshold27VdMax, threshold27VdStep,
               threshold27VdDisplayFormat,
               1);

            ControlInitializer.Init(
               trackbarResetTime81V,
               resetTime81VMin, resetTime81VMax, resetTime81VStep,
               resetTime81VDisplayFormat,
               1);


            // Replaces the thumb captions set in the designer with these compact labels.
            trackbarThreshold59V0.Properties.TopThumbInfo.FormatString = "59V0"; ;
            trackbarTime59V0.Properties.TopThumbInfo.FormatString = "59V0"; ;
            trackbarResetTime59V0.Properties.TopThumbInfo.FormatString = "59V0";
            trackbarThreshold59Vi.Properties.TopThumbInfo.FormatString = "59Vi";
            trackbarThreshold27Vd.Properties.TopThumbInfo.FormatString = "27Vd";
            trackbarResetTime81V.Properties.TopThumbInfo.FormatString = "81V";

        }
        private void bubbleUpEvents()
        {

            // Raises the close label's Click as CloseClick with this control as sender; the
            // null-conditional call means having no subscriber does nothing.
            this.labelClose.Click += (s, e) =>
            {
                CloseClick?.Invoke(this, EventArgs.Empty);
            };

        }
        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            // Binding needs a non-null view model, because the converters and handlers dereference
            // _viewModel.
            bindControl();
        }

        private void bindControl()
        {
            // Gives each layout control its own binding context, so the bindings under each
            // accordion panel are tracked separately.
            layoutControl1.UseLocalBindingContext = true;
            layoutControl59V0.UseLocalBindingContext = true;
            layoutControl59Vi.UseLocalBindingContext = true;
            layoutControl27Vd.UseLocalBindingContext = true;
            layoutControl81V.UseLocalBindingContext = true;

            // The first converter maps the view-model double to a slider tick and the second maps
            // the tick back. The (double)x and (int)x unboxing casts throw InvalidCastException
            // unless the boxed types are exactly double and int.
            DataBinder.SetBinding(
                trackbarThreshold59V0, "Value",
                _viewModel, "Threshold59V0",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, threshold59V0Min, threshold59V0Step),
                x => TrackBarHelper.Tick2Value((int)x, threshold59V0Min, threshold59V0Step));
            DataBinder.SetBinding(
                trackbarResetTime59V0, "Value",
                _viewModel, "ResetTime59V0",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, resetTime59V0Min, resetTime59V0Step),
                x => TrackBarHelper.Tick2Value((int)x, resetTime59V0Min, resetTime59V0Step));
            DataBinder.SetBinding(
                trackbarTime59V0, "Value",
                _viewModel, "Time59V0",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, time59V0Min, time59V0Step),
                x => TrackBarHelper.Tick2Value((int)x, time59V0Min, time59V0Step));

            DataBinder.SetBinding(
                trackbarThreshold59Vi, "Value",
                _viewModel, "Threshold59Vi",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, threshold59ViMin, threshold59ViStep),
                x => TrackBarHelper.Tick2Value((int)x, threshold59ViMin, threshold59ViStep));
            DataBinder.SetBinding(
                trackbarThreshold27Vd, "Value",
                _viewModel, "Threshold27Vd",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, threshold27VdMin, threshold27VdStep),
                x => TrackBarHelper.Tick2Value((int)x, threshold27VdMin, threshold27VdStep));
            DataBinder.SetBinding(
                trackbarResetTime81V, "Value",
                _viewModel, "ResetTime81V",
                BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, resetTime81VMin, resetTime81VStep),
                x => TrackBarHelper.Tick2Value((int)x, resetTime81VMin, resetTime81VStep));
            // OneWay with no converters copies the view model's AllowRead straight into the
            // AllowRead property, which enables or disables the Read button.
            DataBinder.SetBinding(
                this, "AllowRead",
                _viewModel, "AllowRead",
                BindingType.OneWay,
                null, null);
            DataBinder.SetBinding(
                this, "AllowWrite",
                _viewModel, "AllowWrite",
                BindingType.OneWay,
                null, null);

            // The click handlers read _viewModel when clicked, so they are attached only once.
            if (!_clickHandlersAttached)
            {
                _clickHandlersAttached = true;
                info59V0Threshold.Click += (s, e) => showInfo(_viewModel, "Threshold59V0", info59V0Threshold);
                info59V0ResetTime.Click += (s, e) => showInfo(_viewModel, "ResetTime59V0", info59V0ResetTime);
                info59V0Time.Click += (s, e) => showInfo(_viewModel, "Time59V0", info59V0Time);
                info59ViThreshold.Click += (s, e) => showInfo(_viewModel, "Threshold59Vi", info59ViThreshold);
                info27VdThreshold.Click += (s, e) => showInfo(_viewModel, "Threshold27Vd", info27VdThreshold);
                info81VResetTime.Click += (s, e) => showInfo(_viewModel, "ResetTime81V", info81VResetTime);

                // PropertyError is read when the icon is clicked, so the text shown matches the
                // current value.
                status59V0Threshold.Click += (s, e) => showError(_viewModel.PropertyError("Threshold59V0"), status59V0Threshold);
                status59V0ResetTime.Click += (s, e) => showError(_viewModel.PropertyError("ResetTime59V0"), status59V0ResetTime);
                status59V0Time.Click += (s, e) => showError(_viewModel.PropertyError("Time59V0"), status59V0Time);
                status59ViThreshold.Click += (s, e) => showError(_viewModel.PropertyError("Threshold59Vi"), status59ViThreshold);
                status27VdThreshold.Click += (s, e) => showError(_viewModel.PropertyError("Threshold27Vd"), status27VdThreshold);
                status81VResetTime.Click += (s, e) => showError(_viewModel.PropertyError("ResetTime81V"), status81VResetTime);

                // The handler is an async lambda on an event, so any exception from Read or Write
                // surfaces on the UI synchronization context. ConfigureAwait(true) resumes on the
                // UI thread. Each button has one tag, so at most one branch runs.
                windowsUIButtonPanel1.ButtonClick += async (s, e) =>
                {
                    if ((string)e.Button.Properties.Tag == "btnTagRead")
                    {
                        await _viewModel.Read().ConfigureAwait(true);
                    }
                    if ((string)e.Button.Properties.Tag == "btnTagWrite")
                    {
                        await _viewModel.Write().ConfigureAwait(true);
                    }
                };
            }

            // These subscriptions sit outside the once-only guard, so they are added on every
            // binding, to whichever view model instance is current.
            _viewModel.InterfaceProtectionChanged += (s, e) =>
            {
                DataBinder.UpdateBindings(this);
            };

            _viewModel.CandidateInterfaceProtectorChanged += (s, e) =>
            {
                DataBinder.UpdateBindings(this);
            };

            // Sets the icons for the values already in the view model, before any change event
            // arrives.
            updateValidationInfo();

            _viewModel.InterfaceProtectionChanged += (s, e) =>
            {
                updateValidationInfo();
            };

            _viewModel.PropertyChanged += (s, e) =>
            {
                updateValidationInfo();
            };
        }

        /// <summary>
        /// A status row is shown only when ValidateProperty returns false. For example, an invalid
        /// Threshold59V0 shows its icon, and clicking the icon shows that property's PropertyError
        /// text.
        /// </summary>
        private void updateValidationInfo()
        {
            layoutStatus59V0Threshold.Visibility = LayoutVisibilityConvertor.FromBoolean(
                !_viewModel.ValidateProperty(nameof(_viewModel.Threshold59V0)));
            layoutStatus59V0ResetTime.Visibility = LayoutVisibilityConvertor.FromBoolean(
                !_viewModel.ValidateProperty(nameof(_viewModel.ResetTime59V0)));
            layoutStatus59V0Time.Visibility = LayoutVisibilityConvertor.FromBoolean(
                !_viewModel.ValidateProperty(nameof(_viewModel.Time59V0)));

            layoutStatus59ViThreshold.Visibility = LayoutVisibilityConvertor.FromBoolean(
                !_viewModel.ValidateProperty(nameof(_viewModel.Threshold59Vi)));
            layoutStatus27VdThreshold.Visibility = LayoutVisibilityConvertor.FromBoolean(
                !_viewModel.ValidateProperty(nameof(_viewModel.Threshold27Vd)));

            layoutStatus81VResetTime.Visibility = LayoutVisibilityConvertor.FromBoolean(
                !_viewModel.ValidateProperty(nameof(_viewModel.ResetTime81V)));
        }

        /// <summary>
        /// Hides only the tagged LayoutControlGroup children of each root: three under the 59V0
        /// panel and one under each other panel. Labels and sliders stay inside their hidden
        /// groups.
        /// </summary>
        protected override void hideAllElements()
        {
            foreach (var item in layoutControl59V0.Root.Items.OfType<LayoutControlGroup>())
                item.Visibility = LayoutVisibilityConvertor.FromBoolean(false);

            foreach (var item in layoutControl59Vi.Root.Items.OfType<LayoutControlGroup>())
                item.Visibility = LayoutVisibilityConvertor.FromBoolean(false);

            foreach (var item in layoutControl27Vd.Root.Items.OfType<LayoutControlGroup>())
                item.Visibility = LayoutVisibilityConvertor.FromBoolean(false);

            foreach (var item in layoutControl81V.Root.Items.OfType<LayoutControlGroup>())
                item.Visibility = LayoutVisibilityConvertor.FromBoolean(false);
        }
        /// <summary>
        /// Tags are compared with Contains, so this is a substring match, and First takes the first
        /// group in Items order (Threshold, Time, ResetTime for 59V0). Tag "Time59V0" skips
        /// "Threshold59V0" and reveals the Time group. Tag "59V0" reveals the Threshold group. The
        /// four blocks run in order, so when a tag matches groups in several panels, the last
        /// matching block decides which accordion element stays visible. Tag "59" leaves only the
        /// 59Vi element visible.
        /// </summary>
        protected override void showElementByTag(string tag)
        {
            var collection = layoutControl59V0.Root.Items.OfType<LayoutControlGroup>();
            if (collection.Any(x => x.Tag.ToString().Contains(tag)))
            {
                collection.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);

                // Shows and expands only the element that owns the matched group, so exactly one
                // accordion entry is visible after a match.
                accordionElement59Vi.Visible = false;
                accordionElement27Vd.Visible = false;
                accordionElement81V.Visible = false;
                accordionElement59V0.Visible = true;
                accordionElement59V0.Expanded = true;
            }

            collection = layoutControl59Vi.Root.Items.OfType<LayoutControlGroup>();
            if (collection.Any(x => x.Tag.ToString().Contains(tag)))
            {
                collection.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);

                accordionElement59V0.Visible = false;
                accordionElement27Vd.Visible = false;
                accordionElement81V.Visible = false;
                accordionElement59Vi.Visible = true;
                accordionElement59Vi.Expanded = true;
            }

            collection = layoutControl27Vd.Root.Items.OfType<LayoutControlGroup>();
            if (collection.Any(x => x.Tag.ToString().Contains(tag)))
            {
                collection.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);

                accordionElement59V0.Visible = false;
                accordionElement59Vi.Visible = false;
                accordionElement81V.Visible = false;
                accordionElement27Vd.Visible = true;
                accordionElement27Vd.Expanded = true;
            }

            collection = layoutControl81V.Root.Items.OfType<LayoutControlGroup>();
            if (collection.Any(x => x.Tag.ToString().Contains(tag)))
            {
                collection.First(x => x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);

                accordionElement59V0.Visible = false;
                accordionElement59Vi.Visible = false;
                accordionElement27Vd.Visible = false;
                accordionElement81V.Visible = true;
                accordionElement81V.Expanded = true;
            }
        }

        /// <summary>
        /// Raised by the close label's Click handler in bubbleUpEvents.
        /// </summary>
        public event EventHandler CloseClick;

        protected override void ApplyTheme(Theme theme)
        {
            // Themes only the button panel. It passes the skin colors and the accent color, plus
            // that accent blended with white by 0.2 as the fourth color.
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme.SkinBackColor, theme.SkinForeColor, theme.Color, Helpers.ColorHelper.Blend(theme.Color, Color.White, 0.2));
        }
    }
}
