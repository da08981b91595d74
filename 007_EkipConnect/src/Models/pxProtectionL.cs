namespace EkipConnect.Models
{
    public class pxProtectionL : ProtectionL
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string TripThreshold = nameof(TripThreshold);
        public const string TripThresholdIEC255 = nameof(TripThresholdIEC255);
        public const string TripTime = nameof(TripTime);
        public const string TripTimeIEC255 = nameof(TripTimeIEC255);
        public const string CurveTypeIEC = nameof(CurveTypeIEC);
        public const string CurveTypeUL = nameof(CurveTypeUL);
        #endregion
        public pxProtectionL()
        {
            // L protection starts enabled, while the other px protections keep the base default.
            _enabled = true;
        }

        public PxLCurveType CurveType { get; set; }
    }
}
