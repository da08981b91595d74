/*
 * Binds an SSCB control unit for firmware update only. Bind stores the unit first because
 * bindFirmwareUpdate reads it, and the protection and warning overrides are empty.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class SSCBControlUnitBinder : Emax2Binder, IDeviceBinder<SSCBControlUnit>
    {
        private SSCBControlUnit _sscbcu;

        public  void Bind(SSCBControlUnit sscbcu)
        {
            _sscbcu = sscbcu;
            bindFirmwareUpdate();
        }

        private ModbusMap _map => _sscbcu?.ModbusMap;


        protected void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_sscbcu, null);
        }

        protected override void bindProtections(){}

        protected override void bindWarnings(){}
        
    }
}
