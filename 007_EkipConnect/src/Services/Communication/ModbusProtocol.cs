/*
 * Common settings for a Modbus connection. Subclasses supply the protocol type, a parameter
 * string, a master id and a slave description. This base holds timing, slave address and
 * simulation options, and the constructor starts the timeout at the minimum.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Services.Communication
{
    public abstract class ModbusProtocol
    {
        public const int MIN_TIMEOUT = 100;

        private int _timeout;

        public abstract MbusProtocolType ProtocolType { get; }
        public abstract string ProtocolParams { get; set; }
        public abstract string MasterId { get; }
        public abstract string SlaveDescription { get; }

        protected ModbusProtocol()
        {
            Timeout = MIN_TIMEOUT;
            DontClose = false;
            WaitAfterOpen = 0;
        }

        public int Timeout
        {
            get => _timeout;
            // Values below MIN_TIMEOUT are ignored and the previous value stays: setting 50 after
            // 200 leaves 200.
            set { if (value >= MIN_TIMEOUT) _timeout = value; }
        }
        public int WaitAfterOpen { get; set; }
        public bool DontClose { get; set; }
        public int SlaveAddress { get; set; }

        public bool SimulationMode { get; set; }
        public string SimulationFilename { get; set; }
    }
}
