/*
 * Dialog model for data-logger settings. DownloadViewModel fills it from the DataLogger, shows it,
 * and copies the four edited values back on OK. Those four values raise change notifications
 * through SetProperty. The Show flags and allowed-value lists are plain properties set once when
 * the dialog model is built.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.DataLogging;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.DataLogging
{
    public class DataLoggerPropertiesViewModel : ViewModelBase
    {
        private int _numberOfUsedChannels;
        private int _registersInSample;
        private int _samplingFrequency;
        private MemoryType _memoryType;

        /// <summary>
        /// DownloadViewModel sets this only when the logger has more than one channel.
        /// </summary>
        public bool ShowNumberOfChannel { get; set; }

        public bool ShowMemoryType { get; set; }

        public int NumberOfUsedChannels
        {
            get => _numberOfUsedChannels;
            set => SetProperty(ref _numberOfUsedChannels, value);
        }

        public int RegistersInSample
        {
            get => _registersInSample;
            set => SetProperty(ref _registersInSample, value);
        }

        public IEnumerable<int> RegistersInSampleValues { get; set; }

        public int SamplingFrequency
        {
            get => _samplingFrequency;
            set => SetProperty(ref _samplingFrequency, value);
        }

        public IEnumerable<int> SamplingFrequencyValues { get; set; }

        public MemoryType MemoryType
        {
            get => _memoryType;
            set => SetProperty(ref _memoryType, value);
        }
    }
}
