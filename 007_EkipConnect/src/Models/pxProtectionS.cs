/*
 * S protection that adds a CurveType value of type SCurveType.
 */
namespace EkipConnect.Models
{
    public class pxProtectionS : ProtectionS
    {
        public SCurveType CurveType { get; set; }
    }
}
