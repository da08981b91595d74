/*
 * Holds a plant-voltage settings panel: three image combo boxes filled from fixed voltage tables
 * and bound two-way to a configPlantViewModel, plus read/write buttons whose enabled state follows
 * the view model. Assigning ViewModel unhooks the previous model and binds only once the model
 * reports Valid; until then it waits on ValidityChanged and binds from there. Protection-change
 * events on the model refresh every binding, and clicking the close label raises CloseClick for
 * the host to handle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public partial class configPlant : configControl
    {
        /// <summary>
        /// Each value becomes one combo item whose caption is the number plus " V" and whose
        /// EditValue is the double itself, e.g. 230 shows as "230 V" with value 230.0.
        /// </summary>
        double[] primaryVoltagesLow = { 100, 115, 120, 190, 208, 220, 230, 240, 277, 347, 380, 400, 415, 440, 480, 500, 550, 600, 660, 690, 910, 950, 1000, 1150 };
        double[] secondaryVoltagesLow = { 100, 110, 115, 120, 200, 230 };
        double[] secondaryVoltagesMedium = { 100, 115, 120 };

        private configPlantViewModel _viewModel;

        public configPlant()
        {
            InitializeComponent();
            initControl();
            initEventHandlers();
        }

        public configPlantViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Detach from the outgoing model first so its events no longer refresh or rebind
                // this control.
                if (_viewModel != null)
                {
                    _viewModel.ValidityChanged -= onViewModelValidityChanged;
                    _viewModel.InterfaceProtectionChanged -= onViewModelProtectionChanged;
                    _viewModel.CandidateInterfaceProtectorChanged -= onViewModelProtectionChanged;
                }
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// Looked up by Tag on every access; First throws if no panel button carries this tag.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.WindowsUIButton btnRead
            => windowsUIButtonPanel1.Buttons.OfType<DevExpress.XtraBars.Docking2010.WindowsUIButton>().First(x => (string)x.Tag == "btnTagRefresh");

        private DevExpress.XtraBars.Docking2010.WindowsUIButton btnWrite
            => windowsUIButtonPanel1.Buttons.OfType<DevExpress.XtraBars.Docking2010.WindowsUIButton>().First(x => (string)x.Tag == "btnTagTransfer");

        /// <summary>
        /// Proxies the button's Enabled flag so a one-way binding from the view model can drive it.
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

        private void initControl()
        {
            // Cleared before filling so the lists hold exactly the table values; an image index of
            // -1 means no image.
            cmbPrimaryVoltageLow.Properties.Items.Clear();
            foreach (var item in primaryVoltagesLow)
                cmbPrimaryVoltageLow.Properties.Items.Add(string.Format("{0} V", item), item, -1);

            cmbSecondaryVoltageLow.Properties.Items.Clear();
            foreach (var item in secondaryVoltagesLow)
                cmbSecondaryVoltageLow.Properties.Items.Add(string.Format("{0} V", item), item, -1);

            cmbOpenLoopVoltageMedium.Properties.Items.Clear();
            foreach (var item in secondaryVoltagesMedium)
                cmbOpenLoopVoltageMedium.Properties.Items.Add(string.Format("{0} V", item), item, -1);

            // Removes the style controller set in the designer, so the accordion is no longer
            // styled by layoutControl1.
            accordionControl1.StyleController = null;
        }

        private void initEventHandlers()
        {
            labelClose.Click += (s, e) => { CloseClick?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler CloseClick;

        private void onSetViewModel()
        {
            // A null model leaves the control unbound; the setter has already removed the old
            // model's handlers.
            if (_viewModel is null)
                return;

            bindControl();
            _viewModel.ValidityChanged += onViewModelValidityChanged;
        }

        private void bindControl()
        {
            // An invalid model is skipped here; onViewModelValidityChanged calls this again when
            // validity changes.
            if (!_viewModel.Valid)
                return;

            layoutControl1.UseLocalBindingContext = true;
            layoutControlPlantVoltages.UseLocalBindingContext = true;

            // OnPropertyChanged pushes each selection into the view model as soon as it changes,
            // not on focus loss.
            DataBinder.SetBinding(cmbPrimaryVoltageLow, nameof(cmbPrimaryVoltageLow.EditValue), _viewModel, nameof(_viewModel.PrimaryVoltageLowVoltageSide),
                BindingType.TwoWay, updateMode: DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbSecondaryVoltageLow, nameof(cmbSecondaryVoltageLow.EditValue), _viewModel, nameof(_viewModel.SecondaryVoltageLowVoltageSide),
                BindingType.TwoWay, updateMode: DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbOpenLoopVoltageMedium, nameof(cmbOpenLoopVoltageMedium.EditValue), _viewModel, nameof(_viewModel.OpenLoopVoltageMediumVoltageSide),
                BindingType.TwoWay, updateMode: DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(this.AllowRead), _viewModel, nameof(_viewModel.AllowRead), BindingType.OneWay, updateMode: DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(this.AllowWrite), _viewModel, nameof(_viewModel.AllowWrite), BindingType.OneWay, updateMode: DataSourceUpdateMode.OnPropertyChanged);

            // Remove-then-add keeps a single subscription even though bindControl can run on every
            // validity change.
            windowsUIButtonPanel1.ButtonClick -= onPanelButtonClick;
            windowsUIButtonPanel1.ButtonClick += onPanelButtonClick;

            _viewModel.InterfaceProtectionChanged -= onViewModelProtectionChanged;
            _viewModel.InterfaceProtectionChanged += onViewModelProtectionChanged;

            _viewModel.CandidateInterfaceProtectorChanged -= onViewModelProtectionChanged;
            _viewModel.CandidateInterfaceProtectorChanged += onViewModelProtectionChanged;
        }

        private void onViewModelValidityChanged(object sender, EventArgs e)
        {
            bindControl();
        }

        private void onPanelButtonClick(object sender, EventArgs e)
        {
        }

        private void onViewModelProtectionChanged(object sender, EventArgs e)
        {
            // Both protection events land here and re-read all bound values from the model into
            // the controls.
            DataBinder.UpdateBindings(this);
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Only the button panel receives the theme.
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme);
        }
    }
}
