/*
 * Reflects the NetworkAnalyzerActive flag of an Emax2 display's reserved configuration as
 * IsActivated. The constructor subscribes to every PropertyChanged of that configuration and adds
 * a precondition that requires the voltage measure flag. ReadActivation and PollActivation only
 * request the flag, and the handler then updates IsActivated.
 */
using EkipConnect.Helpers;


namespace EkipConnect.Models
{
    public class NetworkAnalyzerPackageEmax2d : NetworkAnalyzerPackage
    {
        private readonly Emax2Display _emax2d;

        public NetworkAnalyzerPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();

            var precondition = PackagePreconditionFactory.CreateVoltageMeasurePrecondition(_emax2d);
            precondition.FalseText =
                "Network analyser activation blocked. It is mandatory to activate 'Measuring Package' first.";
            ActivatePreconditions.Add(precondition);
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

        public override string FeatureId => "AA18-E2.00";
        
        private bool _isActivated;

        public override bool IsActivated
        {
            get { return _isActivated; }
            set { SetProperty(ref _isActivated, value); }
        }

        protected override void setActivated()
        {
            // Unlike the protection packages, which combine several flags, this package depends on
            // one flag only.
            IsActivated = _reserved.NetworkAnalyzerActive;
        }

        public override void ReadActivation()
        {
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.NetworkAnalyzerActive));
        }

        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.NetworkAnalyzerActive));
        }
    }
}
