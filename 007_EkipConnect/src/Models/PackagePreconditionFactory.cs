/*
 * Builds Precondition objects whose checks are lambdas evaluated later, each capturing the device
 * passed in. The voltage measure check serves the Emax2 display packages. It returns false when
 * the flag is not bound; otherwise it reads the flag from the device and returns false unless the
 * member is valid after that read, so every evaluation performs a device read. The Ekip Up Plus
 * checks compare the trip unit type string of the device information: the adaptive, generator,
 * motor, IPS and load shedding checks require "Ekip Protect", while the monitor-to-protect check
 * requires "Ekip Monitor".
 */
using System.Threading;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    //It creates preconditions for packages
    public static class PackagePreconditionFactory
    {
        public static Precondition CreateVoltageMeasurePrecondition(Emax2Display emax2d)
        {
            return new Precondition(true)
                .VerifiedIf(() => voltageMeasureActive(emax2d));
        }

        private static bool voltageMeasureActive(Emax2Display emax2d)
        {
            // Checked before reading, so an unbound property is never read.
            if (!emax2d.ReservedConfiguration.IsPropertyBound(nameof(Emax2ReservedConfiguration.VoltageMeasureActive)))
                return false;

            emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.VoltageMeasureActive));

            // After the read, a member that is not valid counts as inactive instead of passing on
            // its stored value.
            if (!emax2d.ReservedConfiguration.IsMemberValid(nameof(Emax2ReservedConfiguration.VoltageMeasureActive)))
                return false;

            return emax2d.ReservedConfiguration.VoltageMeasureActive;
        }

        public static Precondition CreateAdaptiveProtectionPrecondition(EkipUpPlus ekipUpPlus)
        {
            return new Precondition(true)
                .VerifiedIf(() => deviceVersionProtect(ekipUpPlus));
        }
        public static Precondition CreateMonitorToProtectPrecondition(EkipUpPlus ekipUpPlus)
        {
            return new Precondition(true)
                .VerifiedIf(() => deviceVersionMonitor(ekipUpPlus));
        }

        public static Precondition CreateGeneratorProtectionsPrecondition(EkipUpPlus ekipUpPlus)
        {
            return new Precondition(true)
                .VerifiedIf(() => deviceVersionProtect(ekipUpPlus));
        }

        public static Precondition CreateMotorProtectionsPrecondition(EkipUpPlus ekipUpPlus)
        {
            return new Precondition(true)
                .VerifiedIf(() => deviceVersionProtect(ekipUpPlus));
        }

        public static Precondition CreateIPSProtectionPrecondition(EkipUpPlus ekipUpPlus)
        {
            return new Precondition(true)
                .VerifiedIf(() => deviceVersionProtect(ekipUpPlus));
        }

        public static Precondition CreateLoadSheddingPrecondition(EkipUpPlus ekipUpPlus)
        {
            return new Precondition(true)
                .VerifiedIf(() => deviceVersionProtect(ekipUpPlus));
        }

        private static bool deviceVersionProtect(EkipUpPlus ekipUpPlus)
        {
            // Exact, case-sensitive comparison; any other value, including null, gives false.
            return ekipUpPlus.Information.TripUnitType == "Ekip Protect";
        }

        private static bool deviceVersionMonitor(EkipUpPlus ekipUpPlus)
        {
            return ekipUpPlus.Information.TripUnitType == "Ekip Monitor";
        }

    }
}
