/*
 * Abstract protection package that gives adaptive protection packages the Id "AdaptiveProtection"
 * and passes its provider to the base.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public abstract class AdaptiveProtectionPackage : ProtectionPackage
    {
        protected AdaptiveProtectionPackage(IPackageProvider provider) : base(provider) { }

        public override string Id => "AdaptiveProtection";
    }
}
