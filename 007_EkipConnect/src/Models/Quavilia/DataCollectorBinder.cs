/*
 * Ties the data collector's configuration properties to variables of the device's Modbus map. Bind
 * keeps the device and its map, then binds each property to the variable with the matching id.
 */
namespace EkipConnect.Models.Quavilia
{
    public class DataCollectorBinder : IDeviceBinder<DataCollector>
    {
        private DataCollector _dataCollector;
        private ModbusMap _map;

        public void Bind(DataCollector dataCollector)
        {
            _dataCollector = dataCollector;
            // The map is kept before bindConfiguration runs, since every lookup there goes through
            // it.
            _map = _dataCollector.ModbusMap;
            bindConfiguration();
        }

        private void bindConfiguration()
        {
            var configuration = _dataCollector.Configuration;
            // Property names are matched as strings, so they must stay equal to the property names
            // of DataCollectorConfiguration.
            DeviceBindingHelper.SetBinding(configuration, "Baudrate", _map.GetVariableById("Configuration.Modbus.Baudrate"));
            DeviceBindingHelper.SetBinding(configuration, "Parity", _map.GetVariableById("Configuration.Modbus.Parity"));
            DeviceBindingHelper.SetBinding(configuration, "PollTime", _map.GetVariableById("Configuration.Modbus.PollTime"));
            DeviceBindingHelper.SetBinding(configuration, "ModbusAddress", _map.GetVariableById("Configuration.Modbus.Address"));
            DeviceBindingHelper.SetBinding(configuration, "BandSettings", _map.GetVariableById("Configuration.FrequencyBand.BandSettings"));
        }
    }
}
