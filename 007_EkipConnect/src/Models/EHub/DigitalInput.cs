/*
 * Holds one digital input's settings and live readings as bindable properties, each kept in a
 * backing field and assigned through SetProperty of the base. DigitalInputCollection fills a
 * BindingList with blank inputs, so every slot exists before any value is read into it.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Gateway.Signalling
{
    /// <summary>
    /// A digital input of an E-Hub: its settings (name, unit, pulse weight, state names, kind)
    /// and the live raw, state and count values.
    /// </summary>
    public class DigitalInput : DeviceBindableBase
    {
        private string _tagName;

        public string TagName
        {
            get => _tagName;
            set => SetProperty(ref _tagName, value);
        }

        private string _unit;

        public string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        private double _weight;

        public double Weight
        {
            get => _weight;
            set => SetProperty(ref _weight, value);
        }

        private string _zeroName;

        public string ZeroName
        {
            get => _zeroName;
            set => SetProperty(ref _zeroName, value);
        }

        private string _oneName;

        public string OneName
        {
            get => _oneName;
            set => SetProperty(ref _oneName, value);
        }

        private bool _enable;

        public bool Enable
        {
            get => _enable;
            set => SetProperty(ref _enable, value);
        }

        private ehubDigitalInputType _inputType;

        public ehubDigitalInputType InputType
        {
            get => _inputType;
            set => SetProperty(ref _inputType, value);
        }

        /// <summary>
        /// RawValue, StatusValue and NumberValue are set separately; nothing in this class derives
        /// the state or the count from the raw value.
        /// </summary>
        private int _rawValue;

        public int RawValue
        {
            get => _rawValue;
            set => SetProperty(ref _rawValue, value);
        }

        private bool _statusValue;

        public bool StatusValue
        {
            get => _statusValue;
            set => SetProperty(ref _statusValue, value);
        }

        private double _numberValue;

        public double NumberValue
        {
            get => _numberValue;
            set => SetProperty(ref _numberValue, value);
        }
    }

    public class DigitalInputCollection : BindingList<DigitalInput>
    {
        /// <summary>
        /// A count of zero or less leaves the list empty. EkipEHub passes DIGITAL_INPUTS, so 8
        /// gives eight default inputs at indexes 0 to 7.
        /// </summary>
        public DigitalInputCollection(int count)
        {
            for (int i = 0; i < count; i++)
                Add(new DigitalInput());
        }
    }
}
