
/*
 * Holds one threshold of a 3T input: an enable flag, a value, a hysteresis and its direction, each
 * stored through SetProperty. Each _3TInput creates three of these for each of its two settings
 * sets.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3TThreshold : DeviceBindableBase
    {
        private bool _enabled;
        private double _value;
        private double _hysteresis;
        private HysteresisDirection _hysteresisDirection;

        /// <summary>
        /// Tags of the firmware variants that Value and Hysteresis are bound to, one binding per tag.
        /// </summary>
        public const string ValueMaxV309 = nameof(ValueMaxV309);
        /// <summary>
        /// nameof makes each constant's value equal to its own identifier, here ValueMinV310C, so
        /// renaming a constant also changes the string it carries.
        /// </summary>
        public const string ValueMinV310C = nameof(ValueMinV310C);
        public const string ValueMinV310F = nameof(ValueMinV310F);
        public const string HysteresisMaxV309 = nameof(HysteresisMaxV309);
        public const string HysteresisMinV310C = nameof(HysteresisMinV310C);
        public const string HysteresisMinV310F = nameof(HysteresisMinV310F);

        #region Properties
        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        public double Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public double Hysteresis
        {
            get => _hysteresis;
            set => SetProperty(ref _hysteresis, value);
        }

        public HysteresisDirection HysteresisDirection
        {
            get => _hysteresisDirection;
            set => SetProperty(ref _hysteresisDirection, value);
        }
        #endregion
    }
}
