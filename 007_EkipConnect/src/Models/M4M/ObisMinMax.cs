/*
 * Two-value selector: Min = 0, which is the default, and Max = 1.
 */
namespace EkipConnect.Models.M4M
{
    public enum ObisMinMax
    {
        Min,
        Max
    }
}
