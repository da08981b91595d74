/*
 * Serial parity choices: Odd = 0, Even = 1, None = 2, so default(ParityType) is Odd, not None.
 */
namespace EkipConnect.Models.M4M
{
    public enum ParityType
    {
        Odd,
        Even,
        None
    }
}
