using System.Globalization;

namespace EkipConnect.Utils
{
    /// <summary>
    /// One status (digital) channel of a COMTRADE record; NormalState is 0 or 1.
    /// </summary>
    public class DigitalChannel
    {
        public int Index { get; set; }

        public string ChannelName { get; set; }

        public string Phase { get; set; } = string.Empty;

        public string CircuitComponent { get; set; } = string.Empty;

        public int NormalState { get; set; }

        public string ToConfigLine()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}", Index, ChannelName, Phase, CircuitComponent, NormalState);
        }
    }
}
