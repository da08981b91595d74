/*
 * Binds an MTQ22's four port status properties to the matching StatusPort variables in its Modbus
 * map. Bind caches the device and the map before binding.
 */
using EkipConnect.Models.MTQ;

namespace EkipConnect.Models
{
    public class MTQ22Binder : IDeviceBinder<EkipConnect.Models.MTQ.MTQ22>
    {
        private EkipConnect.Models.MTQ.MTQ22 _mtq22;
        private ModbusMap _map;

        public void Bind(EkipConnect.Models.MTQ.MTQ22 mtq22)
        {
            _mtq22 = mtq22;
            _map = _mtq22.ModbusMap;
            bindInformation();
        }

        private void bindInformation()
        {
            // Ports are numbered from 1 in both the property names and the variable ids, e.g.
            // PortStatus1 to StatusPort1.
            DeviceBindingHelper.SetBinding(_mtq22, "PortStatus1", _map.GetVariableById("Information.PortStatus.StatusPort1"));
            DeviceBindingHelper.SetBinding(_mtq22, "PortStatus2", _map.GetVariableById("Information.PortStatus.StatusPort2"));
            DeviceBindingHelper.SetBinding(_mtq22, "PortStatus3", _map.GetVariableById("Information.PortStatus.StatusPort3"));
            DeviceBindingHelper.SetBinding(_mtq22, "PortStatus4", _map.GetVariableById("Information.PortStatus.StatusPort4"));
        }
    }
}
