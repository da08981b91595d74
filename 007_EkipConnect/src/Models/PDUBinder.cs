/*
 * Binds a PDU's connected-meter count to the Information.ConnectedMeters variable, reading the map
 * from the device when the binding runs.
 */
namespace EkipConnect.Models
{
    public class PDUBinder : IDeviceBinder<PDU>
    {
        private PDU _pdu;
        private ModbusMap _map => _pdu.ModbusMap;

        public void Bind(PDU pdu)
        {
            _pdu = pdu;
            bindInformation();
        }

        private void bindInformation()
        {
            DeviceBindingHelper.SetBinding(_pdu, "NumberOfConnectedMeters", _map.GetVariableById("Information.ConnectedMeters.NrOfConnectedMeters"));
        }
    }
}
