/*
 * Edits a DataCollector's Modbus communication settings: baud rate, parity, poll time and address,
 * gathered as configuration variables. The constructor collects the variables before ReadAll,
 * since ReadAll reads exactly their map items from the device. WriteAll syncs the configuration
 * variables, writes those map items as one block and reminds the user to rescan with the new
 * parameters.
 */
using EkipConnect.Models;
using EkipConnect.Models.Quavilia;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.Quavilia
{
    public class ModbusViewModel : ViewModelBase
    {
        readonly List<Variable> _variables = new List<Variable>();

        public ModbusViewModel(DataCollector device)
        {
            Device = device;
            initVariables();
            // ReadAll must follow initVariables; with the list still empty it would read nothing.
            ReadAll();
        }

        public DataCollector Device { get; }

        private void initVariables()
        {
            _variables.AddRange(new[]
            {
                    Device.Configuration.GetVariable(nameof(Device.Configuration.Baudrate)),
                    Device.Configuration.GetVariable(nameof(Device.Configuration.Parity)),
                    Device.Configuration.GetVariable(nameof(Device.Configuration.PollTime)),
                    Device.Configuration.GetVariable(nameof(Device.Configuration.ModbusAddress))
                });
        }

        public void ReadAll()
        {
            Device.ModbusMap.Read(_variables.Select(x => x.MapItem));
        }

        public void WriteAll()
        {
            Device.Configuration.SyncVariables();
            Device.ModbusMap.WriteBlock(_variables.Select(x => x.MapItem));
            MessageService.ShowInfo("After changing Modbus communication parameters rescan Quavilia device using new parameters.");
        }
    }
}
