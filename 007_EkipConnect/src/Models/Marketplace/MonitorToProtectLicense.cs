/*
 * Supplies the shared name and resource icon for this protection package; the icon file is the
 * same one the voltage-protection packages use. Per-culture links are keyed by culture name and
 * read from application settings when each instance is built.
 */
using EkipConnect.Helpers;
using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Models.Marketplace
{
    public abstract class MonitorToProtectLicense : ProtectionLicense
    {
        public override string Name => "Monitor to Protect Package";
        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.VoltageProtection-32.png");

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.MonitorToProtect_en_US },
            { "zh-CN", AppSettings.Default.MonitorToProtect_zh_CN }
        };
    }
}
