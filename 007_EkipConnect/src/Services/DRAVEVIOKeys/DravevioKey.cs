/*
 * Holds a detected adapter's device description and its serial port name, both set only in the
 * constructor.
 */
namespace EkipConnect.Services.DRAVEVIOKeys
{
    public class DravevioKey
    {
        public DravevioKey(string description, string portName)
        {
            Description = description;
            PortName = portName;
        }

        public string Description { get; private set; }
        public string PortName { get; private set; }
    }
}
