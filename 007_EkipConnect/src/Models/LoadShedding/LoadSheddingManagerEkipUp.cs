/*
 * Load shedding manager for the Ekip Up device. Its constructor builds four preconditions: the
 * trip unit type must exactly equal one of three names, a measuring module must be present, and
 * the mainboard and trip unit firmware must reach minimum versions. The checks read the device's
 * Information when evaluated, so they reflect values polled after construction.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.LoadShedding
{
    public class LoadSheddingManagerEkipUp : LoadSheddingManagerEmax2Display
    {
        private readonly EkipUp _ekipUp;

        private readonly Version MAINBOARD_MINVERSION = new Version("2.24.10");
        private readonly Version TRIP_UNIT_MINVERSION = new Version("2.21.0");

        public LoadSheddingManagerEkipUp(EkipUp ekipUp) : base(ekipUp)
        {
            _ekipUp = ekipUp;
            initPreconditions();
        }

        /// <summary>
        /// Fetched from the device on each access, so every precondition evaluation uses the
        /// current Information object.
        /// </summary>
        private EkipUpInformation information => _ekipUp.Information;

        private void initPreconditions()
        {
            // Order matters to callers that show the first failing precondition. A wrong trip unit
            // type is reported ahead of the module and version checks.
            var preconditions = new PreconditionCollection
            {
                new Precondition(true).VerifiedIf(() => information.TripUnitType == "Ekip Protect" || information.TripUnitType == "Ekip Protect+" || information.TripUnitType == "Ekip Control+").IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitType, information.TripUnitType, SharedLocals.LoadShedding, string.Join(", ", "Ekip Protect", "Ekip Protect+", "Ekip Control+"))),
                new Precondition(true).VerifiedIf(() => information.MeasuringModuleType != MeasuringModuleType.None).IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModuleNotPresent, SharedLocals.Measuring, SharedLocals.LoadShedding)),
                new Precondition(true).VerifiedIf(() =>
                {
                    // Compared without the missing-build fill used for the trip unit. "2" and "24"
                    // give 2.24, which System.Version ranks below 2.24.10, while "2" and "25" give
                    // 2.25 and pass. A string that does not parse fails.
                    if (!Version.TryParse($"{information.MainboardSoftwareVersion}.{information.MainboardSoftwareSubversion}", out var version)) return false;
                    return version >= MAINBOARD_MINVERSION;
                }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionMainboardVersion, information.MainboardSoftwareVersion, information.MainboardSoftwareSubversion, SharedLocals.LoadShedding, MAINBOARD_MINVERSION)),
                new Precondition(true).VerifiedIf(() =>
                {
                    // "2" and "21" give 2.21, taken as 2.21.0 because an absent build part is
                    // taken as 0, so a unit reporting exactly that passes.
                    if (!Version.TryParse($"{information.TripUnitSoftwareVersion}.{information.TripUnitSoftwareSubversion}", out var version)) return false;
                    return version.WithMissingBuildAsZero() >= TRIP_UNIT_MINVERSION;
                }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitVersion, information.TripUnitSoftwareVersion, information.TripUnitSoftwareSubversion, SharedLocals.LoadShedding, TRIP_UNIT_MINVERSION))
            };

            Preconditions = preconditions;
        }
    }
}
