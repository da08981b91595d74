/*
 * A WinForms panel that edits three load-shedding settings of an AdaptiveViewModel: a dropout
 * voltage and a minimum power load, each on a trackbar, and a directional trip type on a segmented
 * control. The constructor builds the layout, sets each trackbar's range, step and format, and
 * fills the segments from the DirectionalTripType values. Assigning ViewModel unhooks the previous
 * model, binds all three controls two-way to the new one, and subscribes to its
 * LoadSheddingChanged event. That event re-reads every binding. Dispose removes the subscription.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Modules.Tools.LoadControl;
using Microsoft.ApplicationInsights.DataContracts;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class AdaptiveSpecialParams : BaseConfigurator
    {
        /// <summary>
        /// Dropout voltage runs from 20 to 100 percent of Vn in steps of 1. bindView reuses these
        /// constants to convert between ticks and values, so they must stay in line with the
        /// designer's Minimum of 20 and Maximum of 100.
        /// </summary>
        private const double dropoutVoltageMin = 20; 
        private const double dropoutVoltageMax = 100; 
        private const double dropoutVoltageStep = 1;
        private const string dropoutVoltageDisplayFormat = "{0:F0}% Vn";

        /// <summary>
        /// Minimum power load runs from 50 to 200 percent of P trip in steps of 1. The designer
        /// sets Minimum 50, Maximum 200 and matching end labels, so a change here needs the same
        /// change there.
        /// </summary>
        private const double minPowerLoadMin = 50;
        private const double minPowerLoadMax = 200;
        private const double minPowerLoadStep = 1;
        private const string minPowerLoadDisplayFormat = "{0:F0}% P trip";

        private AdaptiveViewModel _viewModel;
        /// <summary>
        /// Guards against adding a second set of click handlers when ViewModel is assigned again.
        /// </summary>
        private bool _clickHandlersAttached;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private UxTrackBar trackbarMinPowerLoad;
        private UxTrackBar trackbarDropoutVoltage;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private SegmentedControl segmentedControl1;
        private LayoutControlItem layoutControlItem3;
        private LabelControl lblDirectionalTrip;
        private LabelControl lblMinPowerLoad;
        private LabelControl lblDropOutVoltage;
        private LabelControl infoDropoutVoltage;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem4;
        private LabelControl infoMinimumPowerLoad;
        private LabelControl infoDirectionalTypeActivation;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;

        public AdaptiveSpecialParams()
        {
            // InitializeComponent must run first, because the next two calls use the controls it
            // creates.
            InitializeComponent();
            initTrackbars();
            initSegmentedControl();
        }

        public AdaptiveViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // If the same model is assigned again, the handler is removed here and added back
                // in bindView, so it never ends up subscribed twice.
                if (_viewModel != null)
                    _viewModel.LoadSheddingChanged -= onLoadSheddingChanged;
                _viewModel = value;
                // Assigning null only unhooks the old model; the controls keep their last values.
                onSetViewModel();
            }
        }

        void initTrackbars()
        {
            ControlInitializer.Init(trackbarDropoutVoltage, dropoutVoltageMin, dropoutVoltageMax, dropoutVoltageStep, dropoutVoltageDisplayFormat, dropoutVoltageStep);
            ControlInitializer.Init(trackbarMinPowerLoad, minPowerLoadMin, minPowerLoadMax, minPowerLoadStep, minPowerLoadDisplayFormat, minPowerLoadStep);
            // They are restyled as on the protection pages, so their labels take the skin fore colour.
            ThemeHelper.ApplyTheme(trackbarDropoutVoltage, ThemeManager.Theme);
            ThemeHelper.ApplyTheme(trackbarMinPowerLoad, ThemeManager.Theme);
        }

        void initSegmentedControl()
        {
            // Segments are added in the order GetValues returns. The binding in bindView casts
            // SelectedIndex straight to DirectionalTripType, so that holds only while the enum
            // values are 0, 1, 2 and so on with no gaps.
            var values = Enum.GetValues(typeof(DirectionalTripType));
            foreach (var v in values)
            {
                segmentedControl1.SegmentCollection.Add(new Segment {Text =((Enum)v).ToDescription()});
            }
        }

        void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            // The converters take the slider minimum and step, so the trackbar's integer tick and
            // the model's double value can be turned into each other.
            DataBinder.SetBinding(trackbarDropoutVoltage, "Value", _viewModel, "DropoutVoltage", BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, dropoutVoltageMin, dropoutVoltageStep),
                x => TrackBarHelper.Tick2Value((int)x, dropoutVoltageMin, dropoutVoltageStep),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(trackbarMinPowerLoad, "Value", _viewModel, "MinimumPowerLoad", BindingType.TwoWay,
                x => TrackBarHelper.Value2Tick((double)x, minPowerLoadMin, minPowerLoadStep),
                x => TrackBarHelper.Tick2Value((int)x, minPowerLoadMin, minPowerLoadStep),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(segmentedControl1, "SelectedIndex", _viewModel, "DirectionalTypeActivation", BindingType.TwoWay,
                x => (int)x,
                x => (DirectionalTripType)x,
                DataSourceUpdateMode.OnPropertyChanged);

            _viewModel.LoadSheddingChanged += onLoadSheddingChanged;
            // The click handlers read _viewModel when clicked, so they are attached only once.
            if (_clickHandlersAttached)
                return;
            _clickHandlersAttached = true;
            // The lambdas read _viewModel when the label is clicked, so they always show help for
            // the model assigned at that moment.
            infoDropoutVoltage.Click += (s, e) => showInfo(_viewModel, "DropoutVoltage", infoDropoutVoltage);
            infoMinimumPowerLoad.Click += (s, e) => showInfo(_viewModel, "MinimumPowerLoad", infoMinimumPowerLoad);
            infoDirectionalTypeActivation.Click += (s, e) => showInfo(_viewModel, "DirectionalTypeActivation", infoDirectionalTypeActivation);

        }

        private void onLoadSheddingChanged(object sender, EventArgs e)
        {
            // Refreshes every binding on this control, so that changes raised by the model appear
            // on the trackbars and segments.
            DataBinder.UpdateBindings(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the model from holding a reference to this disposed control.
            if (disposing && _viewModel != null)
                _viewModel.LoadSheddingChanged -= onLoadSheddingChanged;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdaptiveSpecialParams));
            UxThumbInfo minPowerLoadBottomThumb = new UxThumbInfo();
            UxBoundInfo minPowerLoadMaxBottom = new UxBoundInfo();
            UxBoundInfo minPowerLoadMaxTop = new UxBoundInfo();
            UxBoundInfo minPowerLoadMinBottom = new UxBoundInfo();
            UxBoundInfo minPowerLoadMinTop = new UxBoundInfo();
            UxThumbInfo minPowerLoadTopThumb = new UxThumbInfo();
            UxThumbInfo dropoutVoltageBottomThumb = new UxThumbInfo();
            UxBoundInfo dropoutVoltageMaxBottom = new UxBoundInfo();
            UxBoundInfo dropoutVoltageMaxTop = new UxBoundInfo();
            UxBoundInfo dropoutVoltageMinBottom = new UxBoundInfo();
            UxBoundInfo dropoutVoltageMinTop = new UxBoundInfo();
            UxThumbInfo dropoutVoltageTopThumb = new UxThumbInfo();
            layoutControl1 = new LayoutControl();
            lblDirectionalTrip = new LabelControl();
            lblMinPowerLoad = new LabelControl();
            lblDropOutVoltage = new LabelControl();
            infoDropoutVoltage = new LabelControl();
            segmentedControl1 = new SegmentedControl();
            trackbarMinPowerLoad = new UxTrackBar();
            trackbarDropoutVoltage = new UxTrackBar();
            infoMinimumPowerLoad = new LabelControl();
            infoDirectionalTypeActivation = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)trackbarMinPowerLoad).BeginInit();
            ((ISupportInitialize)trackbarMinPowerLoad.Properties).BeginInit();
            ((ISupportInitialize)trackbarDropoutVoltage).BeginInit();
            ((ISupportInitialize)trackbarDropoutVoltage.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(lblDirectionalTrip);
            layoutControl1.Controls.Add(lblMinPowerLoad);
            layoutControl1.Controls.Add(lblDropOutVoltage);
            layoutControl1.Controls.Add(infoDropoutVoltage);
            layoutControl1.Controls.Add(segmentedControl1);
            layoutControl1.Controls.Add(trackbarMinPowerLoad);
            layoutControl1.Controls.Add(trackbarDropoutVoltage);
            layoutControl1.Controls.Add(infoMinimumPowerLoad);
            layoutControl1.Controls.Add(infoDirectionalTypeActivation);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(909, 81, 470, 535);
            layoutControl1.Root = layoutControlGroup1;
            // 
            // lblDirectionalTrip
            // 
            resources.ApplyResources(lblDirectionalTrip, "lblDirectionalTrip");
            lblDirectionalTrip.Appearance.Font = (Font)resources.GetObject("lblDirectionalTrip.Appearance.Font");
            lblDirectionalTrip.Appearance.Options.UseFont = true;
            lblDirectionalTrip.Name = "lblDirectionalTrip";
            lblDirectionalTrip.StyleController = layoutControl1;
            // 
            // lblMinPowerLoad
            // 
            resources.ApplyResources(lblMinPowerLoad, "lblMinPowerLoad");
            lblMinPowerLoad.Appearance.Font = (Font)resources.GetObject("lblMinPowerLoad.Appearance.Font");
            lblMinPowerLoad.Appearance.Options.UseFont = true;
            lblMinPowerLoad.Name = "lblMinPowerLoad";
            lblMinPowerLoad.StyleController = layoutControl1;
            // 
            // lblDropOutVoltage
            // 
            resources.ApplyResources(lblDropOutVoltage, "lblDropOutVoltage");
            lblDropOutVoltage.Appearance.Font = (Font)resources.GetObject("lblDropOutVoltage.Appearance.Font");
            lblDropOutVoltage.Appearance.Options.UseFont = true;
            lblDropOutVoltage.Name = "lblDropOutVoltage";
            lblDropOutVoltage.StyleController = layoutControl1;
            // 
            // infoDropoutVoltage
            // 
            resources.ApplyResources(infoDropoutVoltage, "infoDropoutVoltage");
            infoDropoutVoltage.AllowGlyphSkinning = DefaultBoolean.True;
            infoDropoutVoltage.Appearance.Image = (Image)resources.GetObject("infoDropoutVoltage.Appearance.Image");
            infoDropoutVoltage.Appearance.Options.UseImage = true;
            infoDropoutVoltage.Name = "infoDropoutVoltage";
            infoDropoutVoltage.StyleController = layoutControl1;
            // 
            // segmentedControl1
            // 
            resources.ApplyResources(segmentedControl1, "segmentedControl1");
            segmentedControl1.Name = "segmentedControl1";
            segmentedControl1.NormalBackColor = Color.FromArgb(240, 240, 240);
            segmentedControl1.NormalForeColor = Color.FromArgb(64, 64, 64);
            segmentedControl1.SegmentHeigth = 29;
            segmentedControl1.SelectedBackColor = Color.FromArgb(0, 150, 234);
            segmentedControl1.SelectedForeColor = Color.White;
            segmentedControl1.SelectedIndex = -1;
            // 
            // trackbarMinPowerLoad
            // 
            resources.ApplyResources(trackbarMinPowerLoad, "trackbarMinPowerLoad");
            trackbarMinPowerLoad.BottomEditValue = minPowerLoadMin;
            trackbarMinPowerLoad.Name = "trackbarMinPowerLoad";
            minPowerLoadBottomThumb.EngineeringFormat = false;
            minPowerLoadBottomThumb.EngineeringFormatUnit = null;
            minPowerLoadBottomThumb.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            minPowerLoadBottomThumb.FormatString = "{0}";
            minPowerLoadBottomThumb.Image = null;
            minPowerLoadBottomThumb.ImageColor = Color.Gray;
            minPowerLoadBottomThumb.ImageOffset = new Point(0, 0);
            minPowerLoadBottomThumb.ImageVisible = false;
            minPowerLoadBottomThumb.Multiplier = 1D;
            minPowerLoadBottomThumb.Offset = 0D;
            minPowerLoadBottomThumb.TextBackgroundColor = Color.FromArgb(240, 240, 240);
            minPowerLoadBottomThumb.TextBorderColor = Color.Empty;
            minPowerLoadBottomThumb.TextBorderVisible = false;
            minPowerLoadBottomThumb.TextColor = Color.FromArgb(64, 64, 64);
            minPowerLoadBottomThumb.TextVisible = true;
            minPowerLoadBottomThumb.Visible = false;
            trackbarMinPowerLoad.Properties.BottomThumbInfo = minPowerLoadBottomThumb;
            trackbarMinPowerLoad.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackbarMinPowerLoad.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            minPowerLoadMaxBottom.Color = Color.FromArgb(64, 64, 64);
            minPowerLoadMaxBottom.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            minPowerLoadMaxBottom.Text = "200% Ptrip";
            minPowerLoadMaxBottom.Visible = true;
            trackbarMinPowerLoad.Properties.MaxBottomInfo = minPowerLoadMaxBottom;
            trackbarMinPowerLoad.Properties.Maximum = 200;
            minPowerLoadMaxTop.Color = Color.FromArgb(64, 64, 64);
            minPowerLoadMaxTop.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            minPowerLoadMaxTop.Text = null;
            minPowerLoadMaxTop.Visible = false;
            trackbarMinPowerLoad.Properties.MaxTopInfo = minPowerLoadMaxTop;
            minPowerLoadMinBottom.Color = Color.FromArgb(64, 64, 64);
            minPowerLoadMinBottom.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            minPowerLoadMinBottom.Text = "50% Ptrip";
            minPowerLoadMinBottom.Visible = true;
            trackbarMinPowerLoad.Properties.MinBottomInfo = minPowerLoadMinBottom;
            trackbarMinPowerLoad.Properties.Minimum = 50;
            minPowerLoadMinTop.Color = Color.FromArgb(64, 64, 64);
            minPowerLoadMinTop.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            minPowerLoadMinTop.Text = null;
            minPowerLoadMinTop.Visible = false;
            trackbarMinPowerLoad.Properties.MinTopInfo = minPowerLoadMinTop;
            trackbarMinPowerLoad.Properties.Orientation = (Orientation)resources.GetObject("trackbarMinPowerLoad.Properties.Orientation");
            trackbarMinPowerLoad.Properties.RangeColor = Color.FromArgb(0, 150, 224);
            trackbarMinPowerLoad.Properties.TickStyle = TickStyle.Both;
            minPowerLoadTopThumb.EngineeringFormat = false;
            minPowerLoadTopThumb.EngineeringFormatUnit = null;
            minPowerLoadTopThumb.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            minPowerLoadTopThumb.FormatString = "{0}% P trip";
            minPowerLoadTopThumb.Image = null;
            minPowerLoadTopThumb.ImageColor = Color.Gray;
            minPowerLoadTopThumb.ImageOffset = new Point(0, 0);
            minPowerLoadTopThumb.ImageVisible = false;
            minPowerLoadTopThumb.Multiplier = 1D;
            minPowerLoadTopThumb.Offset = 0D;
            minPowerLoadTopThumb.TextBackgroundColor = Color.FromArgb(240, 240, 240);
            minPowerLoadTopThumb.TextBorderColor = Color.Empty;
            minPowerLoadTopThumb.TextBorderVisible = false;
            minPowerLoadTopThumb.TextColor = Color.FromArgb(64, 64, 64);
            minPowerLoadTopThumb.TextVisible = true;
            minPowerLoadTopThumb.Visible = true;
            trackbarMinPowerLoad.Properties.TopThumbInfo = minPowerLoadTopThumb;
            trackbarMinPowerLoad.Properties.TrackLineColor = Color.FromArgb(191, 191, 191);
            trackbarMinPowerLoad.StyleController = layoutControl1;
            trackbarMinPowerLoad.TopEditValue = minPowerLoadMin;
            trackbarMinPowerLoad.Value = 50;
            // 
            // trackbarDropoutVoltage
            // 
            resources.ApplyResources(trackbarDropoutVoltage, "trackbarDropoutVoltage");
            trackbarDropoutVoltage.BottomEditValue = dropoutVoltageMin;
            trackbarDropoutVoltage.Name = "trackbarDropoutVoltage";
            dropoutVoltageBottomThumb.EngineeringFormat = false;
            dropoutVoltageBottomThumb.EngineeringFormatUnit = null;
            dropoutVoltageBottomThumb.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dropoutVoltageBottomThumb.FormatString = "{0}";
            dropoutVoltageBottomThumb.Image = null;
            dropoutVoltageBottomThumb.ImageColor = Color.Gray;
            dropoutVoltageBottomThumb.ImageOffset = new Point(0, 0);
            dropoutVoltageBottomThumb.ImageVisible = false;
            dropoutVoltageBottomThumb.Multiplier = 1D;
            dropoutVoltageBottomThumb.Offset = 0D;
            dropoutVoltageBottomThumb.TextBackgroundColor = Color.FromArgb(240, 240, 240);
            dropoutVoltageBottomThumb.TextBorderColor = Color.Empty;
            dropoutVoltageBottomThumb.TextBorderVisible = false;
            dropoutVoltageBottomThumb.TextColor = Color.FromArgb(64, 64, 64);
            dropoutVoltageBottomThumb.TextVisible = true;
            dropoutVoltageBottomThumb.Visible = false;
            trackbarDropoutVoltage.Properties.BottomThumbInfo = dropoutVoltageBottomThumb;
            trackbarDropoutVoltage.Properties.LabelAppearance.Options.UseTextOptions = true;
            trackbarDropoutVoltage.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            dropoutVoltageMaxBottom.Color = Color.FromArgb(64, 64, 64);
            dropoutVoltageMaxBottom.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            dropoutVoltageMaxBottom.Text = "100% Vn";
            dropoutVoltageMaxBottom.Visible = true;
            trackbarDropoutVoltage.Properties.MaxBottomInfo = dropoutVoltageMaxBottom;
            trackbarDropoutVoltage.Properties.Maximum = 100;
            dropoutVoltageMaxTop.Color = Color.FromArgb(64, 64, 64);
            dropoutVoltageMaxTop.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            dropoutVoltageMaxTop.Text = null;
            dropoutVoltageMaxTop.Visible = false;
            trackbarDropoutVoltage.Properties.MaxTopInfo = dropoutVoltageMaxTop;
            dropoutVoltageMinBottom.Color = Color.FromArgb(64, 64, 64);
            dropoutVoltageMinBottom.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            dropoutVoltageMinBottom.Text = "20% Vn";
            dropoutVoltageMinBottom.Visible = true;
            trackbarDropoutVoltage.Properties.MinBottomInfo = dropoutVoltageMinBottom;
            trackbarDropoutVoltage.Properties.Minimum = 20;
            dropoutVoltageMinTop.Color = Color.FromArgb(64, 64, 64);
            dropoutVoltageMinTop.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            dropoutVoltageMinTop.Text = null;
            dropoutVoltageMinTop.Visible = false;
            trackbarDropoutVoltage.Properties.MinTopInfo = dropoutVoltageMinTop;
            trackbarDropoutVoltage.Properties.Orientation = (Orientation)resources.GetObject("trackbarDropoutVoltage.Properties.Orientation");
            trackbarDropoutVoltage.Properties.RangeColor = Color.FromArgb(0, 150, 224);
            trackbarDropoutVoltage.Properties.TickStyle = TickStyle.Both;
            dropoutVoltageTopThumb.EngineeringFormat = false;
            dropoutVoltageTopThumb.EngineeringFormatUnit = null;
            dropoutVoltageTopThumb.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dropoutVoltageTopThumb.FormatString = "{0}% Vn";
            dropoutVoltageTopThumb.Image = null;
            dropoutVoltageTopThumb.ImageColor = Color.Gray;
            dropoutVoltageTopThumb.ImageOffset = new Point(0, 0);
            dropoutVoltageTopThumb.ImageVisible = false;
            dropoutVoltageTopThumb.Multiplier = 1D;
            dropoutVoltageTopThumb.Offset = 0D;
            dropoutVoltageTopThumb.TextBackgroundColor = Color.FromArgb(240, 240, 240);
            dropoutVoltageTopThumb.TextBorderColor = Color.Empty;
            dropoutVoltageTopThumb.TextBorderVisible = false;
            dropoutVoltageTopThumb.TextColor = Color.FromArgb(64, 64, 64);
            dropoutVoltageTopThumb.TextVisible = true;
            dropoutVoltageTopThumb.Visible = true;
            trackbarDropoutVoltage.Properties.TopThumbInfo = dropoutVoltageTopThumb;
            trackbarDropoutVoltage.Properties.TrackLineColor = Color.FromArgb(191, 191, 191);
            trackbarDropoutVoltage.StyleController = layoutControl1;
            trackbarDropoutVoltage.TopEditValue = dropoutVoltageMin;
            trackbarDropoutVoltage.Value = 20;
            // 
            // infoMinimumPowerLoad
            // 
            resources.ApplyResources(infoMinimumPowerLoad, "infoMinimumPowerLoad");
            infoMinimumPowerLoad.AllowGlyphSkinning = DefaultBoolean.True;
            infoMinimumPowerLoad.Appearance.Image = (Image)resources.GetObject("infoMinimumPowerLoad.Appearance.Image");
            infoMinimumPowerLoad.Appearance.Options.UseImage = true;
            infoMinimumPowerLoad.Name = "infoMinimumPowerLoad";
            infoMinimumPowerLoad.StyleController = layoutControl1;
            // 
            // infoDirectionalTypeActivation
            // 
            resources.ApplyResources(infoDirectionalTypeActivation, "infoDirectionalTypeActivation");
            infoDirectionalTypeActivation.AllowGlyphSkinning = DefaultBoolean.True;
            infoDirectionalTypeActivation.Appearance.Image = (Image)resources.GetObject("infoDirectionalTypeActivation.Appearance.Image");
            infoDirectionalTypeActivation.Appearance.Options.UseImage = true;
            infoDirectionalTypeActivation.Name = "infoDirectionalTypeActivation";
            infoDirectionalTypeActivation.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font");
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem1,
                emptySpaceItem1,
                layoutControlItem3,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem4,
                layoutControlItem8,
                layoutControlItem9});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            layoutControlGroup1.Size = new Size(660, 308);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = trackbarMinPowerLoad;
            layoutControlItem2.Location = new Point(0, 114);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(614, 67);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            layoutControlItem2.TextLocation = Locations.Right;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = trackbarDropoutVoltage;
            layoutControlItem1.Location = new Point(0, 20);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(614, 74);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 25);
            layoutControlItem1.TextLocation = Locations.Right;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 234);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(614, 24);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = segmentedControl1;
            layoutControlItem3.Location = new Point(0, 201);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(614, 33);
            layoutControlItem3.TextLocation = Locations.Right;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = lblDropOutVoltage;
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(129, 20);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = lblMinPowerLoad;
            layoutControlItem6.Location = new Point(0, 94);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(138, 20);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = lblDirectionalTrip;
            layoutControlItem7.Location = new Point(0, 181);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(258, 20);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = infoDropoutVoltage;
            layoutControlItem4.Location = new Point(129, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(485, 20);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = infoMinimumPowerLoad;
            layoutControlItem8.Location = new Point(138, 94);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(476, 20);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Control = infoDirectionalTypeActivation;
            layoutControlItem9.Location = new Point(258, 181);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(356, 20);
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // AdaptiveSpecialParams
            // 
            resources.ApplyResources(this, "$this");
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "AdaptiveSpecialParams";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)trackbarMinPowerLoad.Properties).EndInit();
            ((ISupportInitialize)trackbarMinPowerLoad).EndInit();
            ((ISupportInitialize)trackbarDropoutVoltage.Properties).EndInit();
            ((ISupportInitialize)trackbarDropoutVoltage).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ResumeLayout(false);
        }
    }
}
