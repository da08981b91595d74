/*
 * Builds a WinForms control for editing adaptive load-shedding settings. It edits a reconnection
 * timeout and a frequency slope on single-thumb track bars, an under-frequency band on a two-thumb
 * range track bar, and three image combo boxes. The constructor lays out the controls and then
 * sets their ranges and images. Assigning ViewModel binds the editors two-way to an
 * AdaptiveViewModel, converting track bar ticks to real values with each setting's minimum and
 * step. A LoadSheddingChanged event refreshes the bindings, the close label raises CloseClick, and
 * a changing handler keeps the range thumbs at least one tick apart.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.LoadControl;
using System;
using System.Windows.Forms;


namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class AdaptiveConfigurator : BaseConfigurator
    {
        /// <summary>
        /// Reconnection timeout range in seconds, 1 to 1800 (30 * 60) in steps of 1. The minimum
        /// and step are used again by the tick conversions in bindView, so they must stay equal to
        /// what initTrackBars passes to the control.
        /// </summary>
        private double reconnectionTimeoutMin = 1;
        private double reconnectionTimeoutMax = 30 * 60;
        private double reconnectionTimeoutStep = 1;
        private string reconnectionTimeoutDisplayFormat = "{0:F0} s";
        private double reconnectionTimeoutDisplayConversion = 1.0;

        /// <summary>
        /// Frequency slope in Hz/s from 0.4 to 10 in steps of 0.2, which is (10 - 0.4) / 0.2 = 48
        /// steps across the range.
        /// </summary>
        private double frequencySlopeMin = 0.4;
        private double frequencySlopeMax = 10;
        private double frequencySlopeStep = 0.2;
        private string frequencySlopeDisplayFormat = "{0:F1} Hz/s";
        private double frequencySlopeDisplayConversion = 1.0;

        /// <summary>
        /// Under-frequency limits are fractions from 0.9 to 0.99 in steps of 0.001, which is 90
        /// steps. The conversion of 100 is passed to ControlInitializer.Init together with the
        /// percent format string.
        /// </summary>
        private double underFrequencyMin = 0.9;
        private double underFrequencyMax = 0.99;
        private double underFrequencyStep = 0.001;
        private string underFrequencyDisplayFormat = "{0:F1}% fn";
        private double underFrequencyDisplayConversion = 100.0;

        /// <summary>
        /// Replaced only through the ViewModel setter, which keeps the LoadSheddingChanged
        /// subscription balanced.
        /// </summary>
        private AdaptiveViewModel _viewModel;
        /// <summary>
        /// Set the first time bindView runs, so the click handlers are added once however many view
        /// models are assigned. The handlers read _viewModel at click time, so they act on
        /// whichever view model is current.
        /// </summary>
        private bool _clickHandlersAttached;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblFreqSlope;
        private DevExpress.XtraEditors.LabelControl infoFrequencySlope;
        private UxTrackBar trackBarFrequencySlope;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLoadSheddingAlertOutput;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEnableReconnectionInput;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEnableLoadSheddingInput;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelDeviceInfoTitle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutLoadSheddingInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutReconnInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutAlertOutput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lblUnderFreqLimit;
        private DevExpress.XtraEditors.LabelControl infoUnderFrequencyLimits;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LabelControl lblFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layoutFrequency;
        private UxRangeTrackBar rangeTrackBarUnderFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private UxTrackBar trackBarReconnectionTimeout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl labelSpecialistParams;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl infoReconnectionTimeout;
        private DevExpress.XtraEditors.LabelControl lblReconnTimeout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        /// <summary>
        /// Raised by labelClose_Click with this control as sender.
        /// </summary>
        public event EventHandler CloseClick;

        public AdaptiveConfigurator()
        {
            // initControls works on controls created here, so it must run second; whatever it sets
            // on the track bars is applied on top of the designer values.
            InitializeComponent();
            initControls();
        }

        public AdaptiveViewModel ViewModel
        {
            get { return _viewModel; }
            // Detaches the handler from the previous view model before replacing it, and bindView
            // attaches it again, so reassigning even the same instance leaves one subscription.
            // Assigning null only detaches, because onSetViewModel then returns without binding.
            set
            {
                if (_viewModel != null)
                    _viewModel.LoadSheddingChanged -= viewModel_LoadSheddingChanged;
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void initControls()
        {
            initCombos();
            initTrackBars();
        }

        private void initCombos()
        {
            // One 16x16 collection with images keyed "OK" and "Error" is shared as both small and
            // large images by all three combo boxes.
            var images = new DevExpress.Utils.ImageCollection();
            images.ImageSize = new System.Drawing.Size(16, 16);
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Ok-16.png"), "OK");
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Error-16.png"), "Error");

            cmbEnableLoadSheddingInput.Properties.SmallImages = images;
            cmbEnableLoadSheddingInput.Properties.LargeImages = images;
            cmbEnableReconnectionInput.Properties.SmallImages = images;
            cmbEnableReconnectionInput.Properties.LargeImages = images;
            cmbLoadSheddingAlertOutput.Properties.SmallImages = images;
            cmbLoadSheddingAlertOutput.Properties.LargeImages = images;
        }

        private void initTrackBars()
        {
            // Each track bar gets its field range, step, display format and conversion; the tick
            // conversions in bindView use the same minimums and steps.
            ControlInitializer.Init(trackBarReconnectionTimeout, reconnectionTimeoutMin, reconnectionTimeoutMax, reconnectionTimeoutStep, reconnectionTimeoutDisplayFormat, reconnectionTimeoutDisplayConversion);
            ControlInitializer.Init(trackBarFrequencySlope, frequencySlopeMin, frequencySlopeMax, frequencySlopeStep, frequencySlopeDisplayFormat, frequencySlopeDisplayConversion);
            ControlInitializer.Init(rangeTrackBarUnderFrequency, underFrequencyMin, underFrequencyMax, underFrequencyStep, underFrequencyDisplayFormat, underFrequencyDisplayConversion);

            // Replaces the designer's bottom thumb captions "A" and "B", giving the lower thumb
            // "2" and the upper thumb "1".
            rangeTrackBarUnderFrequency.Properties.MinBottomThumbInfo.FormatString = "2";
            rangeTrackBarUnderFrequency.Properties.MaxBottomThumbInfo.FormatString = "1";
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            // Makes the layout control use its own BindingContext; it is set before any binding
            // below is added.
            layoutControl1.UseLocalBindingContext = true;
            DataBinder.SetBinding(
                trackBarReconnectionTimeout,
                "Value",
                _viewModel,
                "ReconnectionTimeout",
                BindingType.TwoWay, x =>
                {
                    // Value2Tick turns the view model's double into the track bar's integer tick,
                    // and Tick2Value turns it back, both from the same minimum and step. The casts
                    // require ReconnectionTimeout to be a double and the track bar Value an int.
                    return TrackBarHelper.Value2Tick((double)x, reconnectionTimeoutMin, reconnectionTimeoutStep);
                }, x =>
                {
                    return TrackBarHelper.Tick2Value((int)x, reconnectionTimeoutMin, reconnectionTimeoutStep);
                }
            );

            DataBinder.SetBinding(
                trackBarFrequencySlope,
                "Value",
                _viewModel,
                "FrequencySlope",
                BindingType.TwoWay, x =>
                {
                    return TrackBarHelper.Value2Tick((double)x, frequencySlopeMin, frequencySlopeStep);
                }, x =>
                {
                    return TrackBarHelper.Tick2Value((int)x, frequencySlopeMin, frequencySlopeStep);
                }
            );

            DataBinder.SetBinding(
                rangeTrackBarUnderFrequency,
                "Value",
                _viewModel,
                "UnderFrequency",
                BindingType.TwoWay, x =>
                {
                    // The band is a Pair<double> on the view model and a TrackBarRange on the
                    // control, and both ends are converted with the same minimum and step.
                    return TrackBarHelper.Pair2TrackBarRange((Pair<double>)x, underFrequencyMin, underFrequencyStep);
                }, x =>
                {
                    return TrackBarHelper.TrackBarRange2Pair((TrackBarRange)x, underFrequencyMin, underFrequencyStep);
                }
            );

            // The combo boxes bind EditValue with no converter, so each view model property type
            // must match the values of the combo items.
            DataBinder.SetBinding(
                cmbEnableLoadSheddingInput,
                "EditValue",
                _viewModel,
                "EnableLoadSheddingInput",
                BindingType.TwoWay
            );

            DataBinder.SetBinding(
                cmbEnableReconnectionInput,
                "EditValue",
                _viewModel,
                "EnableReconnectionInput",
                BindingType.TwoWay
            );

            DataBinder.SetBinding(
                cmbLoadSheddingAlertOutput,
                "EditValue",
                _viewModel,
                "LoadSheddingAlertOutput",
                BindingType.TwoWay
            );

            DataBinder.SetBinding(
                layoutFrequency,
                "Visibility",
                _viewModel,
                "Frequency",
                BindingType.OneWay, x =>
                {
                    // Hides the frequency row when Frequency equals -1 and shows it otherwise;
                    // this binding and the next are one-way, so the row only displays.
                    return DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(((double)x) != -1);
                }
            );
            DataBinder.SetBinding(
                lblFrequency,
                "Text",
                _viewModel,
                "Frequency",
                BindingType.OneWay, x =>
                {
                    // For example 49.6 becomes "50 Hz", since F0 rounds to a whole number.
                    return string.Format("{0:F0} Hz", x);
                }
            );

            // Subscribed on every call, which pairs with the unsubscribe in the ViewModel setter;
            // the return below skips only the click wiring on later calls.
            _viewModel.LoadSheddingChanged += viewModel_LoadSheddingChanged;
            if (_clickHandlersAttached)
                return;
            _clickHandlersAttached = true;
            labelSpecialistParams.Click += (s, e) =>
            {
                _viewModel.ShowSpecialistParams();
            };

            // Each info label passes its view model property name and itself to showInfo.
            infoFrequencySlope.Click += (s, e) =>
            {
                showInfo(_viewModel, "FrequencySlope", infoFrequencySlope);
            };
            infoUnderFrequencyLimits.Click += (s, e) =>
            {
                showInfo(_viewModel, "UnderFrequency", infoUnderFrequencyLimits);
            };
            infoReconnectionTimeout.Click += (s, e) =>
            {
                showInfo(_viewModel, "ReconnectionTimeout", infoReconnectionTimeout);
            };
        }

        /// <summary>
        /// Asks DataBinder to refresh the bindings it holds for this control, so the editors show
        /// the view model's new values.
        /// </summary>
        private void viewModel_LoadSheddingChanged(object sender, EventArgs e)
        {
            DataBinder.UpdateBindings(this);
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            // With no subscribers, clicking the close label does nothing.
            if (CloseClick != null)
                CloseClick(this, EventArgs.Empty);
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnSave, theme, false);
            ThemeHelper.ApplyTheme(labelSpecialistParams, theme, true);
            // The track bars are restyled as on the protection pages, so their labels take the skin fore colour.
            ThemeHelper.ApplyTheme(trackBarReconnectionTimeout, theme);
            ThemeHelper.ApplyTheme(trackBarFrequencySlope, theme);
            ThemeHelper.ApplyTheme(rangeTrackBarUnderFrequency, theme);
        }

        /// <summary>
        /// Rewrites e.NewValue before it is applied, so the two thumbs never rest on the same tick.
        /// </summary>
        private void rangeTrackBarUnderFrequency_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            TrackBarRange oldValue = (TrackBarRange)e.OldValue;
            TrackBarRange newValue = (TrackBarRange)e.NewValue;
            if (newValue.Minimum == newValue.Maximum)
            {
                // The lower thumb moved onto the upper one. The upper end is pushed up one tick,
                // or the lower end steps back if the upper is already at Properties.Maximum. With
                // the designer limits 90..99, new (95,95) becomes (95,96), and new (99,99) becomes
                // (98,99).
                if (newValue.Minimum != oldValue.Minimum)
                {
                    e.NewValue = newValue.Maximum < rangeTrackBarUnderFrequency.Properties.Maximum
                        ? new TrackBarRange(newValue.Minimum, newValue.Maximum + 1)
                        : new TrackBarRange(newValue.Minimum - 1, newValue.Maximum);
                }
                else
                {
                    // The upper thumb moved down onto the lower one. The lower end is pulled down
                    // one tick, or the upper end is kept one above if the lower is already at
                    // Properties.Minimum. With limits 90..99, new (92,92) becomes (91,92), and new
                    // (90,90) becomes (90,91).
                    e.NewValue = newValue.Minimum > rangeTrackBarUnderFrequency.Properties.Minimum
                        ? new TrackBarRange(newValue.Minimum - 1, newValue.Maximum)
                        : new TrackBarRange(newValue.Minimum, newValue.Maximum + 1);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then always
            // calls the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout creates the controls and gives them starting ranges, thumb captions and
        /// fonts, then places them in nested layout groups. It wires labelClose.Click and the range
        /// track bar's EditValueChanging. The rows holding the three combo boxes and the save
        /// button start with Visibility Never.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdaptiveConfigurator));
            UxThumbInfo uxThumbInfo1 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo1 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo2 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo3 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo4 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo2 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo5 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo3 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo6 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo4 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo7 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo5 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo8 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo6 = new UxThumbInfo();
            UxThumbInfo uxThumbInfo7 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo9 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo10 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo11 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo12 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo8 = new UxThumbInfo();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            infoReconnectionTimeout = new DevExpress.XtraEditors.LabelControl();
            lblReconnTimeout = new DevExpress.XtraEditors.LabelControl();
            labelSpecialistParams = new DevExpress.XtraEditors.LabelControl();
            trackBarReconnectionTimeout = new UxTrackBar();
            rangeTrackBarUnderFrequency = new UxRangeTrackBar();
            lblFrequency = new DevExpress.XtraEditors.LabelControl();
            lblFreqSlope = new DevExpress.XtraEditors.LabelControl();
            infoFrequencySlope = new DevExpress.XtraEditors.LabelControl();
            trackBarFrequencySlope = new UxTrackBar();
            cmbLoadSheddingAlertOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbEnableReconnectionInput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbEnableLoadSheddingInput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelClose = new DevExpress.XtraEditors.LabelControl();
            labelDeviceInfoTitle = new DevExpress.XtraEditors.LabelControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            lblUnderFreqLimit = new DevExpress.XtraEditors.LabelControl();
            infoUnderFrequencyLimits = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutReconnInput = new DevExpress.XtraLayout.LayoutControlItem();
            layoutAlertOutput = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutLoadSheddingInput = new DevExpress.XtraLayout.LayoutControlItem();
            layoutFrequency = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarReconnectionTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarReconnectionTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeTrackBarUnderFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeTrackBarUnderFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarFrequencySlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarFrequencySlope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLoadSheddingAlertOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEnableReconnectionInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEnableLoadSheddingInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutReconnInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutAlertOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutLoadSheddingInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(infoReconnectionTimeout);
            layoutControl1.Controls.Add(lblReconnTimeout);
            layoutControl1.Controls.Add(labelSpecialistParams);
            layoutControl1.Controls.Add(trackBarReconnectionTimeout);
            layoutControl1.Controls.Add(rangeTrackBarUnderFrequency);
            layoutControl1.Controls.Add(lblFrequency);
            layoutControl1.Controls.Add(lblFreqSlope);
            layoutControl1.Controls.Add(infoFrequencySlope);
            layoutControl1.Controls.Add(trackBarFrequencySlope);
            layoutControl1.Controls.Add(cmbLoadSheddingAlertOutput);
            layoutControl1.Controls.Add(cmbEnableReconnectionInput);
            layoutControl1.Controls.Add(cmbEnableLoadSheddingInput);
            layoutControl1.Controls.Add(labelClose);
            layoutControl1.Controls.Add(labelDeviceInfoTitle);
            layoutControl1.Controls.Add(btnSave);
            layoutControl1.Controls.Add(lblUnderFreqLimit);
            layoutControl1.Controls.Add(infoUnderFrequencyLimits);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1098, 161, 352, 606);
            layoutControl1.Root = layoutControlGroup1;
            // 
            // infoReconnectionTimeout
            // 
            resources.ApplyResources(infoReconnectionTimeout, "infoReconnectionTimeout");
            infoReconnectionTimeout.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            infoReconnectionTimeout.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoReconnectionTimeout.Appearance.Image")));
            infoReconnectionTimeout.Appearance.Options.UseImage = true;
            infoReconnectionTimeout.Name = "infoReconnectionTimeout";
            infoReconnectionTimeout.StyleController = layoutControl1;
            // 
            // lblReconnTimeout
            // 
            resources.ApplyResources(lblReconnTimeout, "lblReconnTimeout");
            lblReconnTimeout.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblReconnTimeout.Appearance.Font")));
            lblReconnTimeout.Appearance.Options.UseFont = true;
            lblReconnTimeout.Name = "lblReconnTimeout";
            lblReconnTimeout.StyleController = layoutControl1;
            // 
            // labelSpecialistParams
            // 
            resources.ApplyResources(labelSpecialistParams, "labelSpecialistParams");
            labelSpecialistParams.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSpecialistParams.Appearance.Font")));
            labelSpecialistParams.Appearance.Options.UseFont = true;
            labelSpecialistParams.Appearance.Options.UseTextOptions = true;
            labelSpecialistParams.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelSpecialistParams.Name = "labelSpecialistParams";
            labelSpecialistParams.StyleController = layoutControl1;
            // 
            // trackBarReconnectionTimeout
            // 
            resources.ApplyResources(trackBarReconnectionTimeout, "trackBarReconnectionTimeout");
            trackBarReconnectionTimeout.BottomEditValue = 1D;
            trackBarReconnectionTimeout.Name = "trackBarReconnectionTimeout";
            uxThumbInfo1.EngineeringFormat = false;
            uxThumbInfo1.EngineeringFormatUnit = null;
            uxThumbInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo1.FormatString = "{0}";
            uxThumbInfo1.Image = null;
            uxThumbInfo1.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo1.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo1.ImageVisible = false;
            uxThumbInfo1.Multiplier = 1D;
            uxThumbInfo1.Offset = 0D;
            uxThumbInfo1.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo1.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo1.TextBorderVisible = false;
            uxThumbInfo1.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo1.TextVisible = true;
            uxThumbInfo1.Visible = false;
            trackBarReconnectionTimeout.Properties.BottomThumbInfo = uxThumbInfo1;
            trackBarReconnectionTimeout.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarReconnectionTimeout.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo1.Text = "30 min";
            uxBoundInfo1.Visible = true;
            trackBarReconnectionTimeout.Properties.MaxBottomInfo = uxBoundInfo1;
            trackBarReconnectionTimeout.Properties.Maximum = 30;
            uxBoundInfo2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo2.Text = null;
            uxBoundInfo2.Visible = false;
            trackBarReconnectionTimeout.Properties.MaxTopInfo = uxBoundInfo2;
            uxBoundInfo3.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo3.Text = "1 min";
            uxBoundInfo3.Visible = true;
            trackBarReconnectionTimeout.Properties.MinBottomInfo = uxBoundInfo3;
            trackBarReconnectionTimeout.Properties.Minimum = 1;
            uxBoundInfo4.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo4.Text = null;
            uxBoundInfo4.Visible = false;
            trackBarReconnectionTimeout.Properties.MinTopInfo = uxBoundInfo4;
            trackBarReconnectionTimeout.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarReconnectionTimeout.Properties.Orientation")));
            trackBarReconnectionTimeout.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            trackBarReconnectionTimeout.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo2.EngineeringFormat = false;
            uxThumbInfo2.EngineeringFormatUnit = null;
            uxThumbInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo2.FormatString = "{0} min";
            uxThumbInfo2.Image = null;
            uxThumbInfo2.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo2.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo2.ImageVisible = false;
            uxThumbInfo2.Multiplier = 1D;
            uxThumbInfo2.Offset = 0D;
            uxThumbInfo2.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo2.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo2.TextBorderVisible = false;
            uxThumbInfo2.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo2.TextVisible = true;
            uxThumbInfo2.Visible = true;
            trackBarReconnectionTimeout.Properties.TopThumbInfo = uxThumbInfo2;
            trackBarReconnectionTimeout.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            trackBarReconnectionTimeout.StyleController = layoutControl1;
            trackBarReconnectionTimeout.TopEditValue = 1D;
            trackBarReconnectionTimeout.Value = 1;
            // 
            // rangeTrackBarUnderFrequency
            // 
            resources.ApplyResources(rangeTrackBarUnderFrequency, "rangeTrackBarUnderFrequency");
            rangeTrackBarUnderFrequency.Name = "rangeTrackBarUnderFrequency";
            rangeTrackBarUnderFrequency.Properties.LabelAppearance.Options.UseTextOptions = true;
            rangeTrackBarUnderFrequency.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo5.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo5.Text = "99% fn";
            uxBoundInfo5.Visible = true;
            rangeTrackBarUnderFrequency.Properties.MaxBottomInfo = uxBoundInfo5;
            uxThumbInfo3.EngineeringFormat = false;
            uxThumbInfo3.EngineeringFormatUnit = null;
            uxThumbInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo3.FormatString = "B";
            uxThumbInfo3.Image = null;
            uxThumbInfo3.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo3.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo3.ImageVisible = false;
            uxThumbInfo3.Multiplier = 1D;
            uxThumbInfo3.Offset = 0D;
            uxThumbInfo3.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo3.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo3.TextBorderVisible = false;
            uxThumbInfo3.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo3.TextVisible = true;
            uxThumbInfo3.Visible = true;
            rangeTrackBarUnderFrequency.Properties.MaxBottomThumbInfo = uxThumbInfo3;
            rangeTrackBarUnderFrequency.Properties.Maximum = 99;
            uxBoundInfo6.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo6.Text = null;
            uxBoundInfo6.Visible = false;
            rangeTrackBarUnderFrequency.Properties.MaxTopInfo = uxBoundInfo6;
            uxThumbInfo4.EngineeringFormat = false;
            uxThumbInfo4.EngineeringFormatUnit = null;
            uxThumbInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo4.FormatString = "{0}% fn";
            uxThumbInfo4.Image = null;
            uxThumbInfo4.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo4.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo4.ImageVisible = false;
            uxThumbInfo4.Multiplier = 1D;
            uxThumbInfo4.Offset = 0D;
            uxThumbInfo4.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo4.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo4.TextBorderVisible = false;
            uxThumbInfo4.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo4.TextVisible = true;
            uxThumbInfo4.Visible = true;
            rangeTrackBarUnderFrequency.Properties.MaxTopThumbInfo = uxThumbInfo4;
            uxBoundInfo7.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo7.Text = "90% fn";
            uxBoundInfo7.Visible = true;
            rangeTrackBarUnderFrequency.Properties.MinBottomInfo = uxBoundInfo7;
            uxThumbInfo5.EngineeringFormat = false;
            uxThumbInfo5.EngineeringFormatUnit = null;
            uxThumbInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo5.FormatString = "A";
            uxThumbInfo5.Image = null;
            uxThumbInfo5.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo5.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo5.ImageVisible = false;
            uxThumbInfo5.Multiplier = 1D;
            uxThumbInfo5.Offset = 0D;
            uxThumbInfo5.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo5.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo5.TextBorderVisible = false;
            uxThumbInfo5.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo5.TextVisible = true;
            uxThumbInfo5.Visible = true;
            rangeTrackBarUnderFrequency.Properties.MinBottomThumbInfo = uxThumbInfo5;
            rangeTrackBarUnderFrequency.Properties.Minimum = 90;
            uxBoundInfo8.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo8.Text = null;
            uxBoundInfo8.Visible = false;
            rangeTrackBarUnderFrequency.Properties.MinTopInfo = uxBoundInfo8;
            uxThumbInfo6.EngineeringFormat = false;
            uxThumbInfo6.EngineeringFormatUnit = null;
            uxThumbInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo6.FormatString = "{0}% fn";
            uxThumbInfo6.Image = null;
            uxThumbInfo6.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo6.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo6.ImageVisible = false;
            uxThumbInfo6.Multiplier = 1D;
            uxThumbInfo6.Offset = 0D;
            uxThumbInfo6.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo6.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo6.TextBorderVisible = false;
            uxThumbInfo6.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo6.TextVisible = true;
            uxThumbInfo6.Visible = true;
            rangeTrackBarUnderFrequency.Properties.MinTopThumbInfo = uxThumbInfo6;
            rangeTrackBarUnderFrequency.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("rangeTrackBarUnderFrequency.Properties.Orientation")));
            rangeTrackBarUnderFrequency.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            rangeTrackBarUnderFrequency.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            rangeTrackBarUnderFrequency.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            rangeTrackBarUnderFrequency.StyleController = layoutControl1;
            rangeTrackBarUnderFrequency.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(90, 90);
            rangeTrackBarUnderFrequency.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(rangeTrackBarUnderFrequency_EditValueChanging);
            // 
            // lblFrequency
            // 
            resources.ApplyResources(lblFrequency, "lblFrequency");
            lblFrequency.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblFrequency.Appearance.Font")));
            lblFrequency.Appearance.Options.UseFont = true;
            lblFrequency.Name = "lblFrequency";
            lblFrequency.StyleController = layoutControl1;
            // 
            // lblFreqSlope
            // 
            resources.ApplyResources(lblFreqSlope, "lblFreqSlope");
            lblFreqSlope.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblFreqSlope.Appearance.Font")));
            lblFreqSlope.Appearance.Options.UseFont = true;
            lblFreqSlope.Name = "lblFreqSlope";
            lblFreqSlope.StyleController = layoutControl1;
            // 
            // infoFrequencySlope
            // 
            resources.ApplyResources(infoFrequencySlope, "infoFrequencySlope");
            infoFrequencySlope.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            infoFrequencySlope.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoFrequencySlope.Appearance.Image")));
            infoFrequencySlope.Appearance.Options.UseImage = true;
            infoFrequencySlope.Name = "infoFrequencySlope";
            infoFrequencySlope.StyleController = layoutControl1;
            // 
            // trackBarFrequencySlope
            // 
            resources.ApplyResources(trackBarFrequencySlope, "trackBarFrequencySlope");
            trackBarFrequencySlope.BottomEditValue = 4D;
            trackBarFrequencySlope.Name = "trackBarFrequencySlope";
            uxThumbInfo7.EngineeringFormat = false;
            uxThumbInfo7.EngineeringFormatUnit = null;
            uxThumbInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo7.FormatString = "{0}";
            uxThumbInfo7.Image = null;
            uxThumbInfo7.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo7.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo7.ImageVisible = false;
            uxThumbInfo7.Multiplier = 1D;
            uxThumbInfo7.Offset = 0D;
            uxThumbInfo7.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo7.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo7.TextBorderVisible = false;
            uxThumbInfo7.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo7.TextVisible = true;
            uxThumbInfo7.Visible = false;
            trackBarFrequencySlope.Properties.BottomThumbInfo = uxThumbInfo7;
            trackBarFrequencySlope.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackBarFrequencySlope.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo9.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo9.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo9.Text = "5 Hz/s";
            uxBoundInfo9.Visible = true;
            trackBarFrequencySlope.Properties.MaxBottomInfo = uxBoundInfo9;
            trackBarFrequencySlope.Properties.Maximum = 50;
            uxBoundInfo10.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo10.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo10.Text = null;
            uxBoundInfo10.Visible = false;
            trackBarFrequencySlope.Properties.MaxTopInfo = uxBoundInfo10;
            uxBoundInfo11.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo11.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo11.Text = "0.4 Hz/s";
            uxBoundInfo11.Visible = true;
            trackBarFrequencySlope.Properties.MinBottomInfo = uxBoundInfo11;
            trackBarFrequencySlope.Properties.Minimum = 4;
            uxBoundInfo12.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo12.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo12.Text = null;
            uxBoundInfo12.Visible = false;
            trackBarFrequencySlope.Properties.MinTopInfo = uxBoundInfo12;
            trackBarFrequencySlope.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarFrequencySlope.Properties.Orientation")));
            trackBarFrequencySlope.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            trackBarFrequencySlope.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo8.EngineeringFormat = false;
            uxThumbInfo8.EngineeringFormatUnit = null;
            uxThumbInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo8.FormatString = "{0} Hz/s";
            uxThumbInfo8.Image = null;
            uxThumbInfo8.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo8.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo8.ImageVisible = false;
            uxThumbInfo8.Multiplier = 0.1D;
            uxThumbInfo8.Offset = 0D;
            uxThumbInfo8.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo8.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo8.TextBorderVisible = false;
            uxThumbInfo8.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo8.TextVisible = true;
            uxThumbInfo8.Visible = true;
            trackBarFrequencySlope.Properties.TopThumbInfo = uxThumbInfo8;
            trackBarFrequencySlope.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            trackBarFrequencySlope.StyleController = layoutControl1;
            trackBarFrequencySlope.TopEditValue = 0.4D;
            trackBarFrequencySlope.Value = 4;
            // 
            // cmbLoadSheddingAlertOutput
            // 
            resources.ApplyResources(cmbLoadSheddingAlertOutput, "cmbLoadSheddingAlertOutput");
            cmbLoadSheddingAlertOutput.Name = "cmbLoadSheddingAlertOutput";
            cmbLoadSheddingAlertOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.Appearance.Font")));
            cmbLoadSheddingAlertOutput.Properties.Appearance.Options.UseFont = true;
            cmbLoadSheddingAlertOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.AppearanceDropDown.Font")));
            cmbLoadSheddingAlertOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbLoadSheddingAlertOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.Buttons"))))});
            cmbLoadSheddingAlertOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.GlyphAlignment")));
            cmbLoadSheddingAlertOutput.StyleController = layoutControl1;
            // 
            // cmbEnableReconnectionInput
            // 
            resources.ApplyResources(cmbEnableReconnectionInput, "cmbEnableReconnectionInput");
            cmbEnableReconnectionInput.Name = "cmbEnableReconnectionInput";
            cmbEnableReconnectionInput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableReconnectionInput.Properties.Appearance.Font")));
            cmbEnableReconnectionInput.Properties.Appearance.Options.UseFont = true;
            cmbEnableReconnectionInput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableReconnectionInput.Properties.AppearanceDropDown.Font")));
            cmbEnableReconnectionInput.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbEnableReconnectionInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEnableReconnectionInput.Properties.Buttons"))))});
            cmbEnableReconnectionInput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbEnableReconnectionInput.Properties.GlyphAlignment")));
            cmbEnableReconnectionInput.StyleController = layoutControl1;
            // 
            // cmbEnableLoadSheddingInput
            // 
            resources.ApplyResources(cmbEnableLoadSheddingInput, "cmbEnableLoadSheddingInput");
            cmbEnableLoadSheddingInput.Name = "cmbEnableLoadSheddingInput";
            cmbEnableLoadSheddingInput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.Appearance.Font")));
            cmbEnableLoadSheddingInput.Properties.Appearance.Options.UseFont = true;
            cmbEnableLoadSheddingInput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.AppearanceDropDown.Font")));
            cmbEnableLoadSheddingInput.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbEnableLoadSheddingInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.Buttons"))))});
            cmbEnableLoadSheddingInput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.GlyphAlignment")));
            cmbEnableLoadSheddingInput.StyleController = layoutControl1;
            // 
            // labelClose
            // 
            resources.ApplyResources(labelClose, "labelClose");
            labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            labelClose.Appearance.Options.UseImage = true;
            labelClose.Name = "labelClose";
            labelClose.StyleController = layoutControl1;
            labelClose.Click += new System.EventHandler(labelClose_Click);
            // 
            // labelDeviceInfoTitle
            // 
            resources.ApplyResources(labelDeviceInfoTitle, "labelDeviceInfoTitle");
            labelDeviceInfoTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceInfoTitle.Appearance.Font")));
            labelDeviceInfoTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            labelDeviceInfoTitle.Appearance.Options.UseFont = true;
            labelDeviceInfoTitle.Appearance.Options.UseForeColor = true;
            labelDeviceInfoTitle.Appearance.Options.UseTextOptions = true;
            labelDeviceInfoTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelDeviceInfoTitle.Name = "labelDeviceInfoTitle";
            labelDeviceInfoTitle.StyleController = layoutControl1;
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Name = "btnSave";
            btnSave.StyleController = layoutControl1;
            // 
            // lblUnderFreqLimit
            // 
            resources.ApplyResources(lblUnderFreqLimit, "lblUnderFreqLimit");
            lblUnderFreqLimit.AllowHtmlString = true;
            lblUnderFreqLimit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUnderFreqLimit.Appearance.Font")));
            lblUnderFreqLimit.Appearance.Options.UseFont = true;
            lblUnderFreqLimit.Appearance.Options.UseTextOptions = true;
            lblUnderFreqLimit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblUnderFreqLimit.Name = "lblUnderFreqLimit";
            lblUnderFreqLimit.StyleController = layoutControl1;
            // 
            // infoUnderFrequencyLimits
            // 
            resources.ApplyResources(infoUnderFrequencyLimits, "infoUnderFrequencyLimits");
            infoUnderFrequencyLimits.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            infoUnderFrequencyLimits.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoUnderFrequencyLimits.Appearance.Image")));
            infoUnderFrequencyLimits.Appearance.Options.UseImage = true;
            infoUnderFrequencyLimits.Name = "infoUnderFrequencyLimits";
            infoUnderFrequencyLimits.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            layoutControlGroup1.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceGroup.Font")));
            layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                emptySpaceItem1,
                layoutReconnInput,
                layoutAlertOutput,
                layoutControlItem6,
                layoutControlGroup2,
                layoutControlGroup5,
                layoutLoadSheddingInput,
                layoutFrequency,
                layoutControlGroup3,
                layoutControlItem11,
                layoutControlGroup4});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new System.Drawing.Size(399, 708);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 607);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(379, 33);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutReconnInput
            // 
            resources.ApplyResources(layoutReconnInput, "layoutReconnInput");
            layoutReconnInput.Control = cmbEnableReconnectionInput;
            layoutReconnInput.Location = new System.Drawing.Point(0, 460);
            layoutReconnInput.Name = "layoutReconnInput";
            layoutReconnInput.Size = new System.Drawing.Size(379, 64);
            layoutReconnInput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutReconnInput.TextLocation = DevExpress.Utils.Locations.Top;
            layoutReconnInput.TextSize = new System.Drawing.Size(340, 15);
            layoutReconnInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutAlertOutput
            // 
            resources.ApplyResources(layoutAlertOutput, "layoutAlertOutput");
            layoutAlertOutput.Control = cmbLoadSheddingAlertOutput;
            layoutAlertOutput.Location = new System.Drawing.Point(0, 524);
            layoutAlertOutput.Name = "layoutAlertOutput";
            layoutAlertOutput.Size = new System.Drawing.Size(379, 64);
            layoutAlertOutput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutAlertOutput.TextLocation = DevExpress.Utils.Locations.Top;
            layoutAlertOutput.TextSize = new System.Drawing.Size(340, 15);
            layoutAlertOutput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = btnSave;
            layoutControlItem6.Location = new System.Drawing.Point(0, 640);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(379, 48);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem9,
                layoutControlItem8,
                layoutControlItem7});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 187);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(379, 93);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Control = lblFreqSlope;
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(178, 26);
            layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 6);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = infoFrequencySlope;
            layoutControlItem8.Location = new System.Drawing.Point(178, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(201, 26);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 6);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = trackBarFrequencySlope;
            layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(379, 67);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem13,
                layoutControlItem14,
                layoutControlItem17});
            layoutControlGroup5.Location = new System.Drawing.Point(0, 280);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new System.Drawing.Size(379, 116);
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Control = lblUnderFreqLimit;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(135, 49);
            layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 6);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
            layoutControlItem14.Control = infoUnderFrequencyLimits;
            layoutControlItem14.Location = new System.Drawing.Point(135, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(244, 49);
            layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 6);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(layoutControlItem17, "layoutControlItem17");
            layoutControlItem17.Control = rangeTrackBarUnderFrequency;
            layoutControlItem17.Location = new System.Drawing.Point(0, 49);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(379, 67);
            layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutLoadSheddingInput
            // 
            resources.ApplyResources(layoutLoadSheddingInput, "layoutLoadSheddingInput");
            layoutLoadSheddingInput.Control = cmbEnableLoadSheddingInput;
            layoutLoadSheddingInput.Location = new System.Drawing.Point(0, 396);
            layoutLoadSheddingInput.Name = "layoutLoadSheddingInput";
            layoutLoadSheddingInput.Size = new System.Drawing.Size(379, 64);
            layoutLoadSheddingInput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutLoadSheddingInput.TextLocation = DevExpress.Utils.Locations.Top;
            layoutLoadSheddingInput.TextSize = new System.Drawing.Size(340, 15);
            layoutLoadSheddingInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutFrequency
            // 
            resources.ApplyResources(layoutFrequency, "layoutFrequency");
            layoutFrequency.Control = lblFrequency;
            layoutFrequency.Location = new System.Drawing.Point(0, 150);
            layoutFrequency.Name = "layoutFrequency";
            layoutFrequency.Size = new System.Drawing.Size(379, 37);
            layoutFrequency.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutFrequency.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutFrequency.TextSize = new System.Drawing.Size(118, 15);
            layoutFrequency.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(379, 20);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = labelDeviceInfoTitle;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(359, 20);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = labelClose;
            layoutControlItem2.Location = new System.Drawing.Point(359, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(20, 20);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = labelSpecialistParams;
            layoutControlItem11.Location = new System.Drawing.Point(0, 588);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(379, 19);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem12,
                layoutControlItem15,
                layoutControlItem10});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 20);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(379, 130);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.Control = lblReconnTimeout;
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(139, 38);
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 18, 0);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(layoutControlItem15, "layoutControlItem15");
            layoutControlItem15.Control = infoReconnectionTimeout;
            layoutControlItem15.Location = new System.Drawing.Point(139, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(240, 38);
            layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 18, 0);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = trackBarReconnectionTimeout;
            layoutControlItem10.Location = new System.Drawing.Point(0, 38);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(379, 92);
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 18);
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // AdaptiveConfigurator
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "AdaptiveConfigurator";
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(trackBarReconnectionTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarReconnectionTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeTrackBarUnderFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeTrackBarUnderFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarFrequencySlope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarFrequencySlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLoadSheddingAlertOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEnableReconnectionInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEnableLoadSheddingInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutReconnInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutAlertOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutLoadSheddingInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ResumeLayout(false);
        }
    }
}
