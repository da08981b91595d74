/*
 * Holds one E-Hub analog input's settings and its latest raw and scaled readings as
 * change-notifying properties, along with a collection that creates a set number of inputs at
 * once. Every setter goes through SetProperty, and nothing here computes or checks a value. Value
 * is therefore not derived from RawValue, LowerBound or UpperBound in this class.
 */
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// An analog input of an E-Hub: its settings (name, unit, scale bounds, kind) and the live raw
    /// and scaled values.
    /// </summary>
    public class AnalogInput : DeviceBindableBase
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

        private double _lowerBound;

        public double LowerBound
        {
            get => _lowerBound;
            set => SetProperty(ref _lowerBound, value);
        }

        private double _upperBound;

        public double UpperBound
        {
            get => _upperBound;
            set => SetProperty(ref _upperBound, value);
        }

        private bool _enable;

        public bool Enable
        {
            get => _enable;
            set => SetProperty(ref _enable, value);
        }

        private ehubAnalogInputType _inputType;

        public ehubAnalogInputType InputType
        {
            get => _inputType;
            set => SetProperty(ref _inputType, value);
        }

        private int _rawValue;

        public int RawValue
        {
            get => _rawValue;
            set => SetProperty(ref _rawValue, value);
        }

        private double _value;

        public double Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }

    public class AnalogInputCollection : BindingList<AnalogInput>
    {
        /// <summary>
        /// Fills the list with count blank inputs, so an input's position is its index. A count of
        /// zero or less leaves the list empty.
        /// </summary>
        public AnalogInputCollection(int count)
        {
            for (int i = 0; i < count; i++)
                Add(new AnalogInput());
        }
    }
}
