/*
 * Binds an InSite Pro M I/O module's SerialNumber property to the module's SID variable in its
 * Modbus map as soon as Bind stores the module.
 */
namespace EkipConnect.Models
{
    public class InSiteProMModuleBinder : IDeviceBinder<InSiteProMModule>
    {
        private InSiteProMModule _inSiteProMModule;
        private ModbusMap _map => _inSiteProMModule.ModbusMap;

        public void Bind(InSiteProMModule inSiteProMModule)
        {
            _inSiteProMModule = inSiteProMModule;
            bindInformation();
        }

        private void bindInformation()
        {
            DeviceBindingHelper.SetBinding(_inSiteProMModule, "SerialNumber", _map.GetVariableById("Information.IOModule.SIDOfTheModule"));
        }
    }
}
