/*
 * Defines the 59Vi voltage protection as fixed-time with a zero default delay; values at or above
 * Threshold trip after Time, and lower values return the inherited INFINITE_TIME.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class Protection59Vi : FixedTimeProtection
    {
        public Protection59Vi() {
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "59Vi";
            _name = "59 Vi";
            _description = SharedLocals.ProtectionType59Vi;
            _time = 0.000;
        }

        public override double ComputeTime(double V)
        {
            if (V < Threshold)
                return INFINITE_TIME;
            return Time;
        }
    }
}
