/*
 * Abstract base for the XT breakers: its constructor clears the inherited list and installs one
 * check that returns false with an empty message. A subclass constructor runs afterward and may
 * replace it.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.InterfaceProtection
{
    public abstract class InterfaceProtectionXT : InterfaceProtectionEmax2Display
    {
        protected InterfaceProtectionXT(XT xt) : base(xt)
        {
            initPreconditions();
        }

        private void initPreconditions()
        {
            _preconditions.Clear();
            _preconditions.AddRange(new[]
            {
                new Precondition(true)
                    .VerifiedIf(() => false)
                    .IfNotVerifiedDisplay(String.Empty)
            });
        }
    }
}
