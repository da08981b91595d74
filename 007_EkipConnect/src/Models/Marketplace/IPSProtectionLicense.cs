/*
 * Supplies the shared name and per-culture links, read from application settings, for this
 * protection package. Unlike its siblings it overrides no Image, so it keeps the one it inherits.
 */
using EkipConnect.Helpers;
using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;

namespace EkipConnect.Models.Marketplace
{
    public abstract class IPSProtectionLicense : ProtectionLicense
    {
        public override string Name => "IPS Protection Package";

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.IpsProtection_en_US },
            { "zh-CN", AppSettings.Default.IpsProtection_zh_CN }
        };
    }
}
