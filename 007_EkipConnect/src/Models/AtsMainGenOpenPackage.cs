
/*
 * Fixed traits shared by ATS main-gen open packages: id "ATSMainGenOpen", not activable or
 * resettable, and backed by a tool.
 */
namespace EkipConnect.Models {
  //"ATS Main - Gen (open package)"
  public abstract class AtsMainGenOpenPackage : AllInOnePackage {
    protected AtsMainGenOpenPackage(IPackageProvider provider) : base(provider) { }

    public override string Id => "ATSMainGenOpen";

    public override bool IsActivable => false;

    public override bool IsResettable => false;

    public override bool HasTool => true;
  }
}
