
/*
 * Binds an EkipLcd by storing it and its Modbus map, then leaving all binding work to
 * Emax2DisplayBinder.
 */
namespace EkipConnect.Models
{
    public class EkipLcdBinder : Emax2DisplayBinder, IDeviceBinder<EkipLcd>
    {
        private EkipLcd _ekipLcd;
        private ModbusMap _map;
        public void Bind(EkipLcd ekipLcd)
        {
            _ekipLcd = ekipLcd;
            _map = _ekipLcd.ModbusMap;
            base.Bind(ekipLcd);
        }

    }
}
