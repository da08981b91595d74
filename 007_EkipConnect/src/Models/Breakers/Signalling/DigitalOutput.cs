/*
 * Models one digital output channel, storing status, contact type, latching, delay, minimum
 * activation time and a raw integer signal source through SetProperty. LoadCommand is a typed view
 * over that same SignalSource value, not a field of its own.
 */
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class DigitalOutput : Signal
    {
        private SignallingOutputStatus _status;
        private bool _statusUnknown;
        private ContactType _contactType;
        private bool _latched;
        private int _signalSource;
        private double _delay;
        private SignallingOutputMinActivationTime _minActivationTime;

        public DigitalOutput(Module parentModule) : base(parentModule)
        {
        }

        public SignallingOutputStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public bool StatusUnknown
        {
            get => _statusUnknown;
            set => SetProperty(ref _statusUnknown, value);
        }

        public ContactType ContactType
        {
            get => _contactType;
            set => SetProperty(ref _contactType, value);
        }

        public bool Latched
        {
            get => _latched;
            set => SetProperty(ref _latched, value);
        }

        public int SignalSource
        {
            get => _signalSource;
            set => SetProperty(ref _signalSource, value);
        }

        public double Delay
        {
            get => _delay;
            set => SetProperty(ref _delay, value);
        }

        public SignallingOutputMinActivationTime MinActivationTime
        {
            get => _minActivationTime;
            set => SetProperty(ref _minActivationTime, value);
        }

        /// <summary>
        /// Reads map any SignalSource value not defined in LoadCommandType to None, so a raw value
        /// outside the enum stays in SignalSource but reads back as None; writing that None back
        /// through LoadCommand replaces the raw value with None's integer.
        /// </summary>
        public LoadCommandType LoadCommand
        {
            get
            {
                if (!System.Enum.IsDefined(typeof(LoadCommandType), SignalSource))
                {
                    return LoadCommandType.None;
                }

                return (LoadCommandType) SignalSource;
            }
            set => SignalSource = (int) value;
        }
    }
}
