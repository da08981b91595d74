using System.Globalization;
using System.Text;

namespace EkipConnect.Utils
{
    /// <summary>
    /// The configuration (.cfg) part of a COMTRADE (IEEE C37.111-1999) record: station, channels,
    /// sampling and times. FileImage gives the text of the .cfg file.
    /// </summary>
    public class Schema
    {
        public const int RevisionYear = 1999;

        public string StationName { get; set; }

        public string DeviceID { get; set; }

        public AnalogChannel[] AnalogChannels { get; set; } = new AnalogChannel[0];

        public DigitalChannel[] DigitalChannels { get; set; } = new DigitalChannel[0];

        /// <summary>
        /// Line frequency in Hz.
        /// </summary>
        public double NominalFrequency { get; set; }

        /// <summary>
        /// Sampling frequency in Hz; the record has one sampling rate.
        /// </summary>
        public double SampleRates { get; set; }

        /// <summary>
        /// Number of the last sample at the sampling rate.
        /// </summary>
        public int NumData { get; set; }

        /// <summary>
        /// Time of the first sample, "dd/mm/yyyy,hh:mm:ss.ssssss".
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// Time of the trigger, "dd/mm/yyyy,hh:mm:ss.ssssss".
        /// </summary>
        public string TriggerTime { get; set; }

        public FileType FileType { get; set; }

        /// <summary>
        /// Multiplier of the time stamps of the data file.
        /// </summary>
        public double TimeFactor { get; set; } = 1;

        public string FileImage
        {
            get
            {
                var ci = CultureInfo.InvariantCulture;
                var text = new StringBuilder();
                text.AppendLine(string.Join(",", StationName, DeviceID, RevisionYear.ToString(ci)));
                text.AppendLine(string.Format(ci, "{0},{1}A,{2}D", AnalogChannels.Length + DigitalChannels.Length, AnalogChannels.Length, DigitalChannels.Length));
                foreach (var channel in AnalogChannels)
                    text.AppendLine(channel.ToConfigLine());
                foreach (var channel in DigitalChannels)
                    text.AppendLine(channel.ToConfigLine());
                text.AppendLine(NominalFrequency.ToString(ci));
                text.AppendLine("1");
                text.AppendLine(string.Format(ci, "{0},{1}", SampleRates, NumData));
                text.AppendLine(normalizeTime(StartTime));
                text.AppendLine(normalizeTime(TriggerTime));
                text.AppendLine(FileType == FileType.Binary ? "BINARY" : "ASCII");
                text.AppendLine(TimeFactor.ToString(ci));
                return text.ToString();
            }
        }

        /// <summary>
        /// The date and the time are separated by a comma alone.
        /// </summary>
        private static string normalizeTime(string time) => (time ?? string.Empty).Replace(", ", ",");
    }
}
