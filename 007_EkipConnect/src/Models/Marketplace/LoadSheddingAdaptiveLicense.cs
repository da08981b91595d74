/*
 * Supplies the shared name and resource icon for this all-in-one package, reusing the
 * load-shedding icon file. Per-culture links are keyed by culture name and read from application
 * settings once per instance.
 */
using EkipConnect.Helpers;
using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Models.Marketplace
{
    public abstract class LoadSheddingAdaptiveLicense : AllInOneLicense
    {
        public override string Name => "Load Shedding Adaptive";

        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.LoadShedding-32.png");

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
                { "en-US", AppSettings.Default.LoadSheddingAdaptive_en_US },
                { "zh-CN", AppSettings.Default.LoadSheddingAdaptive_zh_CN }
        };
    }
}
