
/*
 * Abstract base for all-in-one software packages; it adds nothing beyond SoftwarePackage.
 */
namespace EkipConnect.Models {
  public abstract class AllInOnePackage : SoftwarePackage {
    protected AllInOnePackage(IPackageProvider provider) : base(provider) { }
  }
}
