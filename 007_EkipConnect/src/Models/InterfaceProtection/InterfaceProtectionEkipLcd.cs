/*
 * Clears the precondition list the base constructor filled and installs one precondition whose
 * check returns false, paired with a fixed message that interface protection is not available on
 * this trip unit.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionEkipLcd:InterfaceProtectionEmax2Display
    {
        private readonly EkipLcd _ekipLcd;

        public InterfaceProtectionEkipLcd(EkipLcd ekipLcd):base(ekipLcd)
        {
            _ekipLcd = ekipLcd;
            initPreconditions();
        }

        private void initPreconditions()
        {
            _preconditions.Clear();
            _preconditions.AddRange(new[]
            {
                new Precondition(true)
                    .VerifiedIf(() => false)
                    .IfNotVerifiedDisplay("Interface protection not available for Ekip LCD")
            });
        }
    }
}
