/*
 * A Device whose slave id is supplied by the caller and fixed thereafter.
 */
namespace EkipConnect.Models
{
    public class GenericDevice : Device
    {
        private readonly int _slaveId;

        public GenericDevice(int slaveId)
        {
            _slaveId = slaveId;
        }

        public override int SlaveId => _slaveId;
    }
}
