/*
 * Binds each Pm556 sub-device info entry to its numbered DeviceType and StartAddress variables,
 * only type and map offset, as soon as Bind caches the device and map.
 */
using System.Linq;

namespace EkipConnect.Models
{
    public class Pm556Binder : IDeviceBinder<Pm556>
    {
        private Pm556 _pm556;
        private ModbusMap _map;

        public void Bind(Pm556 pm556)
        {
            _pm556 = pm556;
            _map = _pm556.ModbusMap;
            bindInformation();
        }

        private void bindInformation()
        {
            var i = 1;
            // OfType skips entries of other types, and i counts only the matched ones. So the
            // second Pm556SubDeviceInfo gets DeviceType2 whatever precedes it.
            foreach (var subDeviceInfo in _pm556.SubDeviceInfoCollection.OfType<Pm556SubDeviceInfo>())
            {
                DeviceBindingHelper.SetBinding(subDeviceInfo, "SubDeviceType", _map.GetVariableById($"Information.VirtualDevices.DeviceType{i}"));
                DeviceBindingHelper.SetBinding(subDeviceInfo, "ModbusMapOffset", _map.GetVariableById($"Information.VirtualDevices.StartAddress{i}"));
                i++;
            }
        }
    }
}
