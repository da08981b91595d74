using System.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Groups the protection packages; a package that sets no image of its own shows the
    /// protection icon.
    /// </summary>
    public abstract class ProtectionLicense : PackageLicense
    {
        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.VoltageProtection-32.png");
    }
}
