
/*
 * Binds an EkipTouch: it stores the device and its Modbus map, then delegates every binding step
 * to Emax2DisplayBinder.
 */
namespace EkipConnect.Models
{
    public class EkipTouchBinder : Emax2DisplayBinder, IDeviceBinder<EkipTouch>
    {
        private EkipTouch _ekipTouch;
        private ModbusMap _map;

        public void Bind(EkipTouch ekipTouch)
        {
            _ekipTouch = ekipTouch;
            _map = _ekipTouch.ModbusMap;
            base.Bind(ekipTouch);
        }

        
    }
}
