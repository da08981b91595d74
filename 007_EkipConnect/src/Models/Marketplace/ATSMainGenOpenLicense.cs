/*
 * Fixes the shared name, resource icon and a device limit of two for this all-in-one package. Its
 * per-culture links are keyed by culture name and read from application settings once per
 * instance. Subclasses add only a feature identifier and a description.
 */
using EkipConnect.Helpers;
using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Models.Marketplace
{
    public abstract class ATSMainGenOpenLicense : AllInOneLicense
    {
        public override string Name => "ATS Main-Gen Open";

        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.ATSOpen-32.png");

        public override int MaxDeviceNumber { get; } = 2;

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.AtsMainGenOpen_en_US },
            { "zh-CN", AppSettings.Default.AtsMainGenOpen_zh_CN }
        };
    }
}
