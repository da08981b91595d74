using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Data Logger package. Each family subclass supplies its feature code and description.
    /// </summary>
    public abstract class DataLoggerLicense : MeasurementLicense
    {
        public override string Name => "Data Logger";

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>
        {
            { "en-US", AppSettings.Default.DataLogger_en_US },
            { "zh-CN", AppSettings.Default.DataLogger_zh_CN }
        };
    }
}
