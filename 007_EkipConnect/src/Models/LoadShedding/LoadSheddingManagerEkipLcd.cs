/*
 * Load shedding manager for the Ekip LCD device. Its constructor builds four preconditions: the
 * trip unit type must equal one of three LCD model names, a measuring module must be present, and
 * the mainboard and trip unit firmware must reach fixed minimum versions. Each check is a lambda
 * that reads the device's Information when it is evaluated, so the results follow the latest
 * polled values instead of the values at construction.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.LoadShedding
{
    public class LoadSheddingManagerEkipLcd : LoadSheddingManagerEmax2Display
    {
        private readonly EkipLcd _ekipLcd;

        private readonly Version MAINBOARD_MINVERSION = new Version("2.24.10");
        private readonly Version TRIP_UNIT_MINVERSION = new Version("2.21.0");

        public LoadSheddingManagerEkipLcd(EkipLcd ekipLcd) : base(ekipLcd)
        {
            _ekipLcd = ekipLcd;
            initPreconditions();
        }

        /// <summary>
        /// Resolved through the device on each access, so the lambdas below see whatever
        /// Information object the device holds at evaluation time.
        /// </summary>
        private EkipLcdInformation information => _ekipLcd.Information;

        private void initPreconditions()
        {
            // The type and version messages are lambdas, so they show the values read when
            // displayed. The module message is formatted once here from resource strings only.
            var preconditions = new PreconditionCollection
            {
                new Precondition(true).VerifiedIf(() => information.TripUnitType == $"Ekip Hi-LCD" || information.TripUnitType == $"Ekip G LCD" || information.TripUnitType == $"Ekip G Hi-LCD").IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitType, information.TripUnitType, SharedLocals.LoadShedding, string.Join(", ", "Ekip Hi-LCD", "Ekip G LCD", "Ekip G Hi-LCD"))),
                new Precondition(true).VerifiedIf(() => information.MeasuringModuleType != MeasuringModuleType.None).IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModuleNotPresent, SharedLocals.Measuring, SharedLocals.LoadShedding)),
                new Precondition(true).VerifiedIf(() =>
                {
                    // Unlike the trip unit check, the mainboard check does not fill in a missing
                    // build part. For example, "2" and "25" give 2.25, which passes, but "2" and
                    // "24" give 2.24, which System.Version ranks below 2.24.10 because an
                    // undefined build sorts first. Text that does not parse fails the check.
                    if (!Version.TryParse($"{information.MainboardSoftwareVersion}.{information.MainboardSoftwareSubversion}", out var version)) return false;
                    return version >= MAINBOARD_MINVERSION;
                }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionMainboardVersion, information.MainboardSoftwareVersion, information.MainboardSoftwareSubversion, SharedLocals.LoadShedding, MAINBOARD_MINVERSION)),
                new Precondition(true).VerifiedIf(() =>
                {
                    // The trip unit must reach 2.21.0. For example, "2" and "21" parse as 2.21,
                    // and a missing build part is taken as 0, so the check
                    // passes.
                    if (!Version.TryParse($"{information.TripUnitSoftwareVersion}.{information.TripUnitSoftwareSubversion}", out var version)) return false;
                    return version.WithMissingBuildAsZero() >= TRIP_UNIT_MINVERSION;
                }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitVersion, information.TripUnitSoftwareVersion, information.TripUnitSoftwareSubversion, SharedLocals.LoadShedding, TRIP_UNIT_MINVERSION))
            };

            Preconditions = preconditions;
        }
    }
}
