/*
 * Tracks whether the power protection package is active on an Emax2Display device by combining
 * eight activation flags from that device's reserved configuration. The constructor subscribes to
 * the configuration's PropertyChanged so the combined state is recomputed after each reported
 * change. It also adds a voltage-measure precondition to the activation checks. ReadActivation and
 * PollActivation pass the same eight names to ReadProperty and PollProperty, which is how fresh
 * values reach the flags that setActivated reads. The XT5 and XT7 subclasses reuse all of this and
 * change only the feature identifier.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class PowerProtectionPackageEmax2d : PowerProtectionPackage
    {
        #region private fields

        /// <summary>
        /// Device whose reserved configuration supplies every flag; set once in the constructor.
        /// </summary>
        private readonly Emax2Display _emax2d;
        /// <summary>
        /// Backing value for IsActivated. It stays false until setActivated first runs.
        /// </summary>
        private bool _isActivated;

        #endregion

        #region constructors

        public PowerProtectionPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            // The handler ignores which property changed, so any change on the reserved
            // configuration, even one unrelated to power protection, triggers a full
            // recomputation.
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => { setActivated(); };
            // Activation is gated on the factory-made voltage-measure precondition, and the next
            // line gives it a FalseText specific to this package.
            var precondition = PackagePreconditionFactory.CreateVoltageMeasurePrecondition(emax2d);
            precondition.FalseText = "Power protection activation blocked. It is mandatory to activate 'Measuring Package' first.";
            ActivatePreconditions.Add(precondition);
        }

        #endregion

        #region private properties

        /// <summary>
        /// The null-conditional only matters for a null _emax2d, but the constructor already
        /// dereferences emax2d.ReservedConfiguration, so a null device fails there first.
        /// </summary>
        private Emax2ReservedConfiguration _reserved { get { return _emax2d?.ReservedConfiguration; } }
        #endregion

        #region public properties

        /// <summary>
        /// Identifier for the Emax2Display form of the package; the XT5 and XT7 subclasses return
        /// their own value.
        /// </summary>
        public override string FeatureId { get { return "AA14-E2.00"; } }
        public override bool IsActivated
        {
            get { return _isActivated; }
            // Normally assigned by setActivated. A value written from outside lasts only until the
            // next reserved-configuration change recomputes it.
            set { SetProperty(ref _isActivated, value); }
        }
        #endregion

        #region protected methods
        protected override void setActivated()
        {

            // True only when all eight flags are true, and && stops at the first false one. For
            // example, with ProtectionRPActive true and CosfiActive false, the result is false
            // without the remaining six being read. A flag added here must also be added to
            // ReadActivation and PollActivation, or neither method refreshes it.
            this.IsActivated = _reserved.ProtectionRPActive &&
                               _reserved.CosfiActive &&
                               _reserved.ProtectionDActive &&
                               _reserved.ProtectionRQActive &&
                               _reserved.ProtectionOQActive &&
                               _reserved.ProtectionOPActive &&
                               _reserved.ProtectionUPActive &&
                               _reserved.ProtectionRQ2Active;
        }
        #endregion

        #region public methods

        public override void ReadActivation()
        {
            // Requests exactly the eight properties that setActivated combines. If the
            // configuration raises PropertyChanged when they update, the constructor's handler
            // recomputes IsActivated.
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionRPActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.CosfiActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionDActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionRQActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionOQActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionOPActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionUPActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionRQ2Active));
        }
        public override void PollActivation()
        {
            // Polls the same list in the same order, so this method, ReadActivation and
            // setActivated have to change together.
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionRPActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.CosfiActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionDActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionRQActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionOQActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionOPActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionUPActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionRQ2Active));
        }
        #endregion
    }

    /// <summary>
    /// Binds the package to an XT5 device; all behaviour is inherited and only FeatureId differs.
    /// </summary>
    public class PowerProtectionPackageXt5 : PowerProtectionPackageEmax2d
    {
        #region constructors

        public PowerProtectionPackageXt5(XT5 xt5) : base(xt5) { }
        #endregion

        #region public properties

        public override string FeatureId { get { return "AC14-XT.20"; } }
        #endregion
    }

    /// <summary>
    /// The XT7 form returns the same FeatureId string as the XT5 subclass, and like it inherits
    /// everything else.
    /// </summary>
    public class PowerProtectionPackageXt7 : PowerProtectionPackageEmax2d
    {
        #region constructors

        public PowerProtectionPackageXt7(XT7 xt7) : base(xt7) { }
        #endregion

        #region public properties

        public override string FeatureId { get { return "AC14-XT.20"; } }
        #endregion
    }
}
