/*
 * Tracks whether the voltage protection package is active on an Emax2Display device by requiring
 * six flags in the reserved configuration to be true together. These are phase cycle, UV, OV, UV2,
 * OV2 and VU. The constructor subscribes to the configuration's PropertyChanged so every reported
 * change recomputes IsActivated, and it adds a voltage-measure precondition to the activation
 * checks. ReadActivation and PollActivation request the same six names through ReadProperty and
 * PollProperty. The XT5 and XT7 subclasses inherit all of this and override only FeatureId.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class VoltageProtectionPackageEmax2d : VoltageProtectionPackage
    {
        #region private fields

        /// <summary>
        /// Device owning the reserved configuration; assigned once in the constructor.
        /// </summary>
        private readonly Emax2Display _emax2d;
        /// <summary>
        /// Backing value for IsActivated; false until the first recomputation.
        /// </summary>
        private bool _isActivated;

        #endregion

        #region constructors

        public VoltageProtectionPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            // Any property change on the configuration, related or not, re-runs setActivated,
            // because the lambda ignores its arguments.
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => { setActivated(); };
            // Activation depends on the factory's voltage-measure precondition, and the next line
            // gives it a voltage-specific FalseText.
            var precondition = PackagePreconditionFactory.CreateVoltageMeasurePrecondition(emax2d);
            precondition.FalseText = "Voltage protection activation blocked. It is mandatory to activate 'Measuring Package' first.";
            ActivatePreconditions.Add(precondition);
        }

        #endregion

        #region private properties

        /// <summary>
        /// Guards only a null _emax2d. The constructor has already dereferenced the device, so in
        /// practice this returns the configuration.
        /// </summary>
        private Emax2ReservedConfiguration _reserved { get { return _emax2d?.ReservedConfiguration; } }
        #endregion

        #region public properties

        public override string FeatureId { get { return "AA11-E2.00"; } }
        public override bool IsActivated
        {
            get { return _isActivated; }
            // Usually set by setActivated, so an outside write is replaced at the next
            // configuration change.
            set { SetProperty(ref _isActivated, value); }
        }
        #endregion

        #region protected methods
        protected override void setActivated()
        {

            // All six must be true. For example, UV, OV, UV2, OV2 and VU all true with
            // PhaseCycleActive false yields false, and && stops there without reading the other
            // five. Keep this list in step with ReadActivation and PollActivation, or an added
            // flag is never refreshed.
            this.IsActivated = _reserved.PhaseCycleActive &&
                               _reserved.ProtectionUVActive &&
                               _reserved.ProtectionOVActive &&
                               _reserved.ProtectionUV2Active &&
                               _reserved.ProtectionOV2Active &&
                               _reserved.ProtectionVUActive;
        }
        #endregion

        #region public methods

        public override void ReadActivation()
        {
            // Requests the same six properties setActivated combines, in the same order.
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.PhaseCycleActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionUVActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionOVActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionUV2Active));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionOV2Active));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionVUActive));
        }
        public override void PollActivation()
        {
            // Polls the identical six names, so all three methods change together.
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.PhaseCycleActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionUVActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionOVActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionUV2Active));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionOV2Active));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionVUActive));
        }
        #endregion
    }

    public class VoltageProtectionPackageXt5 : VoltageProtectionPackageEmax2d
    {
        #region constructors

        public VoltageProtectionPackageXt5(XT5 xt5) : base(xt5) { }
        #endregion

        #region public properties

        /// <summary>
        /// XT5 identifier; the XT7 subclass returns the same string.
        /// </summary>
        public override string FeatureId { get { return "AC11-XT.20"; } }
        #endregion
    }

    public class VoltageProtectionPackageXt7 : VoltageProtectionPackageEmax2d
    {
        #region constructors

        public VoltageProtectionPackageXt7(XT7 xt7) : base(xt7) { }
        #endregion

        #region public properties

        /// <summary>
        /// The XT7 form shares the XT5 FeatureId and inherits everything else.
        /// </summary>
        public override string FeatureId { get { return "AC11-XT.20"; } }
        #endregion
    }
}
