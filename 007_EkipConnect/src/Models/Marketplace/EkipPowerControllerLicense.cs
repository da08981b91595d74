/*
 * Supplies the shared name and resource icon for this protection license family; the icon file is
 * the same one the load-shedding package uses. Per-culture links are keyed by culture name and
 * read from application settings when each instance is built. Subclasses supply only a feature
 * identifier and a description.
 */
using EkipConnect.Helpers;
using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Models.Marketplace
{
    public abstract class EkipPowerControllerLicense : ProtectionLicense
    {
        public override string Name => "Ekip Power Controller";
        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.LoadShedding-32.png");

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.EkipPowerController_en_US },
            { "zh-CN", AppSettings.Default.EkipPowerController_zh_CN }
        };
    }
}
