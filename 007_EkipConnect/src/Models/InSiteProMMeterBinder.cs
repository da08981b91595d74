/*
 * Binds an InSite Pro M meter's SerialNumber property to the production-data serial number
 * variable of its Modbus map as soon as Bind stores the meter.
 */
namespace EkipConnect.Models
{
    public class InSiteProMMeterBinder : IDeviceBinder<InSiteProMMeter>
    {
        private InSiteProMMeter _inSiteProMMeter;
        private ModbusMap _map => _inSiteProMMeter.ModbusMap;

        public void Bind(InSiteProMMeter inSiteProMMeter)
        {
            _inSiteProMMeter = inSiteProMMeter;
            bindInformation();
        }

        private void bindInformation()
        {
            DeviceBindingHelper.SetBinding(_inSiteProMMeter, "SerialNumber", _map.GetVariableById("Information.ProductionData.SeriallNumber"));
        }
    }
}
