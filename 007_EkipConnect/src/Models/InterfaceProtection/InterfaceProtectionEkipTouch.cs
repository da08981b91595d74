/*
 * Installs the conditions interface protection needs on this trip unit: a named trip unit type, a
 * Pro measuring module, minimum trip unit and mainboard software versions, auxiliary supply, a
 * synchrocheck and a 10K1 module. These checks replace the list the base constructor built.
 */
using System;
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionEkipTouch : InterfaceProtectionEmax2Display
    {
        private readonly EkipTouch _ekipTouch;
        private readonly Version MAINBOARD_MINVERSION = new Version("2.24.4");
        private readonly Version TRIP_UNIT_MINVERSION = new Version("2.24.0");

        public InterfaceProtectionEkipTouch(EkipTouch ekipTouch) : base(ekipTouch)
        {
            _ekipTouch = ekipTouch;
            initPreconditions();
        }

        private void initPreconditions()
        {
            _preconditions.Clear();
            // Messages given as lambdas are formatted each time they are produced, so they show
            // the current trip unit type or version; plain strings are formatted once, here, at
            // construction.
            _preconditions.AddRange(new[]
                {
                new Precondition(true)
                    .VerifiedIf(() => information.TripUnitType=="Ekip G Hi-Touch")
                    .IfNotVerifiedDisplay(
                        () => string.Format(SharedLocals.PreconditionTripUnitType, information.TripUnitType, SharedLocals.InterfaceProtection, "Ekip G Hi-Touch")),
                new Precondition(true)
                    .VerifiedIf(() => information.MeasuringModuleType==MeasuringModuleType.Pro)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule,SharedLocals.MeasuringPro)),
                new Precondition(true)
                .VerifiedIf(() =>
                {
                    // The text is joined as version + "." + subversion, so 2 and 24 give "2.24";
                    // an empty or non-numeric part makes TryParse fail, and the check then returns
                    // false instead of throwing.
                    bool isValid = Version.TryParse(information.TripUnitSoftwareVersion + "." + information.TripUnitSoftwareSubversion, out var myversion);
                    // A two-part parse leaves the build undefined, which .NET orders below 0, so
                    // 2.24 would rank below 2.24.0 unless the build is filled in before comparing.
                    return isValid && myversion.WithMissingBuildAsZero() >= TRIP_UNIT_MINVERSION;
                })
                .IfNotVerifiedDisplay(() =>
                string.Format(SharedLocals.PreconditionTripUnitVersionBrief, information.TripUnitSoftwareVersion, information.TripUnitSoftwareSubversion, this.TRIP_UNIT_MINVERSION)),
                new Precondition(true)
                .VerifiedIf(() =>
                {
                    bool isValid = Version.TryParse(information.MainboardSoftwareVersion + "." + information.MainboardSoftwareSubversion, out var myversion);
                    // Compared as parsed, with no build padding: a two-part result such as 2.24
                    // ranks below 2.24.4 and fails the check.
                    return isValid && myversion >= MAINBOARD_MINVERSION;
                })
                .IfNotVerifiedDisplay(() =>
                string.Format(SharedLocals.PreconditionMainboardVersionBrief, information.MainboardSoftwareVersion, information.MainboardSoftwareSubversion, this.MAINBOARD_MINVERSION)),
                new Precondition(true)
                    .VerifiedIf(() => SupplyFromVaux)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionAuxiliaryPowerSupply),
                new Precondition(true)
                    .VerifiedIf(() => synchrocheck.Present)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionSynchro),
                new Precondition(true)
                    .VerifiedIf(() => _10K1.Present)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule, "10K1"))
            });
        }
    }
}
