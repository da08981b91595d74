/*
 * Parameters for Channel.Download; the sample range runs from MinSampleIndex inclusive to
 * MaxSampleIndex exclusive.
 */
namespace EkipConnect.Models.DataLogging
{
    public class DownloadOptions
    {
        #region Properties
        public int ChannelIndex { get; set; }
        public int MinSampleIndex { get; set; }
        public int MaxSampleIndex { get; set; }
        public string OperatorName { get; set; }
        public string Notes { get; set; }
        #endregion
    }
}
