/*
 * Sets up interface protection for this trip unit and ties the 4K module type to the digital
 * inputs offered. Setting the type rebuilds the input list from all signalling modules minus
 * reserved inputs and, for 4KB, resets names bound to 4K I3 and I4. Loading from the device stores
 * the type without those steps.
 */
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionEkipUpPlus : InterfaceProtectionEkipUp
    {
        private readonly EkipUpPlus _ekipUpPlus;
        private _4KModuleType _4KmoduleType;

        public InterfaceProtectionEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus)
        {
            _ekipUpPlus = ekipUpPlus;
            initPreconditions();
        }

        private _2K2Module _2K2 => _ekipUpPlus.Modules._2K2;
        private _10K3Module _10K3 => _ekipUpPlus.Modules._10K3;

        public override bool Allow4KModule => true;

        public override _4KModuleType _4KModuleType
        {
            get => _4KmoduleType;
            set
            {
                if (_4KmoduleType != value)
                {
                    // Inputs are rebuilt before the change notification, so listeners already see
                    // a list that matches the new type.
                    _4KmoduleType = value; onSet4KModuleType();
                    OnPropertyChanged(nameof(_4KModuleType));
                }
            }
        }

        private void initPreconditions()
        {
            _preconditions.Clear();
            // The 4K check parses as (present and 4KA) or (present and 4KB and 2K2 present),
            // because && binds tighter than ||. The last entry passes only when 10K3 is absent.
            _preconditions.AddRange(new[]
            {
                new Precondition(true)
                    .VerifiedIf(() => _ekipUpPlus.Information.TripUnitType== "Ekip Protect")
                    .IfNotVerifiedDisplay(
                        string.Format(SharedLocals.PreconditionTripUnitType, "Ekip Monitor",
                            SharedLocals.InterfaceProtection, "Ekip Protect")),
                new Precondition(true)
                    .VerifiedIf(() => _ekipUpPlus.SoftwarePackages.Contains("IPSProtection") &&
                                      _ekipUpPlus.SoftwarePackages["IPSProtection"].IsActivated)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActive,
                        SharedLocals.IPSProtection)),
                new Precondition(true)
                    .VerifiedIf(() => information.MeasuringModuleActive)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule, SharedLocals.Measuring)),
                new Precondition(true)
                    .VerifiedIf(() => SupplyFromVaux)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionAuxiliaryPowerSupply),
                new Precondition(true)
                    .VerifiedIf(() => synchrocheck.Present)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionSynchro),
                new Precondition(true)
                    .VerifiedIf(() => _2K1.Present)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule, "2K1")),
                new Precondition(true)
                    .VerifiedIf(() =>
                        _4K.Present && _4K._4KModuleType == _4KModuleType._4KA ||
                        _4K.Present && _4K._4KModuleType == _4KModuleType._4KB && _2K2.Present)
                    .IfNotVerifiedDisplay(InterfaceProtectionLocals.Precondition4K),
                new Precondition(true)
                    .VerifiedIf(() => !_10K3.Present)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule, "10K3"))
            });
        }

        private void updateInputs()
        {
            // 4K I1 is always withheld; type 4KB also withholds 4K I3 and 4K I4, matched on each
            // input's FullName.
            var forbiddenInputs = new[] { "4K I1" };
            if (_4KModuleType == _4KModuleType._4KB)
                forbiddenInputs = new[] { "4K I1", "4K I3", "4K I4" };
            // Emptied, then refilled from every digital input of every signalling module in module
            // order, minus the withheld names.
            Inputs.Clear();
            foreach (var input in _ekipUpPlus.SignalingModules.SelectMany(x => x.DigitalInputs)
                .Where(x => !forbiddenInputs.Contains(x.FullName)))
            {
                Inputs.Add(input);
            }
        }

        private void onSet4KModuleType()
        {
            updateInputs();
            if (_4KModuleType == _4KModuleType._4KB)
            {
                // Withholding these inputs does not unbind signals that already name them, so
                // those names are reset here.
                setInputNameToNone("4K I3");
                setInputNameToNone("4K I4");
            }
        }

        protected override void device2Model()
        {
            base.device2Model();
            // Writes the backing field and bypasses the setter, so neither updateInputs nor
            // OnPropertyChanged runs for a value loaded from the device.
            _4KmoduleType = _4K._4KModuleType;
        }


        public override void RestoreDefaults()
        {
            base.RestoreDefaults();
            // Under 4KB the 4K I3 and I4 inputs are withheld, so after the base defaults run,
            // these two signals are moved onto 2K2 inputs.
            if(_4KModuleType== _4KModuleType._4KB)
            {
                RemoteDisconnectionInputName = "2K2 I21";
                ReclosingTripSignallingInputName = "2K2 I22";
            }
        }

        public override void Read(System.IProgress<ProgressInfo> progress)
        {
            // Reads the module type from the 4K module ahead of the base read, passing the
            // inherited forceRead flag.
            _4K.ReadProperty(nameof(_4KModuleType), forceRead);
            base.Read(progress);
        }
    }
}
