/*
 * Mirrors the single DataLoggerActive flag of an Emax2 display's reserved configuration into
 * IsActivated. Any PropertyChanged on that configuration calls setActivated, so ReadActivation and
 * PollActivation only request the flag and rely on that handler for the update. Unlike the
 * voltage-dependent packages, this one adds no activation precondition.
 */
namespace EkipConnect.Models
{
    public class DataLoggerPackageEmax2d : DataLoggerPackage
    {
        private readonly Emax2Display _emax2d;

        public DataLoggerPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

        public override string FeatureId => "AA17-E2.00";
        
        private bool _isActivated;
        
        public override bool IsActivated
        {
            get { return _isActivated; }
            set { SetProperty(ref _isActivated, value); }
        }

        public override void ReadActivation()
        {
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.DataLoggerActive));
            
        }

        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.DataLoggerActive));
        }

        protected override void setActivated()
        {
            IsActivated = _reserved.DataLoggerActive;
        }
    }
}
