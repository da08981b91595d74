/*
 * Pulse output settings for one port: the OBIS code to pulse for, pulses per MWh or Mvarh, and
 * pulse length. Setting ObisCode looks the code up in the ObisDictionary and, for codes flagged as
 * pulse outputs, switches EnergyType. One frequency is stored per energy type, and Frequency reads
 * or writes whichever matches EnergyType. Changing the OBIS code can therefore change the
 * frequency shown without losing the other value.
 */
using System;
using System.Linq;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.M4M
{
    public class PulseOutput : DeviceBindableBase
    {
        #region Fields

        /// <summary>
        /// The setters in this class do not apply these limits.
        /// </summary>
        public const int FREQUENCY_MIN = 1;
        public const int FREQUENCY_MAX = 999999;
        public const int LENGHT_MIN = 10;
        public const int LENGHT_MAX = 990;
        private int _activeFrequency = 1;
        private int _reactiveFrequency = 1;
        private int _length = 10;
        private string _obisCode;
        private IOEnergyType _energyType;
        private readonly ObisDictionary _dictionary = ObisDictionary.Instance;
        #endregion Fields

        #region Prpoperties

        public string ObisCode
        {
            get => _obisCode;
            set
            {
                // Only a real change notifies and re-derives EnergyType; assigning the same code
                // does nothing.
                if (value != _obisCode)
                {
                    _obisCode = value;
                    OnPropertyChanged(nameof(ObisCode));
                    updateEnergyType();
                }
            }
        }

        public int ActiveFrequency
        {
            get => _activeFrequency;
            set
            {
                _activeFrequency = value;
                // Only the frequency that matches EnergyType raises a Frequency notice; neither
                // setter raises its own name.
                if (EnergyType == IOEnergyType.Active)
                    OnPropertyChanged(nameof(Frequency));
            }
        }
        public int ReactiveFrequency
        {
            get => _reactiveFrequency;
            set
            {
                _reactiveFrequency = value;
                if (EnergyType == IOEnergyType.Reactive)
                    OnPropertyChanged(nameof(Frequency));
            }
        }
        public int Frequency
        {
            get
            {
                if (EnergyType == IOEnergyType.Active) return ActiveFrequency;
                else return ReactiveFrequency;
            }
            // Routes to ActiveFrequency for Active and to ReactiveFrequency for any other energy
            // type.
            set
            {
                if (EnergyType == IOEnergyType.Active) ActiveFrequency = value;
                else ReactiveFrequency = value;
            }
        }

        public int Length
        {
            get => _length;
            set => SetProperty(ref _length, value);
        }

        public IOEnergyType EnergyType
        {
            get => _energyType;
            set
            {
                if (value != _energyType)
                {
                    _energyType = value;
                    OnPropertyChanged(nameof(EnergyType));
                    OnPropertyChanged(nameof(Frequency));
                    OnPropertyChanged(nameof(FrequencyUnit));
                }
            }
        }

        public string FrequencyUnit
        {
            get
            {
                // The localized pulses word plus /MWh for Active, or plus /Mvarh for any other
                // energy type.
                if (EnergyType == IOEnergyType.Active) return SharedLocals.Pulses + "/MWh";
                else return SharedLocals.Pulses + "/Mvarh";
            }
        }
        #endregion Prpoperties

        #region Methods

        /// <summary>
        /// Unknown codes and codes not flagged as pulse outputs leave EnergyType as it was.
        /// </summary>
        private void updateEnergyType()
        {
            if (!_dictionary.Contains(ObisCode)) return;
            var item = _dictionary[ObisCode];
            if (!item.IsPulseOutput) return;
            EnergyType = item.IOEnergyType;
        }
        #endregion Methods

        /// <summary>
        /// ObisCode is copied first and may switch the destination's EnergyType through its own
        /// lookup, since EnergyType itself is not copied. Both frequencies and the length follow.
        /// </summary>
        public void CopyTo(PulseOutput destination)
        {
            destination.ObisCode = ObisCode;
            destination.ActiveFrequency = ActiveFrequency;
            destination.ReactiveFrequency = ReactiveFrequency;
            destination.Length = Length;
        }
    }
}
