/*
 * G protection that adds a CurveType value of type GCurveType.
 */
namespace EkipConnect.Models
{
    public class pxProtectionG : ProtectionG
    {
        public GCurveType CurveType { get; set; }
    }
}
