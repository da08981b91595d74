/*
 * Exposes a power controller's general settings for editing, checks ranges on write and forwards
 * change notifications from the model. Assigning PowerControllerProvider moves three subscriptions
 * from the old provider to the new one: the controller's PropertyChanged, the first power limit's
 * PropertyChanged and the digital-input list's ListChanged. Getters read the current controller
 * directly, so a provider must be assigned before the settings are read.
 */
namespace EkipConnect.Modules.Tools.PowerController
{
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using EkipConnect.Models.Breakers.Signalling;
    using EkipConnect.Models.PowerController;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Dialogs;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    public class GeneralParametersViewModel : ViewModelBase
    {
        private IPowerControllerProvider _provider;
        public event ListChangedEventHandler InputListChanged;

        /// <summary>
        /// Bounds and step size checked by the ActualPowerLimit setter.
        /// </summary>
        private const int MAXPOWERLIMIT = 10000;
        private const int MINPOWERLIMIT = 10;
        private const int INCREMENT = 10;
        /// <summary>
        /// Only these measurement times are accepted by the MeasurementTime setter.
        /// </summary>
        private readonly List<int> MEASUREMENTTIMEVALUES = new List<int> { 5, 10, 15, 20, 30, 40, 45, 60, 90, 120, 180, 240 };

        private CommissioningViewModel Parent => ParentViewModel as CommissioningViewModel;

        public IPowerControllerProvider PowerControllerProvider
        {
            get => _provider; set
            {
                if (_provider != value)
                {
                    onProviderChanging();
                    _provider = value;
                    onProviderChanged();
                }
            }
        }

        private PowerControllerBase PowerController
        {
            get => PowerControllerProvider?.PowerController;
        }

        public int MaxPowerLimit => MAXPOWERLIMIT;
        public int MinPowerLimit => MINPOWERLIMIT;
        public int PowerLimitIncrement => INCREMENT;

        public List<int> MeasurementTimeValues => MEASUREMENTTIMEVALUES;

        /// <summary>
        /// Null when no provider is assigned.
        /// </summary>
        public DigitalInputCollection Inputs => PowerControllerProvider?.DigitalInputs;

        public int ActualPowerLimit
        {
            // Reads and writes only the first entry of the controller's power limits.
            get => PowerController.PowerLimits[0].Value;
            set
            {
                // Out-of-range values and values that are not multiples of 10 are dropped without
                // notice. For example, 250 is written, but 1005 (remainder 5) and 5 (below the
                // minimum) are not.
                if (value >= MinPowerLimit && value <= MaxPowerLimit && ((value % PowerLimitIncrement) == 0))
                {
                    PowerController.PowerLimits[0].Value = value;
                }
            }
        }

        public int MeasurementTime
        {
            get => PowerController.MeasurementTime;
            set
            {
                // Values that are not in the list, such as 25, are ignored.
                if (MeasurementTimeValues.Contains(value)) PowerController.MeasurementTime = value;
            }
        }

        public int ControlledLoads
        {
            get => PowerController.ControlledLoads;
            // Accepts 1 to 15, the same count as the load slots in ChildViewModel; other values
            // are ignored.
            set { if (value > 0 && value <= 15) PowerController.ControlledLoads = value; }
        }

        public string ExternalSync
        {
            // Converted between the controller's LoadInputId and a display name through
            // DigitalInput's lookup methods.
            get => DigitalInput.GetNameByLoadInputId((int)PowerController.ExternalSync);
            set => PowerController.ExternalSync = (LoadInputId)DigitalInput.GetLoadInputIdByName(value);
        }

        private void onProviderChanging()
        {
            // Runs before the field changes, so these lines detach from the outgoing provider's
            // controller and inputs.
            if (PowerController != null)
            {
                PowerController.PropertyChanged -= onModelChanged;
                PowerController.PowerLimits[0].PropertyChanged -= onDefaultPowerLimitChanged;
                Inputs.ListChanged -= onInputListChanged;
            }
        }

        private void onProviderChanged()
        {
            if (PowerController != null)
            {
                PowerController.PropertyChanged += onModelChanged;
                PowerController.PowerLimits[0].PropertyChanged += onDefaultPowerLimitChanged;
                Inputs.ListChanged += onInputListChanged;
            }
        }

        private void onInputListChanged(object sender, ListChangedEventArgs e)
        {
            // Re-raised with the original list as the sender.
            InputListChanged?.Invoke(sender, e);
        }

        private void onDefaultPowerLimitChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the first power limit is reported as ActualPowerLimit,
            // because that property reads the limit's value.
            OnPropertyChanged(nameof(ActualPowerLimit));
        }

        private void onModelChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwarded under the model's own property name, so bindings refresh only where this
            // view model exposes a property with the same name.
            OnPropertyChanged(e.PropertyName);

            if (e.PropertyName == nameof(PowerControllerBase.ExternalSync))
            {
                updateInputSignalBusy();
            }
        }

        private void updateInputSignalBusy()
        {
        }

        public void Schedule()
        {
            // The schedule view model is disposed as soon as ShowFlyoutDialog returns.
            using (ScheduleViewModel viewModel = new ScheduleViewModel(PowerControllerProvider))
            {
                DialogService.ShowFlyoutDialog(    
                    DialogType.PowerControllerScheduling,
                    viewModel,
                    SharedLocals.PowerControllerSchedule);
            }
        }
    }

}
