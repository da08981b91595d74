/*
 * Holds the data-logger settings of one device and derives capacity figures from them: samples per
 * net cycle, samples per channel from the file count, and acquisition time per channel. The
 * setters of the inputs also raise change notifications for the derived properties, so bound views
 * refresh them. Its ChannelCollection links each channel back here, and RefreshDeviceInfo fills
 * HeaderInfo from the device before a channel writes a file.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.DataLogging
{
    public class DataLogger : DeviceBindableBase
    {
        #region Fields
        /// <summary>
        /// Registers per file, the same value Channel uses for its absolute addresses.
        /// </summary>
        private const int REGISTERS_IN_FILE = 65536;

        private bool _isReady;
        private bool _enabled;
        private int _registersInSample;
        private MemoryType _memoryType;
        private int _samplingFrequency;
        /// <summary>
        /// Starts at one channel, so capacity is computed for a single channel until the value is
        /// set.
        /// </summary>
        private int _numberOfUsedChannels = 1;
        #endregion

        #region Constructor
        public DataLogger(Device device)
        {
            _parentDevice = device;
            Channels = new ChannelCollection(this);
            HeaderInfo = new HeaderInfo();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Stored in HeaderInfo so that the same value appears as the DTLG ID line of saved files.
        /// </summary>
        public string Id
        {
            get => HeaderInfo.DataloggerId;
            set => HeaderInfo.DataloggerId = value;
        }
        /// <summary>
        /// Raises no change notification, so MaxSamplesPerChannel bindings refresh only when the
        /// channel count or registers per sample change.
        /// </summary>
        public int NumberOfFiles { get; set; }
        public bool IsReady
        {
            get => _isReady;
            set => SetProperty(ref _isReady, value);
        }
        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }
        public int NumberOfUsedChannels
        {
            get => _numberOfUsedChannels;
            set
            {
                if (_numberOfUsedChannels != value)
                {
                    _numberOfUsedChannels = value;
                    OnPropertyChanged(nameof(NumberOfUsedChannels));
                    OnPropertyChanged(nameof(MaxSamplesPerChannel));
                    OnPropertyChanged(nameof(MaxAcquisitionTimePerChannel));
                }
            }
        }

        public int RegistersInSample
        {
            get => _registersInSample;
            set
            {
                if (_registersInSample != value)
                {
                    _registersInSample = value;
                    OnPropertyChanged(nameof(RegistersInSample));
                    OnPropertyChanged(nameof(MaxSamplesPerChannel));
                    OnPropertyChanged(nameof(MaxAcquisitionTimePerChannel));
                }
            }
        }
        public IEnumerable<int> RegistersInSampleValues { get; set; }
        public MemoryType MemoryType
        {
            get => _memoryType;
            set => SetProperty(ref _memoryType, value);
        }
        public int SamplingFrequency
        {
            get => _samplingFrequency;
            set
            {
                if (_samplingFrequency != value)
                {
                    _samplingFrequency = value;
                    OnPropertyChanged(nameof(SamplingFrequency));
                    // SamplesInCycle also depends on this value, so it is notified along with the
                    // acquisition time.
                    OnPropertyChanged(nameof(SamplesInCycle));
                    OnPropertyChanged(nameof(MaxAcquisitionTimePerChannel));
                }
            }
        }
        public IEnumerable<int> SamplingFrequencyValues { get; set; }

        public int SamplesInCycle
        {
            get
            {
                // Without a positive net frequency, 50 Hz is assumed. Integer division floors the
                // result, e.g. 2400 Hz gives 48 at 50 Hz and 40 at 60 Hz, and 1000 Hz at 60 Hz
                // gives 16.
                if (HeaderInfo.NetFrequency <= 0)
                    return SamplingFrequency / 50;
                return SamplingFrequency / HeaderInfo.NetFrequency;
            }
        }

        public int MaxSamplesPerChannel
        {
            get
            {
                if (NumberOfUsedChannels == 0 || RegistersInSample == 0)
                    return 0;
                // Files are first split evenly between the used channels and then converted to
                // samples. Example: 8 files, 3 channels and 8 registers per sample give 8 / 3 = 2
                // files, then 2 × 65536 / 8 = 16384 samples; leftover files are not counted.
                return (NumberOfFiles / NumberOfUsedChannels) * REGISTERS_IN_FILE / RegistersInSample;
            }
        }
        public double MaxAcquisitionTimePerChannel
        {
            get
            {
                if (SamplingFrequency <= 0)
                    return 0;
                // Seconds of recording per channel, e.g. 16384 samples at 2400 Hz ≈ 6.83 s; 0 when
                // the frequency is not positive.
                return (double)MaxSamplesPerChannel / SamplingFrequency;
            }
        }
        public ChannelCollection Channels { get; }
        public HeaderInfo HeaderInfo { get; }

        public bool HasSdCard { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Reads header values and the sampling frequency from the device, then overwrites the
        /// identity fields with the parent device's values. The sampling frequency is copied after
        /// ReadProperty, so the header holds the freshly read value.
        /// </summary>
        public void RefreshDeviceInfo()
        {
            HeaderInfo.ReadProperties();
            ReadProperty(nameof(SamplingFrequency));
            HeaderInfo.UnitName = ParentDevice.TagName;
            HeaderInfo.Address = ParentDevice.SlaveAddress;
            HeaderInfo.SlaveId = ParentDevice.SlaveId;
            HeaderInfo.SamplingFrequency = SamplingFrequency;
            HeaderInfo.SerialNumber = ParentDevice.SerialNumber;
            
        }

        #endregion
    }
}
