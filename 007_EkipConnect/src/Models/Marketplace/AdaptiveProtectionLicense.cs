using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Adaptive Protection package. Each family subclass supplies its feature code and description.
    /// </summary>
    public abstract class AdaptiveProtectionLicense : ProtectionLicense
    {
        public override string Name => "Adaptive Protection";

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.AdaptiveProtection_en_US },
            { "zh-CN", AppSettings.Default.AdaptiveProtection_zh_CN }
        };
    }
}
