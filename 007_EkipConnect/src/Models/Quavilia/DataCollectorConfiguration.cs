namespace EkipConnect.Models.Quavilia
{
    /// <summary>
    /// Serial Modbus parameters and frequency band of the data collector. The band settings
    /// register holds the band type in its low byte, the lowest band index in the next byte and
    /// the highest band index in the byte above; the two indices edit their bytes in place.
    /// </summary>
    public class DataCollectorConfiguration : BaseConfiguration
    {
        private int _baudrate;
        private ParityType _parity;
        private int _pollTime;
        private int _modbusAddress;
        private int _bandSettings;

        /// <summary>
        /// Position in the list 1200, 2400, 4800, 9600, 19200, 38400, 57600, not the speed.
        /// </summary>
        public int Baudrate
        {
            get => _baudrate;
            set => SetProperty(ref _baudrate, value);
        }

        public ParityType Parity
        {
            get => _parity;
            set => SetProperty(ref _parity, value);
        }

        public int PollTime
        {
            get => _pollTime;
            set => SetProperty(ref _pollTime, value);
        }

        public int ModbusAddress
        {
            get => _modbusAddress;
            set => SetProperty(ref _modbusAddress, value);
        }

        public int BandSettings
        {
            get => _bandSettings;
            set
            {
                if (SetProperty(ref _bandSettings, value))
                {
                    OnPropertyChanged(nameof(MinFrequencyIndex));
                    OnPropertyChanged(nameof(MaxFrequencyIndex));
                }
            }
        }

        public int MinFrequencyIndex
        {
            get => (_bandSettings >> 8) & 0xFF;
            set => BandSettings = (_bandSettings & ~0xFF00) | ((value & 0xFF) << 8);
        }

        public int MaxFrequencyIndex
        {
            get => (_bandSettings >> 16) & 0xFF;
            set => BandSettings = (_bandSettings & ~0xFF0000) | ((value & 0xFF) << 16);
        }
    }
}
