/*
 * Load shedding manager for the Ekip Touch device. Its constructor builds four preconditions: a
 * Touch-family trip unit type, a present measuring module, and minimum mainboard and trip unit
 * firmware versions. Every check and most messages are lambdas that read the device's current
 * Information when evaluated, so re-polled values change the outcome without rebuilding the
 * collection.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.LoadShedding
{
    public class LoadSheddingManagerEkipTouch : LoadSheddingManagerEmax2Display
    {
        private readonly EkipTouch _ekipTouch;

        private readonly Version MAINBOARD_MINVERSION = new Version("2.24.10");
        private readonly Version TRIP_UNIT_MINVERSION = new Version("2.21.0");

        public LoadSheddingManagerEkipTouch(EkipTouch ekipTouch) : base(ekipTouch)
        {
            _ekipTouch = ekipTouch;
            initPreconditions();
        }

        /// <summary>
        /// Re-read from the device on every access, so the lambdas see the current Information
        /// object.
        /// </summary>
        private EkipTouchInformation information => _ekipTouch.Information;

        private void initPreconditions()
        {
            // The type test uses Contains, not equality, so a reported type with extra text around
            // one of the four names also passes. Contains is case-sensitive, so different casing
            // fails.
            var preconditions = new PreconditionCollection
            {
                new Precondition(true).VerifiedIf(() => information.TripUnitType.Contains("Ekip Touch") || information.TripUnitType.Contains("Ekip Hi-Touch") || information.TripUnitType.Contains("Ekip G Touch") || information.TripUnitType.Contains("Ekip G Hi-Touch"))
                    .IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitType, information.TripUnitType, SharedLocals.LoadShedding, string.Join(", ", "Ekip Touch", "Ekip Hi-Touch", "Ekip G Touch", "Ekip G Hi-Touch"))),
                new Precondition(true).VerifiedIf(() => information.MeasuringModuleType != MeasuringModuleType.None)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModuleNotPresent, SharedLocals.Measuring, SharedLocals.LoadShedding)),
                new Precondition(true).VerifiedIf(() =>
                {
                    // No missing-build fill here. "2" and "24" parse as 2.24, which ranks below
                    // 2.24.10 because an undefined build sorts before any defined one, while "2"
                    // and "25" pass. Unparsable text returns false.
                    if (!Version.TryParse($"{information.MainboardSoftwareVersion}.{information.MainboardSoftwareSubversion}", out var version)) return false;
                    return version >= MAINBOARD_MINVERSION;
                }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionMainboardVersion, information.MainboardSoftwareVersion, information.MainboardSoftwareSubversion, SharedLocals.LoadShedding, MAINBOARD_MINVERSION)),
                new Precondition(true).VerifiedIf(() =>
                {
                    // Two-part versions like "2.21" are treated as 2.21.0, because an absent build
                    // part is taken as 0.
                    if (!Version.TryParse($"{information.TripUnitSoftwareVersion}.{information.TripUnitSoftwareSubversion}", out var version)) return false;
                    return version.WithMissingBuildAsZero() >= TRIP_UNIT_MINVERSION;
                }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitVersion, information.TripUnitSoftwareVersion, information.TripUnitSoftwareSubversion, SharedLocals.LoadShedding, TRIP_UNIT_MINVERSION))
            };

            Preconditions = preconditions;
        }
    }
}
