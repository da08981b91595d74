namespace EkipConnect.Models
{
    public class pxProtectionL : ProtectionL
    {
        public pxProtectionL()
        {
            // L protection starts enabled, while the other px protections keep the base default.
            _enabled = true;
        }

        public PxLCurveType CurveType { get; set; }
    }
}
