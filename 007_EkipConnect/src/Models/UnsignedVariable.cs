/*
 * A NumberVariable whose Signed override always returns false.
 */
namespace EkipConnect.Models
{
    public class UnsignedVariable : NumberVariable
    {
        protected override bool Signed => false;
    }
}
