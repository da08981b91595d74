
/*
 * Abstract base fixing the "IPSProtection" id for IPS protection variants.
 */
namespace EkipConnect.Models {
  public abstract class IPSProtectionPackage : ProtectionPackage {
    protected IPSProtectionPackage(IPackageProvider provider) : base(provider) { }

    public override string Id => "IPSProtection";
  }
}
