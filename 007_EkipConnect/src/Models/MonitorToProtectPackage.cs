/*
 * Abstract base fixing the "MonitorToProtect" id for monitor-to-protect variants.
 */
#region


#endregion

namespace EkipConnect.Models {
  public abstract class MonitorToProtectPackage : ProtectionPackage {
    protected MonitorToProtectPackage(IPackageProvider provider) : base(provider) { }

    public override string Id => "MonitorToProtect";
  }
}
