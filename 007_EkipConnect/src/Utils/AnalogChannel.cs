using System.Globalization;

namespace EkipConnect.Utils
{
    /// <summary>
    /// One analog channel of a COMTRADE record. Data holds the scaled samples; the value in Units
    /// is Data * Multiplier + Adder.
    /// </summary>
    public class AnalogChannel
    {
        public int Index { get; set; }

        public string ChannelName { get; set; }

        public string Phase { get; set; } = string.Empty;

        public string CircuitComponent { get; set; } = string.Empty;

        public string Units { get; set; }

        public double Multiplier { get; set; } = 1;

        public double Adder { get; set; }

        public double Skew { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int[] Data { get; set; } = new int[0];

        public string ToConfigLine()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},1,1,P",
                Index, ChannelName, Phase, CircuitComponent, Units, Multiplier, Adder, Skew, MinValue, MaxValue);
        }
    }
}
