/*
 * Models the 27Vd protection as a fixed-time voltage protection with a zero default delay and a
 * positive-sequence direction setting, stored through SetProperty.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class Protection27Vd : FixedTimeProtection
    {
        #region private fields
        private PositiveSequenceDirection _direction;
        #endregion

        public Protection27Vd()
        {
            _time = 0.0;
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "27Vd";
            _name = "27 Vd";
            _description = SharedLocals.ProtectionType27Vd;
        }

        public PositiveSequenceDirection Direction
        {
            get { return _direction; }
            set { SetProperty(ref _direction, value); }
        }

        public override double ComputeTime(double V)
        {
            // Trips at or below Threshold, so a value equal to it still trips: with Threshold 0.8,
            // V 0.8 returns Time.
            if (V > Threshold)
                return Protection.INFINITE_TIME;
            return Time;
        }
    }
}
