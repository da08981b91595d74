/*
 * Replaces the single failing precondition set by the XT base with the checks interface protection
 * needs here: a named trip unit type, a Pro measuring module, auxiliary supply, a synchrocheck and
 * a 10K1 module.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionXT7:InterfaceProtectionXT
    {
        private readonly XT7 _xt7;

        public InterfaceProtectionXT7(XT7 xt7):base(xt7)
        {
            _xt7 = xt7;
            initPreconditions();
        }

        private void initPreconditions()
        {
            // The XT base constructor has already installed its failing entry, so clearing here
            // discards it; otherwise it would remain alongside these checks.
            _preconditions.Clear();
            // Only the trip unit type message is a lambda, so it names the type current when
            // shown; the other messages are formatted once.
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
