/*
 * Extends the L protection with a curve choice, a prealarm threshold and a thermal memory flag.
 * ComputeTime rejects currents below Threshold, then picks one of five formulas by CurveType, each
 * of which scales Time by a function of the current-to-Threshold ratio. The result then passes
 * through autoProtectTime.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionL : ProtectionL, IPrealarmProvider, IThermalMemoryProvider
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdI2tConst = nameof(ThresholdI2tConst);
        public const string ThresholdOtherCurves = nameof(ThresholdOtherCurves);
        public const string TimeI2tConst = nameof(TimeI2tConst);
        public const string TimeOtherCurves = nameof(TimeOtherCurves);
        public const string CurveUL = nameof(CurveUL);
        public const string CurveIEC = nameof(CurveIEC);
        #endregion
        #region private fields
        protected Emax2LCurveType _curveType;
        private double _prealarmThreshold;
        private bool _thermalMemory;
        #endregion

        #region private const fields
        protected const double _timeAutoProtection = 1.0;
        protected const double _currentAutoProtection = 12.0;
        #endregion

        public Emax2LCurveType CurveType
        {
            get { return _curveType; }
            set { SetProperty(ref _curveType, value); }
        }

        #region IPrealarmProvider Members

        public double PrealarmThreshold
        {
            get { return _prealarmThreshold; }
            set { SetProperty(ref _prealarmThreshold, value); }
        }

        #endregion
        #region IThermalMemoryProvider Members

        public bool ThermalMemory
        {
            get { return _thermalMemory; }
            set { SetProperty(ref _thermalMemory, value); }
        }

        #endregion
        public override double ComputeTime(double I)
        {
            if (I < Threshold)
                return Protection.INFINITE_TIME;

            // Any CurveType value not listed falls back to the I2tConst formula.
            switch (CurveType)
            {
                case Emax2LCurveType.I2tConst: return autoProtectTime(I, I2tConstComputeTime(I));
                case Emax2LCurveType.StandardInverse: return autoProtectTime(I, standardInverseComputeTime(I));
                case Emax2LCurveType.VeryInverse: return autoProtectTime(I, veryInverseComputeTime(I));
                case Emax2LCurveType.ExtremelyInverse: return autoProtectTime(I, extremelyInverseComputeTime(I));
                case Emax2LCurveType.I4tConst: return autoProtectTime(I, I4tConstComputeTime(I));
                default: return autoProtectTime(I, I2tConstComputeTime(I));
            }
        }
        private double autoProtectTime(double I, double t)
        {
            // Returns 1.0 when the current exceeds 12.0 (compared as a raw value, not a ratio) or
            // when t is under 1.0. For example, I 15 gives 1.0 for any t, I 6 with t 0.4 gives
            // 1.0, and I 6 with t 3 keeps 3.
            if ((I > _currentAutoProtection) || (t < _timeAutoProtection))
                return _timeAutoProtection;
            else
                return t;
        }
        private double I2tConstComputeTime(double x)
        {
            // Example: Time 2, Threshold 1 and I 3 give 9*2/9 = 2.0.
            return (9.0 * Time) / System.Math.Pow(x / Threshold, 2);
        }
        private double standardInverseComputeTime(double I)
        {
            return (0.0222 * Time) / (System.Math.Pow((I / Threshold), 0.02) - 1);
        }
        private double veryInverseComputeTime(double I)
        {
            return (2.0 * Time) / ((I / Threshold) - 1);
        }
        private double extremelyInverseComputeTime(double I)
        {
            return (8.0 * Time) / (System.Math.Pow((I / Threshold), 2) - 1);
        }
        private double I4tConstComputeTime(double I)
        {
            return (80 * Time) / (System.Math.Pow(I / Threshold, 4) - 1);
        }

    }
}
