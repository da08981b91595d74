using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Measuring package. Each family subclass supplies its feature code and description.
    /// </summary>
    public abstract class MeasuringLicense : MeasurementLicense
    {
        public override string Name => "Measuring Package";

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.Measuring_en_US },
            { "zh-CN", AppSettings.Default.Measuring_zh_CN }
        };
    }
}
