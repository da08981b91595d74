/*
 * Abstract base fixing the "MotorProtections" id for motor protection variants.
 */
#region


#endregion

namespace EkipConnect.Models {
  public abstract class MotorProtectionPackage : ProtectionPackage{
    protected MotorProtectionPackage(IPackageProvider provider) : base(provider) { }

    public override string Id => "MotorProtections";
  }
}
