/*
 * Models one digital input channel, storing status, polarity and delay through SetProperty. Static
 * helpers translate between integer identifiers and the description strings of the LoadInputId and
 * InputId enums by scanning every enum member, with the InputId pair repeating the LoadInputId
 * pattern.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class DigitalInput : Signal
    {
        private SignallingInputStatus _status;
        private SignallingInputPolarity _polarity;
        private double _delay;

        public DigitalInput(Module parentModule) : base(parentModule)
        {
        }

        public SignallingInputStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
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
        /// Returns the description of the first LoadInputId member whose integer value equals id,
        /// in the order Enum.GetValues gives, which is sorted by value; an id with no matching
        /// member falls back to LoadInputId.None's description.
        /// </summary>
        public static string GetNameByLoadInputId(int id)
        {
            foreach (LoadInputId value in Enum.GetValues(typeof(LoadInputId)))
            {
                if (((int)value) == id)
                {
                    return value.ToDescription();
                }
            }
            return LoadInputId.None.ToDescription();
        }

        /// <summary>
        /// Compares descriptions with ordinal, case-sensitive string equality and returns 0 when no
        /// description matches, instead of looking up a member.
        /// </summary>
        public static int GetLoadInputIdByName(string name)
        {
            foreach (LoadInputId value in Enum.GetValues(typeof(LoadInputId)))
            {
                if (value.ToDescription() == name)
                {
                    return (int)value;
                }
            }
            return 0;
        }

        public static string GetNameByInputId(int id)
        {
            foreach (InputId value in Enum.GetValues(typeof(InputId)))
            {
                if (((int)value) == id)
                {
                    return value.ToDescription();
                }
            }
            return InputId.None.ToDescription();
        }

        public static int GetInputIdByName(string name)
        {
            foreach (InputId value in Enum.GetValues(typeof(InputId)))
            {
                if (value.ToDescription() == name)
                {
                    return (int)value;
                }
            }
            return 0;
        }
    }
}
