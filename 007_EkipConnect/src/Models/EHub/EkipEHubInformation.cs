/*
 * Holds what the hub reports about itself as bindable properties, each a backing field assigned
 * through SetProperty of BaseInformation. EkipEHub returns this object as its base information and
 * reads it in RefreshData. Its FirmwareVersion, ConfigurationErrorCode and
 * ConfigurationErrorDescription members pass SoftwareVersion and the two error fields straight
 * through. No property is computed from another: counters, error codes and progress are stored as
 * given.
 */
using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// What an E-Hub reports about itself: identity, configuration error, configuration files,
    /// publishing counters, firmware update progress, clock and the link it reaches the internet by.
    /// </summary>
    public class EkipEHubInformation : BaseInformation
    {
        private string _serialNumber;

        public string SerialNumber
        {
            get => _serialNumber;
            set => SetProperty(ref _serialNumber, value);
        }

        private string _softwareVersion;

        public string SoftwareVersion
        {
            get => _softwareVersion;
            set => SetProperty(ref _softwareVersion, value);
        }

        private int _configurationErrorCode;

        public int ConfigurationErrorCode
        {
            get => _configurationErrorCode;
            set => SetProperty(ref _configurationErrorCode, value);
        }

        private string _configurationErrorDescription;

        public string ConfigurationErrorDescription
        {
            get => _configurationErrorDescription;
            set => SetProperty(ref _configurationErrorDescription, value);
        }

        private string _dataGatheringFilename;

        public string DataGatheringFilename
        {
            get => _dataGatheringFilename;
            set => SetProperty(ref _dataGatheringFilename, value);
        }

        private string _dataPublishFilename;

        public string DataPublishFilename
        {
            get => _dataPublishFilename;
            set => SetProperty(ref _dataPublishFilename, value);
        }

        /// <summary>
        /// The success and failure counts are separate ints; nothing here sums them or guards
        /// against negative values or overflow.
        /// </summary>
        private int _numberOfPublishSuccess;

        public int NumberOfPublishSuccess
        {
            get => _numberOfPublishSuccess;
            set => SetProperty(ref _numberOfPublishSuccess, value);
        }

        private int _numberOfPublishFailed;

        public int NumberOfPublishFailed
        {
            get => _numberOfPublishFailed;
            set => SetProperty(ref _numberOfPublishFailed, value);
        }

        /// <summary>
        /// Stays at DateTime.MinValue until assigned, as does Time.
        /// </summary>
        private DateTime _lastPublishTime;

        public DateTime LastPublishTime
        {
            get => _lastPublishTime;
            set => SetProperty(ref _lastPublishTime, value);
        }

        private int _lastPublishErrorCode;

        public int LastPublishErrorCode
        {
            get => _lastPublishErrorCode;
            set => SetProperty(ref _lastPublishErrorCode, value);
        }

        private ehubFwUpdateState _fWUpdateState;

        public ehubFwUpdateState FWUpdateState
        {
            get => _fWUpdateState;
            set => SetProperty(ref _fWUpdateState, value);
        }

        /// <summary>
        /// Stored as an int with no range check; nothing here limits it to 0 to 100 or ties it to
        /// FWUpdateState.
        /// </summary>
        private int _fWDownloadingProgress;

        public int FWDownloadingProgress
        {
            get => _fWDownloadingProgress;
            set => SetProperty(ref _fWDownloadingProgress, value);
        }

        private DateTime _time;

        public DateTime Time
        {
            get => _time;
            set => SetProperty(ref _time, value);
        }

        /// <summary>
        /// Its type is the ehub2 enum, yet the field sits in the class both hubs share, so an E-Hub
        /// 1 carries it too.
        /// </summary>
        private ehub2InternetConnection _internetConnection;

        public ehub2InternetConnection InternetConnection
        {
            get => _internetConnection;
            set => SetProperty(ref _internetConnection, value);
        }
    }
}
