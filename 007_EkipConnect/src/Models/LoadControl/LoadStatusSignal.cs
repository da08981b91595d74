/*
 * Holds the input assignment, polarity and delay of a load's status signal, each set through the
 * base class's SetProperty. The input is stored only as its name, and the numeric id is converted
 * on each read and write by DigitalInput's load-input lookups.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.LoadControl
{
    public class LoadStatusSignal : DeviceBindableBase
    {
        private readonly Load _load;
        private SignallingInputPolarity _polarity;
        private double _delay;
        private string _inputName = "None";

        public LoadStatusSignal(Load load)
        {
            _load = load;
        }

        public string InputName
        {
            get => _inputName;
            set => SetProperty(ref _inputName, value);
        }

        /// <summary>
        /// Setting the id goes through InputName, so the name stays the single stored value.
        /// </summary>
        public int InputId
        {
            get => DigitalInput.GetLoadInputIdByName(_inputName);
            set => InputName = DigitalInput.GetNameByLoadInputId(value);
        }

        public SignallingInputPolarity Polarity
        {
            get => _polarity;
            set => SetProperty(ref _polarity, value);
        }

        public double Delay
        {
            get => _delay;
            set => SetProperty(ref _delay, value);
        }

        /// <summary>
        /// Copies all three stored values but not the load reference, so each target keeps its own
        /// load.
        /// </summary>
        public static void Copy(LoadStatusSignal source, LoadStatusSignal target)
        {
            target.InputName = source.InputName;
            target.Polarity = source.Polarity;
            target.Delay = source.Delay;
        }
    }
}
