/*
 * Abstract base fixing the "GeneratorProtections" id for generator protection variants.
 */
#region


#endregion

namespace EkipConnect.Models {
  public abstract class GeneratorProtectionPackage : ProtectionPackage {
    protected GeneratorProtectionPackage(IPackageProvider provider) : base(provider) { }

    public override string Id => "GeneratorProtections";
  }
}
