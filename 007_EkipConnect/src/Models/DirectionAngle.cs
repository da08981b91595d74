/*
 * Fifteen direction angles coded 1 to 15; no member has code zero, so default(DirectionAngle)
 * matches none of them.
 */
namespace EkipConnect.Models
{
    public enum DirectionAngle
    {
        Angle3Point6 = 1,
        Angle7Point2 = 2,
        Angle10Point8 = 3,
        Angle14Point5 = 4,
        Angle18Point2 = 5,
        Angle22Point0 = 6,
        Angle25Point9 = 7,
        Angle30Point0 = 8,
        Angle34Point2 = 9,
        Angle38Point7 = 10,
        Angle43Point4 = 11,
        Angle48Point6 = 12,
        Angle54Point3 = 13,
        Angle61Point0 = 14,
        Angle69Point6 = 15
    }
}
