/*
 * Binds an SSCB trip unit's data logger through Bind2ChannelDataLogger, then its firmware update;
 * the protection and warning overrides are empty.
 */
using System.Linq;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class SSCBTripUnitBinder : Emax2Binder, IDeviceBinder<SSCBTripUnit>
    {
        private SSCBTripUnit _sscbtu;

        public  void Bind(SSCBTripUnit sscbtu)
        {
            _sscbtu = sscbtu;
            bindDataLogger();
            bindFirmwareUpdate();
        }

        private ModbusMap _map => _sscbtu?.ModbusMap;

        protected void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_sscbtu, null);
        }

        protected void bindDataLogger()
        {
            // Takes the first DataLoggerPage among the map's pages; when the map has none, or no
            // unit is stored, the logger is left unbound.
            var dataLoggerPage = _sscbtu?.ModbusMap.Pages.OfType<DataLoggerPage>().FirstOrDefault();
            if (dataLoggerPage != null)
            {
                DeviceBinder.Bind2ChannelDataLogger(_sscbtu.DataLogger, dataLoggerPage);
            }
        }

        protected override void bindProtections(){}

        protected override void bindWarnings(){}
        
    }
} 
