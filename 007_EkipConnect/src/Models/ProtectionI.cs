namespace EkipConnect.Models
{
    /// <summary>
    /// Instantaneous overcurrent protection that uses a definite-time characteristic.
    /// </summary>
    public class ProtectionI : FixedTimeProtection
    {
        public ProtectionI()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "I";
            _name = "I 50";
            _description = EkipConnect.Resources.Localization.SharedLocals.ProtectionTypeI;
        }

        public override double ComputeTime(double I)
        {
            // At or above Threshold it trips after Time; below Threshold it never trips.
            if (I < Threshold)
                return Protection.INFINITE_TIME;
            return Time;
        }
    }
}
