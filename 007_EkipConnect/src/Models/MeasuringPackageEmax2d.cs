/*
 * Reflects the VoltageMeasureActive flag of an Emax2 display's reserved configuration as
 * IsActivated. Any PropertyChanged on that configuration recomputes it, and ReadActivation and
 * PollActivation only request that one flag. PackagePreconditionFactory checks this same flag
 * before the frequency, advanced voltage and network analyzer packages may be activated, so this
 * package must be active before any of them.
 */
namespace EkipConnect.Models
{
    public class MeasuringPackageEmax2d : MeasuringPackage
    {
        private readonly Emax2Display _emax2d;

        public MeasuringPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

        public override string FeatureId => "AA10-E2.00";
        
        private bool _isActivated;
        
        public override bool IsActivated
        {
            get { return _isActivated; }
            set { SetProperty(ref _isActivated, value); }
        }

        protected override void setActivated()
        {
            IsActivated = _reserved.VoltageMeasureActive;
        }

        public override void ReadActivation()
        {
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.VoltageMeasureActive));
        }

        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.VoltageMeasureActive));
        }
    }
}
