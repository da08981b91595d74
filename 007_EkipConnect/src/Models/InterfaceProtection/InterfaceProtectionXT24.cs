/*
 * Keeps the XT base's single failing precondition and only stores a typed breaker reference.
 */
namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionXT24:InterfaceProtectionXT
    {
        private readonly XT24 _xt24;
        public InterfaceProtectionXT24(XT24 xt24):base(xt24)
        {
            _xt24 = xt24;
        }
    }
}
