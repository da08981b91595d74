/*
 * A status register whose Type is fixed to IOType.Input.
 */
namespace EkipConnect.Models.M4M
{
    public class InputStatusRegister : IOStatusRegister
    {
        public override IOType Type => IOType.Input;
    }
}
