/*
 * Lists what interface protection requires on this trip unit: the Develop profiling role, four
 * activated software packages (measuring, frequency, voltage and advanced voltage protection),
 * auxiliary supply, a synchrocheck and a 10K1 module. Each entry pairs a check lambda with the
 * message shown when it fails, and the constructor swaps out whatever list the base class built.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionEkipTouchM4 : InterfaceProtectionEmax2Display
    {
        private readonly EkipTouchM4 _ekipTouchM4;

        public InterfaceProtectionEkipTouchM4(EkipTouchM4 ekipTouchM4) : base(ekipTouchM4)
        {
            _ekipTouchM4 = ekipTouchM4;
            initPreconditions();
        }

        private void initPreconditions()
        {
            // The base constructor has already filled this list, so clearing it first leaves only
            // the checks added below.
            _preconditions.Clear();
            // Each package check calls Contains before indexing, and && stops at a missing name,
            // so an absent package fails the check without reaching the indexer. These messages
            // are plain strings formatted once at construction; only the check lambdas are
            // evaluated again on each check.
            _preconditions.AddRange(new[]
            {
                new Precondition(true)
                    .VerifiedIf(() => Services.Profiling.RoleManager.Role ==Services.Profiling. RoleType.Develop)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionRole),
                new Precondition(true)
                    .VerifiedIf(() => _ekipTouchM4.SoftwarePackages.Contains("Measuring") &&
                                      _ekipTouchM4.SoftwarePackages["Measuring"].IsActivated)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActive,
                        SharedLocals.Measuring)),
                new Precondition(true)
                    .VerifiedIf(() => _ekipTouchM4.SoftwarePackages.Contains("FrequencyProtection") &&
                                      _ekipTouchM4.SoftwarePackages["FrequencyProtection"].IsActivated)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActive,
                        SharedLocals.FrequencyProtection)),
                new Precondition(true)
                    .VerifiedIf(() => _ekipTouchM4.SoftwarePackages.Contains("VoltageProtection") &&
                                      _ekipTouchM4.SoftwarePackages["VoltageProtection"].IsActivated)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActive,
                        SharedLocals.VoltageProtection)),
                new Precondition(true)
                    .VerifiedIf(() => _ekipTouchM4.SoftwarePackages.Contains("AdvancedVoltageProtection") &&
                                      _ekipTouchM4.SoftwarePackages["AdvancedVoltageProtection"].IsActivated)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActive,
                        SharedLocals.AdvancedVoltageProtection)),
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
