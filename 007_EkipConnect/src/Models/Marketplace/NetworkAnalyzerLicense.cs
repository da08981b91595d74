using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Network Analyzer package. Each family subclass supplies its feature code and description.
    /// </summary>
    public abstract class NetworkAnalyzerLicense : MeasurementLicense
    {
        public override string Name => "Network Analyzer";

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.NetworkAnalyzer_en_US },
            { "zh-CN", AppSettings.Default.NetworkAnalyzer_zh_CN }
        };
    }
}
