using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Advanced Voltage Protection package. Each family subclass supplies its feature code and description.
    /// </summary>
    public abstract class AdvancedVoltageProtectionLicense : ProtectionLicense
    {
        public override string Name => "Advanced Voltage Protection";

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.AdvancedVoltageProtection_en_US },
            { "zh-CN", AppSettings.Default.AdvancedVoltageProtection_zh_CN }
        };
    }
}
