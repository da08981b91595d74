/*
 * Hosts a plant combo, a hub combo and a panel that can hold one ManualDeviceControl, and
 * re-raises clicks on the close, next and back labels as its own events. Assigning ViewModel binds
 * the combos' EditValue two-way to PlantCurrent and HubCurrent and subscribes to PropertyChanged,
 * so the combo item lists are rebuilt from SmartVisionApi whenever the view model reports a
 * collection or selection change. Next is enabled both by a binding to
 * OnHubCurrentChangedIsProcessing and, while a device control is loaded, by that control's
 * IsValid.
 */
using DevExpress.Utils.Animation;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Settings.Edcs;
using EkipConnect.Models.Service.Diana;
using System;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    internal partial class HubsSelectorControl : ThemedControl
    {
        #region Fields

        private HubsSelectorViewModel _viewModel;

        /// <summary>
        /// Kept in a field so the very same delegate instance can be removed in
        /// OnDeviceControlChanging; a new lambda there would not match and would leave the old
        /// subscription in place.
        /// </summary>
        private EventHandler DeviceValidityHandler;

        #endregion Fields

        #region ctors

        public HubsSelectorControl()
        {
            InitializeComponent();
            // Must run before any device control is assigned, or OnDeviceControlChanged would
            // subscribe a null handler.
            InitValidityHandler();
            InitEventHandlers();
        }

        #endregion ctors

        #region Events

        public event EventHandler CloseClick;

        public event EventHandler NextClick;

        public event EventHandler BackClick;

        #endregion Events

        #region Properties

        private ManualDeviceControl DeviceControl
        {
            get
            {
                // Only the panel's first child counts; an empty panel, or a first child of another
                // type, gives null.
                return panelControl1.Controls.Count > 0
                    ? panelControl1.Controls[0] as ManualDeviceControl
                    : null;
            }

            set
            {
                // Assigning the control already shown is ignored, so no transition runs and the
                // handler is not detached and reattached.
                if (this.DeviceControl == value)
                {
                    return;
                }

                // The order matters because the getter reads the panel: the old control is
                // unsubscribed while it is still there, then swapped, then the new one is
                // subscribed.
                this.OnDeviceControlChanging();
                this.LoadControl(value);
                this.OnDeviceControlChanged();
            }
        }
        public HubsSelectorViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model is stored but OnSetViewModel skips binding for it.
                OnSetViewModel();
            }
        }
        #endregion Properties

        #region Methods

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyThemeAsButton(lblNext, theme);
        }

        private void InitEventHandlers()
        {
            lblClose.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
            lblNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
            lblBack.Click += (s, e) => BackClick?.Invoke(this, EventArgs.Empty);
        }

        private void InitValidityHandler()
        {
            DeviceValidityHandler = (s, e) => DeviceValidityChanged();
        }

        private void LoadControl(Control ctrl)
        {
            // The transition registered for panelControl1 in InitializeComponent is reused;
            // StartTransition captures the panel before its contents change and EndTransition
            // animates to the new contents.
            var pushTrans = transitionManager1.Transitions[panelControl1].TransitionType as PushTransition;
            pushTrans.Parameters.EffectOptions = PushEffectOptions.FromRight;
            transitionManager1.StartTransition(panelControl1);

            panelControl1.Controls.Clear();

            if (ctrl != null)
            {
                panelControl1.Controls.Add(ctrl);
                ctrl.Dock = DockStyle.Fill;
            }

            transitionManager1.EndTransition();
        }

        private void OnDeviceControlChanged()
        {
            // Re-evaluates Next at once for the new control, or leaves it unchanged when none is
            // loaded.
            DeviceValidityChanged();
            if (DeviceControl != null)
            {
                DeviceControl.IsValidChanged += DeviceValidityHandler;
            }
        }

        private void OnDeviceControlChanging()
        {
            if (DeviceControl != null)
            {
                DeviceControl.IsValidChanged -= DeviceValidityHandler;
            }
        }

        private void DeviceValidityChanged()
        {
            // Needs _viewModel set. Next follows IsValid only when a device control is loaded and
            // the parent's ReplaceWizardDataGatheringFile is non-empty; otherwise Next keeps
            // whatever the binding gave it.
            if (DeviceControl != null && !string.IsNullOrEmpty(_viewModel.Parent.ReplaceWizardDataGatheringFile))
            {
                lblNext.Enabled = DeviceControl.IsValid;
            }
        }

        private void OnSetViewModel()
        {
            if (_viewModel == null) return;

            BindView();
        }

        private void BindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            _viewModel.PropertyChanged += ViewModel_PropertyChanged;
            DataBinder.SetBinding(cmbHubList, "EditValue", _viewModel, "HubCurrent", BindingType.TwoWay,
                updateMode: System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(cmbPlantsList, "EditValue", _viewModel, "PlantCurrent", BindingType.TwoWay,
                updateMode: System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // The converter inverts the flag, so Next is disabled while
            // OnHubCurrentChangedIsProcessing is true.
            DataBinder.SetBinding(lblNext, "Enabled", _viewModel, "OnHubCurrentChangedIsProcessing", BindingType.OneWay,
            (i) => { return !(bool)i; }
            , null,
            updateMode: System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // With ForceEnableOldHubSelection on, the combos are never bound to the lock flag and
            // stay enabled.
            if (!AppSettings.Default.ForceEnableOldHubSelection)
            {
                DataBinder.SetBinding(cmbHubList, "Enabled", _viewModel, "ReplaceWizardOldHubLoked", BindingType.OneWay,
                (i) => { return !(bool)i; }
                , null,
                updateMode: System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbPlantsList, "Enabled", _viewModel, "ReplaceWizardOldHubLoked", BindingType.OneWay,
                (i) => { return !(bool)i; }
                , null,
                updateMode: System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName == "PlantCollection")
                {
                    // The selection is saved before the items are cleared and put back afterwards,
                    // so rebuilding the list does not lose it.
                    var selectedItem = cmbPlantsList.EditValue;
                    cmbPlantsList.Properties.Items.Clear();
                    cmbPlantsList.Properties.Items.BeginUpdate();
                    SmartVisionApi.Plants?.ToList().ForEach(plant =>
                    {
                        // A plant is listed only if some device with the hub's
                        // NetworkAdapterSlaveId belongs to it: for slave id 5 and devices (slave
                        // 5, plant 10) and (slave 7, plant 11), only plant 10 appears, shown as
                        // its name followed by "(ID:10)".
                        if (plant != null && SmartVisionApi.Devices.Any(d => d.SlaveId == _viewModel?.Hub?.NetworkAdapterSlaveId && d.PlantId == plant.Id))
                            cmbPlantsList.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(plant?.Name + " (ID:" + plant?.Id + ")", plant, -1));
                    });
                    cmbPlantsList.Properties.Items.EndUpdate();
                    cmbPlantsList.EditValue = selectedItem;
                }
                if (e.PropertyName == "HubCollection")
                {
                    var selectedItem = cmbHubList.EditValue;
                    cmbHubList.Properties.Items.Clear();
                    cmbHubList.Properties.Items.BeginUpdate();
                    SmartVisionApi.Devices?.ToList().ForEach(dev =>
                    {
                        // Unlike the PlantCurrent branch, this list is filtered by slave id only,
                        // not by plant.
                        if (dev.SlaveId != null && dev.SlaveId == _viewModel?.Hub?.NetworkAdapterSlaveId)
                            cmbHubList.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dev.Name + " - " + dev.SerialNumber, dev, -1));
                    });
                    cmbHubList.Properties.Items.EndUpdate();
                    cmbHubList.EditValue = selectedItem;

                }
                if (e.PropertyName == "PlantCurrent")
                {
                    var item = _viewModel?.PlantCurrent;
                    if (item != null)
                    {
                        var select = cmbPlantsList.Properties.Items.FirstOrDefault(p => ((PlantInfo)((DevExpress.XtraEditors.Controls.ComboBoxItem)p).Value).Id == item.Id);
                        if (select != null)
                        {
                            cmbPlantsList.SelectedItem = select;
                        }
                    }
                    // Changing the plant narrows the hub list to devices matching both the hub's
                    // slave id and the current plant id.
                    cmbHubList.Properties.Items.Clear();
                    cmbHubList.Properties.Items.BeginUpdate();
                    SmartVisionApi.Devices?.ToList().ForEach(dev =>
                    {
                        if (_viewModel != null && dev.SlaveId != null && dev.SlaveId == _viewModel?.Hub?.NetworkAdapterSlaveId)
                        {
                            if (dev.PlantId == _viewModel?.PlantCurrent?.Id)
                            {
                                cmbHubList.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dev.Name + " - " + dev.SerialNumber, dev, -1));
                            }
                        }
                    });
                    // When nothing is selected and exactly one hub qualifies, that hub is picked
                    // automatically; with zero or several candidates the choice is left to the
                    // user.
                    if (cmbHubList.EditValue == null)
                    {
                        if (cmbHubList.Properties.Items?.Count == 1)
                        {
                            cmbHubList.SelectedItem = cmbHubList.Properties.Items.FirstOrDefault();
                        }
                    }
                    cmbHubList.Properties.Items.EndUpdate();
                }
                if (e.PropertyName == "HubCurrent")
                {
                    var item = _viewModel?.HubCurrent;
                    if (item != null)
                    {
                        // Items are matched by serial number rather than by reference, so a
                        // different DeviceInfo with the same serial still selects the listed item;
                        // with no match the selection is left as it was.
                        var select = cmbHubList.Properties.Items.FirstOrDefault(p => ((DeviceInfo)((DevExpress.XtraEditors.Controls.ComboBoxItem)p).Value).SerialNumber == item.SerialNumber);
                        if (select != null)
                        {
                            cmbHubList.SelectedItem = select;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception while rebuilding is reported and swallowed, so a combo may be left
                // partly filled.
                Telemetry.TrackException(ex, ex.Message);
            }
        }

        #endregion Methods
    }
}
