/*
 * Abstract protection package that gives ROCOF protection packages the Id "ROCOFProtection".
 */
namespace EkipConnect.Models
{
    public abstract class RocofProtectionPackage : ProtectionPackage
    {
        protected RocofProtectionPackage(IPackageProvider provider) : base(provider) { }

        public override string Id => "ROCOFProtection";

    }
}
