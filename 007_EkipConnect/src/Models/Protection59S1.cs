/*
 * Defines the 59.S1 voltage protection as variable-time; ComputeTime returns the set Time for
 * values at or above Threshold and INFINITE_TIME below it.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class Protection59S1 : VariableTimeProtection
    {
        public Protection59S1()
        {
            _protectionKind = ProtectionKind.VoltageProtection;
            _initials = "59S1";
            _name = "59.S1";
            _description = SharedLocals.ProtectionType59S1;
        }

        public override double ComputeTime(double V)
        {
            if (V < Threshold)
                return Protection.INFINITE_TIME;
            return Time;
        }
    }
}
