/*
 * Tracks whether the ROCOF protection package is active on an Emax2Display device from one flag,
 * ProtectionROCOFActive, in the device's reserved configuration. Any PropertyChanged from that
 * configuration recomputes IsActivated. ReadActivation and PollActivation ask the configuration
 * for that one flag. Activation is gated on a voltage-measure precondition, and the XT5 and XT7
 * subclasses change only FeatureId.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class RocofProtectionPackageEmax2d : RocofProtectionPackage
    {
        #region private fields

        /// <summary>
        /// Device that supplies the reserved configuration; fixed at construction.
        /// </summary>
        private readonly Emax2Display _emax2d;
        private bool _isActivated;

        #endregion

        #region constructors

        public RocofProtectionPackageEmax2d(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
            // Recomputes after every configuration change, not only changes to the ROCOF flag,
            // because the event arguments are ignored.
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => { setActivated(); };
            // Adds the shared voltage-measure check to ActivatePreconditions, with a
            // ROCOF-specific FalseText.
            var precondition = PackagePreconditionFactory.CreateVoltageMeasurePrecondition(emax2d);
            precondition.FalseText = "ROCOF protection activation blocked. It is mandatory to activate 'Measuring Package' first.";
            ActivatePreconditions.Add(precondition);
        }

        #endregion

        #region private properties

        /// <summary>
        /// Shortcut to the device's reserved configuration, read fresh on each access.
        /// </summary>
        private Emax2ReservedConfiguration _reserved { get { return _emax2d?.ReservedConfiguration; } }
        #endregion

        #region public properties

        public override string FeatureId { get { return "AA15-E2.00"; } }
        public override bool IsActivated
        {
            get { return _isActivated; }
            set { SetProperty(ref _isActivated, value); }
        }
        #endregion

        #region protected methods
        protected override void setActivated()
        {
            // Copies the single flag directly: true on the device means activated, and false means
            // not.
            this.IsActivated = _reserved.ProtectionROCOFActive;
        }
        #endregion

        #region public methods

        public override void ReadActivation()
        {
            // Reads only the flag that setActivated uses, so a change there needs a matching
            // change here and in PollActivation.
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.ProtectionROCOFActive));
        }
        public override void PollActivation()
        {
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.ProtectionROCOFActive));
        }
        #endregion
    }

    public class RocofProtectionPackageXt5 : RocofProtectionPackageEmax2d
    {
        #region constructors

        public RocofProtectionPackageXt5(XT5 xt5) : base(xt5) { }
        #endregion

        #region public properties

        /// <summary>
        /// XT5 identifier, which the XT7 subclass below repeats.
        /// </summary>
        public override string FeatureId { get { return "AC15-XT.20"; } }
        #endregion
    }

    public class RocofProtectionPackageXt7 : RocofProtectionPackageEmax2d
    {
        #region constructors

        public RocofProtectionPackageXt7(XT7 xt7) : base(xt7) { }
        #endregion

        #region public properties

        /// <summary>
        /// Same FeatureId string as the XT5 subclass; everything else is inherited.
        /// </summary>
        public override string FeatureId { get { return "AC15-XT.20"; } }
        #endregion
    }
}
