/*
 * Extends the G protection with a curve choice, a trip enable flag and a prealarm threshold, and
 * overrides ComputeTime to apply the chosen curve.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionG : ProtectionG, ITripEnableProvider, IPrealarmProvider
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdTConst = nameof(ThresholdTConst);
        public const string ThresholdI2tConst = nameof(ThresholdI2tConst);
        public const string TimeTConstUL = nameof(TimeTConstUL);
        public const string TimeTConstIEC = nameof(TimeTConstIEC);
        public const string TimeI2tConstUL = nameof(TimeI2tConstUL);
        public const string TimeI2tConstIEC = nameof(TimeI2tConstIEC);
        #endregion
        #region private fields
        /// <summary>
        /// Selects between the constant-time branch and the inverse formula in ComputeTime.
        /// </summary>
        private GCurveType _curveType;
        private bool _tripEnabled;
        private double _prealarmThreshold;
        #endregion
        public GCurveType CurveType
        {
            get { return _curveType; }
            set { SetProperty(ref _curveType, value); }
        }

        #region ITripEnableProvider Members

        public bool TripEnabled
        {
            get { return _tripEnabled; }
            set { SetProperty(ref _tripEnabled, value); }
        }

        #endregion

        #region IPrealarmProvider Members

        public double PrealarmThreshold
        {
            get { return _prealarmThreshold; }
            set { SetProperty(ref _prealarmThreshold, value); }
        }

        #endregion
        public override double ComputeTime(double I)
        {
            if (I < Threshold)
                return Protection.INFINITE_TIME;
            if (CurveType == GCurveType.tConst)
                return Time;

            // The inverse curve is 2 / (I/Threshold)^2 and does not depend on Time; for example,
            // Threshold 1 and I 2 give 2 / 4 = 0.5.
            var inverseTime = 2.0 / (System.Math.Pow(I / Threshold, 2));
            if (inverseTime < Time)
                return Time;
            return inverseTime;

        }
    }
}
