/*
 * Holds the settings of a data-logger parameter page: the minimum file values of each channel, the
 * registers in one sample with their name, and the number of files.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// A second channel exists only when MinFile2 has a value.
    /// </summary>
    public class DataLoggerPage : ParamsPage
    {
        public int NumberOfChannels
        {
            get
            {
                // A MinFile2 of zero still counts as a second channel, because only null gives one
                // channel.
                if (MinFile2.HasValue)
                {
                    return 2;
                }
                return 1;
            }
        }

        public int MinFile1 { get; set; }

        public int? MinFile2 { get; set; }

        public int RegistersInSample { get; set; }

        public string RegistersInSampleName { get; set; }

        public int NumberOfFiles { get; set; }
    }
}
