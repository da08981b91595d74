/*
 * Binds each sub-device info entry of an EQmatic to its numbered virtual-device block in the
 * Modbus map: its type, data start address, register count, serial number and slave address. Bind
 * stores the device and runs the binding at once.
 */
using System.Linq;

namespace EkipConnect.Models
{
    public class EQmaticBinder : IDeviceBinder<EQmatic>
    {
        private EQmatic _eqmatic;

        public void Bind(EQmatic eqmatic)
        {
            _eqmatic = eqmatic;
            bindInformation();
        }

        private void bindInformation()
        {
            var i = 1;
            // Cast throws if any entry is not an EQmaticSubDeviceInfo. The counter starts at 1, so
            // the first entry gets VirtualDevice1 and the third gets VirtualDevice3.
            foreach (var subDeviceInfo in _eqmatic.SubDeviceInfoCollection.Cast<EQmaticSubDeviceInfo>())
            {
                DeviceBindingHelper.SetBinding(subDeviceInfo, "SubDeviceType", _eqmatic.ModbusMap.GetVariableById($"Information.VirtualDevice{i}.SubDeviceType"));
                DeviceBindingHelper.SetBinding(subDeviceInfo, "ModbusMapOffset", _eqmatic.ModbusMap.GetVariableById($"Information.VirtualDevice{i}.DataStartAddress"));
                DeviceBindingHelper.SetBinding(subDeviceInfo, "ModbusMapSize", _eqmatic.ModbusMap.GetVariableById($"Information.VirtualDevice{i}.NumberOfRegisters"));
                DeviceBindingHelper.SetBinding(subDeviceInfo, "SerialNumber", _eqmatic.ModbusMap.GetVariableById($"Information.VirtualDevice{i}.SerialNumber"));
                DeviceBindingHelper.SetBinding(subDeviceInfo, "SlaveAddress", _eqmatic.ModbusMap.GetVariableById($"Information.VirtualDevice{i}.SlaveAddress"));
                i++;
            }
        }
    }
}
