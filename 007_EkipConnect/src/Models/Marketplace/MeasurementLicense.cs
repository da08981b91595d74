using System.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Groups the measurement packages (measuring, data logger, network analyzer).
    /// </summary>
    public abstract class MeasurementLicense : PackageLicense
    {
        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.VoltageProtection-32.png");
    }
}
