/*
 * Shows an E-Hub device's identity, settings and status in three fixed caption/value collections
 * that are refreshed after each poll. The constructor first creates every entry, then hooks the
 * hub's PollCompleted event, which copies current model values into the entries and raises
 * InformationChanged. Property changes on the hub's Information and Configuration models are
 * relayed as this view model's own notifications. ConfigurePoll registers the Information,
 * Configuration and Status models for polling, and those are the sources UpdateInfoCollections
 * reads.
 */
using System;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
	public class InformationViewModel : DeviceViewModel, IPollable
	{
		public event EventHandler InformationChanged;

		private readonly EkipEHub _eHub;
		private readonly InfoCollection _status = new InfoCollection();
		private readonly InfoCollection _generalParams = new InfoCollection();
		private readonly InfoCollection _publishStatus = new InfoCollection();

		public InformationViewModel(EkipEHub eHub)
			: base(eHub)
		{
			_eHub = eHub;
			InitInfoCollections();

			// Subscribed only after InitInfoCollections has run, so every key looked up in
			// UpdateInfoCollections already exists when a poll completes.
			_eHub.PollCompleted += (s, e) =>
			{
				UpdateInfoCollections();
				// Raised after the values are written, so listeners always read the values from
				// the poll that just finished.
				InformationChanged?.Invoke(this, EventArgs.Empty);
			};
			SubscribeToModelChanges();
		}

		public string SerialNumber => _eHub.Information.SerialNumber;
		public string SoftwareVersion
		{
			get
			{
				// Parsing throws if the text is not a valid version. Only major and minor are
				// shown, each padded to two digits: "1.2.3" gives "01.02".
				Version ver = new Version(_eHub.Information.SoftwareVersion);
				return $"{ver.Major:D2}.{ver.Minor:D2}";
			}
		}
		public DateTime Time => _eHub.Information.Time;

		public string TagName { get => _eHub.Configuration.TagName; set => _eHub.Configuration.TagName = value; }
		public DateTime TimeSettings { get => _eHub.Configuration.TimeSettings; set => _eHub.Configuration.TimeSettings = value; }
		public string UserData { get => _eHub.Configuration.UserData; set => _eHub.Configuration.UserData = value; }
		public DateTime DateOfInstallation { get => _eHub.Configuration.DateOfInstallation; set => _eHub.Configuration.DateOfInstallation = value; }

		public InfoCollection Status => _status;
		public InfoCollection GeneralParams => _generalParams;
		public InfoCollection PublishStatus => _publishStatus;

		public bool SntpClientEnable => _eHub.Configuration.SntpClientEnable;
		public string DeviceType => _eHub.DeviceType;
		public Image Image => _eHub.MediumImage;

		private void InitInfoCollections()
		{
			_status.Add(new Info("TFTPEnable")
			{
				Caption = SharedLocals.TFTPEnabled
			});
			_status.Add(new Info("IPForwardEnable")
			{
				Caption = SharedLocals.IPForwardEnable
			});
			_status.Add(new Info("SNTPError")
			{
				Caption = SharedLocals.SNTPError
			});
			_status.Add(new Info("SNTPSynchronized")
			{
				Caption = SharedLocals.SntpSynchronized
			});
			_status.Add(new Info("NewFirmwareAvailable")
			{
				Caption = SharedLocals.NewFirmwareAvailable
			});

			_generalParams.Add(new Info("ParserErrorCode")
			{
				Caption = SharedLocals.ParserErrorCode
			});
			_generalParams.Add(new Info("ConfigurationFile")
			{
				Caption = SharedLocals.ConfigurationFile
			});
			_generalParams.Add(new Info("SecurityFile")
			{
				Caption = SharedLocals.SecurityFile
			});
			_generalParams.Add(new Info("FirmwareUpdateStatus")
			{
				Caption = SharedLocals.FirmwareUpdate
			});
			_generalParams.Add(new Info("FirmwareDownloadingProgress")
			{
				Caption = SharedLocals.FirmwareDownloadingProgress
			});

			_publishStatus.Add(new Info("DataPublishing")
			{
				Caption = SharedLocals.DataPublishing
			});
			_publishStatus.Add(new Info("NumberOfPublishSuccess")
			{
				Caption = SharedLocals.NumberOfPublishSuccess
			});
			_publishStatus.Add(new Info("NumberOfPublishFailed")
			{
				Caption = SharedLocals.NumberOfPublishFailed
			});
			_publishStatus.Add(new Info("LastPublishTime")
			{
				Caption = SharedLocals.LastPublishTime
			});
			// The same type check guards the update of this entry, which keeps the keys created
			// here in step with the keys written after each poll.
			if (!(_eHub is EkipEHub2))
			{
				_publishStatus.Add(new Info("LastPublishErrorCode")
				{
					Caption = SharedLocals.LastPublishErrorCode
				});
			}
		}

		/// <summary>
		/// Each key used here must match a key added in InitInfoCollections.
		/// </summary>
		private void UpdateInfoCollections()
		{
			_status["TFTPEnable"].Value = _eHub.Status.Bits["TFTPEnable"].DisplayValue;
			_status["IPForwardEnable"].Value = _eHub.Status.Bits["IPForwardEnable"].DisplayValue;
			// Shows NoError when the upper-cased bit text equals SharedLocals.OK, and Error for
			// any other text. A null OK string is compared as "".
			_status["SNTPError"].Value = (_eHub.Status.Bits["SNTPError"].DisplayValue.ToUpperInvariant() == (SharedLocals.OK ?? ""))
				? SharedLocals.NoError ?? ""
				: SharedLocals.Error ?? "";
			_status["SNTPSynchronized"].Value = _eHub.Status.Bits["SNTPSynchronized"].DisplayValue;
			_status["NewFirmwareAvailable"].Value = _eHub.Status.Bits["NewFirmwareAvailable"].DisplayValue;

			_generalParams["ParserErrorCode"].Value = _eHub.Information.ConfigurationErrorDescription;
			_generalParams["ConfigurationFile"].Value = _eHub.Information.DataGatheringFilename;
			_generalParams["SecurityFile"].Value = _eHub.Information.DataPublishFilename;
			_generalParams["FirmwareUpdateStatus"].Value = _eHub.Information.FWUpdateState.ToDescription();
			// Appends a percent sign to the raw value, so 45 is shown as "45%".
			_generalParams["FirmwareDownloadingProgress"].Value = $"{_eHub.Information.FWDownloadingProgress}%";

			_publishStatus["DataPublishing"].Value = _eHub.Status.Bits["DataPublishing"].DisplayValue;
			_publishStatus["NumberOfPublishSuccess"].Value = _eHub.Information.NumberOfPublishSuccess.ToString();
			_publishStatus["NumberOfPublishFailed"].Value = _eHub.Information.NumberOfPublishFailed.ToString();
			_publishStatus["LastPublishTime"].Value = _eHub.Information.LastPublishTime.ToString();
			if (!(_eHub is EkipEHub2))
			{
				_publishStatus["LastPublishErrorCode"].Value = _eHub.Information.LastPublishErrorCode.ToString();
			}
		}

		/// <summary>
		/// Both calls pass null as the second argument to the configuration model.
		/// </summary>
		public void Write(string propertyName) => _eHub.Configuration.WriteProperty(propertyName, null);

		public void Read(string propertyName) => _eHub.Configuration.ReadProperty(propertyName, null);

		private void SubscribeToModelChanges()
		{
			// The model's property name is passed on unchanged, so only bindings to properties
			// here with the same name are refreshed.
			_eHub.Information.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
			_eHub.Configuration.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
		}

		public void ConfigurePoll()
		{
			_eHub.Information.PollProperties(null);
			_eHub.Configuration.PollProperties(null);
			_eHub.Status.PollProperties(null);
		}
	}
}
