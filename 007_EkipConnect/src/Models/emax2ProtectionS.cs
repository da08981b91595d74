/*
 * Extends the S protection with a curve choice and trip enable and thermal memory flags. It
 * overrides ComputeTime to choose between a constant delay and an inverse-square curve floored at
 * Time.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionS : ProtectionS, ITripEnableProvider, IThermalMemoryProvider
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
        private SCurveType _curveType;
        private bool _tripEnabled;
        private bool _thermalMemory;
        #endregion
        public SCurveType CurveType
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

            if (CurveType == SCurveType.tConst)
                return Time;
            // The inverse term divides by the raw current squared, not by I/Threshold; for
            // example, Time 0.5 and I 5 give 100*0.5/25 = 2.0.
            var inverseTime = (100 * Time) / System.Math.Pow(I, 2);
            if (inverseTime < Time)
                return Time;
            return inverseTime;
        }
    }
}
