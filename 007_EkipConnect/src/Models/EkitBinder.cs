/*
 * Bind stores the Ekit device and its Modbus map and creates no bindings.
 */
using EkipConnect.Models.Ekit;

namespace EkipConnect.Models
{
    public class EkitBinder : IDeviceBinder<EkipConnect.Models.Ekit.EkitBase>
    {
        private EkipConnect.Models.Ekit.EkitBase _ekit;
        private ModbusMap _map;

        public void Bind(EkipConnect.Models.Ekit.EkitBase ekit)
        {
            _ekit = ekit;
            _map = _ekit.ModbusMap;
        }
    }
}
