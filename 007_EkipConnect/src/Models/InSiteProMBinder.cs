/*
 * Binds an InSite Pro M device's connected I/O module and meter counts to two
 * Information.ConnectedItems variables of its Modbus map.
 */
namespace EkipConnect.Models
{
    public class InSiteProMBinder : IDeviceBinder<InSiteProM.InSiteProMBase>
    {
        private InSiteProM.InSiteProMBase _inSiteProM;
        /// <summary>
        /// Read from the device on each use, so it follows whatever Bind last stored.
        /// </summary>
        private ModbusMap _map => _inSiteProM.ModbusMap;

        public void Bind(InSiteProM.InSiteProMBase inSiteProM)
        {
            _inSiteProM = inSiteProM;
            bindInformation();
        }

        private void bindInformation()
        {
            DeviceBindingHelper.SetBinding(_inSiteProM, "NumberOfConnectedModules", _map.GetVariableById("Information.ConnectedItems.NrOfIOModules"));
            DeviceBindingHelper.SetBinding(_inSiteProM, "NumberOfConnectedMeters", _map.GetVariableById("Information.ConnectedItems.NrOfConnectedMeters"));
        }
    }
}
