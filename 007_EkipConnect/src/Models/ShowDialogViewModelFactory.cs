/*
 * Maps a dialog type to the view model for that dialog, built from the device only when the device
 * is of the type the view model needs.
 */
using EkipConnect.Models.Quavilia;
using EkipConnect.Models.TruOne;
using EkipConnect.Modules;
using EkipConnect.Modules.Quavilia;
using EkipConnect.Modules.TruOne;
using EkipConnect.Services.Dialogs;

namespace EkipConnect.Models
{
    public class ShowDialogViewModelFactory
    {
        public ViewModelBase CreateViewModel(DialogType dialogType, Device device)
        {
            // A device of the wrong type yields null for its case.
            switch (dialogType)
            {
                case DialogType.QuaviliaFrequencyBandDialog:
                    return device is DataCollector dataCollector1 ? new FrequencyBandViewModel(dataCollector1) : null;
                case DialogType.QuaviliaModbusDialog:
                    return device is DataCollector dataCollector2 ? new ModbusViewModel(dataCollector2) : null;
                case DialogType.TruOneSwitchDataDialog:
                    return device is TruOneBase truOne ? new SwitchDataViewModel(truOne) : null;
                case DialogType.TitanBlockOffsetDialog:
                    return device is TitanBase titanDevice ? new EkipConnect.Modules.Titan.BlockOffsetViewModel(titanDevice) : null;
                case DialogType.Emax2ReltDialog:
                    return device is Emax2Display emax2Device ? new ReltViewModel(emax2Device) : null;
            }

            // Dialog types with no case here also yield null.
            return null;
        }
    }
}
