/*
 * Binds an EkipDipM4 device by keeping it and its ModbusMap in fields, then handing the same
 * device to the base binder.
 */
namespace EkipConnect.Models
{
    public class EkipDipM4Binder : EkipDipBinder, IDeviceBinder<EkipDipM4>
    {
        private EkipDip _ekipDipM4;
        private ModbusMap _map;
        public void Bind(EkipDipM4 ekipDipM4)
        {
            _ekipDipM4 = ekipDipM4;
            _map = _ekipDipM4.ModbusMap;
            base.Bind(_ekipDipM4);
        }
    }
}
