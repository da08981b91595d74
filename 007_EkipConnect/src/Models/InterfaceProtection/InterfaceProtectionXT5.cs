/*
 * Adds only a typed breaker reference, so the XT base's failing precondition stays in place.
 */
namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionXT5:InterfaceProtectionXT
    {
        private readonly XT5 _xt5;
        public InterfaceProtectionXT5(XT5 xt5):base(xt5)
        {
            _xt5 = xt5;
        }
    }
}
