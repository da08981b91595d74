/*
 * Lets the user edit a model's reconnection timeout with a track bar and three input/output
 * choices with image combo boxes. The constructor builds the designer controls first, then gives
 * the combos a shared image set and sets the track bar's range from the timeout fields. Assigning
 * a non-null model binds every control to it; before that, the controls are unbound. Clicking the
 * close label raises CloseClick, and theming restyles the save button and the track bar.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Drawing;
using DevExpress.Utils;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public partial class BasicConfigurator : ThemedControl
    {
        
        /// <summary>
        /// The range runs from 1 to 1800 in steps of 1, displayed as whole seconds. The binding
        /// converters reuse the same minimum and step, so the slider's ticks and the model's values
        /// stay in the same scale.
        /// </summary>
        double reconnectionTimeoutMin = 1;
        double reconnectionTimeoutMax = 1800;
        double reconnectionTimeoutStep = 1;
        string reconnectionTimeoutDisplayFormat = "{0:F0} s";
        double reconnectionTimeoutDisplayConversion = 1;
        public BasicConfigurator() : base()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because it configures controls that call
            // creates.
            initControls();
        }

        private BasicViewModel _viewModel;
        public BasicViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Assigning the same instance again is ignored, so its bindings are not set a
                // second time.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        void initControls()
        {
            initCombos();
            initTrackBars();
        }

        void initCombos()
        {
            ImageCollection images = new ImageCollection { ImageSize = new Size(16, 16) };
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Ok-16.png"), "OK");
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Error-16.png"), "Error");
            // One collection holds two 16x16 images keyed "OK" and "Error". It serves as both the
            // small and the large images of all three combos.
            cmbEnableLoadSheddingInput.Properties.SmallImages = cmbEnableLoadSheddingInput.Properties.LargeImages = cmbEnableReconnectionInput.Properties.SmallImages = cmbEnableReconnectionInput.Properties.LargeImages = cmbLoadSheddingAlertOutput.Properties.SmallImages = cmbLoadSheddingAlertOutput.Properties.LargeImages = images;
        }

        void initTrackBars()
        {
            ControlInitializer.Init(
                this.trackBarReconnectionTimeout,
                reconnectionTimeoutMin,
                reconnectionTimeoutMax,
                reconnectionTimeoutStep,
                reconnectionTimeoutDisplayFormat,
                reconnectionTimeoutDisplayConversion
                );
        }

        void onSetViewModel()
        {
            // A null model is stored, but nothing is bound.
            if (_viewModel is null)
            {
                return;
            }
            bindView();
        }

        void bindView()
        {
            // This binding is two-way: one converter turns the model's double value into an
            // integer tick, and the other turns the tick back. Both use the same minimum and step,
            // so they stay inverses of each other.
            DataBinder.SetBinding(
                this.trackBarReconnectionTimeout, 
                "Value", 
                this._viewModel, 
                "ReconnectionTimeout", 
                BindingType.TwoWay,
                (x) => TrackBarHelper.Value2Tick((double)x, reconnectionTimeoutMin, reconnectionTimeoutStep),
                (x) => TrackBarHelper.Tick2Value((int)x, reconnectionTimeoutMin, reconnectionTimeoutStep));

            DataBinder.SetBinding(this.cmbEnableLoadSheddingInput, "EditValue", this._viewModel, "EnableLoadSheddingInput");

            DataBinder.SetBinding(this.cmbEnableReconnectionInput, "EditValue", this._viewModel, "EnableReconnectionInput");

            DataBinder.SetBinding(this.cmbLoadSheddingAlertOutput, "EditValue", this._viewModel, "LoadSheddingAlertOutput");

            // A new or read project replaces the model's configuration: the controls show its values.
            this._viewModel.LoadSheddingChanged += (s, e) => DataBinder.UpdateBindings(this);

           
        }

        /// <summary>
        /// Raised when the close label is clicked; this control does not hide or dispose itself.
        /// </summary>
        public event EventHandler CloseClick;

        private void labelClose_Click(object sender, EventArgs e)
        {
            this.CloseClick?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The save button is themed, and the track bar restyled as on the protection pages (skin fore colour labels).
            ThemeHelper.ApplyTheme(this.btnSave, theme);
            ThemeHelper.ApplyTheme(this.trackBarReconnectionTimeout, theme);
        }
    }
}
