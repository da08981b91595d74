/*
 * Tracks whether the adaptive protection package is active on an Emax2Display by copying the
 * DualSettingsActive flag of the display's reserved configuration into IsActivated. ReadActivation
 * and PollActivation ask the reserved configuration to read or poll that flag, and the
 * property-changed handler then recomputes IsActivated.
 */
namespace EkipConnect.Models
{
    public class AdaptiveProtectionPackageEmax2d : AdaptiveProtectionPackage
    {
        private readonly Emax2Display _emax2d;
        private bool _isActivated;

        public AdaptiveProtectionPackageEmax2d(Emax2Display emax2d)
            : base(emax2d)
        {
            _emax2d = emax2d;
            // Any property change on the reserved configuration triggers a recompute, not only
            // DualSettingsActive. emax2d must not be null here because it is dereferenced without
            // a check.
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

        public override string FeatureId => "AA16-E2.00";

        public override bool IsActivated
        {
            get => _isActivated;
            set => SetProperty(ref _isActivated, value);
        }

        protected override void setActivated()
        {
            // ReSharper disable once PossibleInvalidOperationException
            IsActivated = _reserved.DualSettingsActive;
        }

        public override void ReadActivation()
        {
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.DualSettingsActive));
        }

        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.DualSettingsActive));
        }
    }
}
