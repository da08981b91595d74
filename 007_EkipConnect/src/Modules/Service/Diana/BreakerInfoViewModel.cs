/*
 * Builds the breaker section of a maintenance report and fills it with values read live from a
 * connected breaker. The constructor creates eight child view models, sets section visibility from
 * the user's role, and subscribes to model, device-selection, role and scan-status changes.
 * SelectedDevice tracks the session device whose slave id and serial number match the current
 * maintenance record. TryToConnectDevice reads that device at once, or, if none matches, asks the
 * user whether to start a scan. The read then runs from ScanStatusChanged when the scan completes.
 * Only Emax2 devices are read: protection settings go to ProtectionTest, and identification and
 * version data go to Info.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
	public class BreakerInfoViewModel : DeviceMaintenanceChildViewModel
	{
		Device _selectedDevice;

		/// <summary>
		/// Set only while a scan started by TryToConnectDevice is pending, so that scans started
		/// elsewhere leave this view model untouched.
		/// </summary>
		bool _sentScanMessage;
		/// <summary>
		/// Work to run once the pending scan completes. It is assigned in TryToConnectDevice before
		/// the scan request is sent.
		/// </summary>
		System.Action _afterScanAction;

		bool _poleResistanceVisible;
		bool _operationTimeVisible;
		bool _sensorInternalResistanceVisible;

		#region Life Cycle
		public BreakerInfoViewModel()
		{
			initViewModel();

			subscribeToModelChanges();
			subscribeToScanMessages();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Null while no maintenance record is assigned. Otherwise it is the bold equipment name
		/// followed by the report caption.
		/// </summary>
		public string Title => DeviceMaintenance != null ? "<b>" + EquipmentName + "</b> - " + DianaLocals.MaintenanceReport : null;

		public InfoViewModel Info { get; private set; }

		public bool PolesResistanceVisible
		{
			get => _poleResistanceVisible;
			set => SetProperty(ref _poleResistanceVisible, value, nameof(PolesResistanceVisible));
		}

		public bool OperationTimeVisible
		{
			get => _operationTimeVisible;
			set => SetProperty(ref _operationTimeVisible, value, nameof(OperationTimeVisible));
		}

		public bool SensorInternalResistanceVisible
		{
			get => _sensorInternalResistanceVisible;
			set => SetProperty(ref _sensorInternalResistanceVisible, value, nameof(SensorInternalResistanceVisible));
		}

		public PolesResistanceViewModel PolesResistance { get; private set; }

		public AccessoriesViewModel Accessories { get; private set; }

		public SparesViewModel Spares { get; private set; }

		public ProtectionTestViewModel ProtectionTest { get; private set; }

		public OperationTimeViewModel OperationTime { get; private set; }

		public SensorInternalResistanceViewModel SensorInternalResistance { get; private set; }
		
		public NotesViewModel Notes { get; private set; }

		public Device SelectedDevice
		{
			get => _selectedDevice;
			set => SetProperty(ref _selectedDevice, value, nameof(SelectedDevice));
		}
		#endregion

		#region Methods
		void initViewModel()
		{
			initChildViewModels();
			initVisibility();
		}

		/// <summary>
		/// Hides the poles resistance, operation time and sensor internal resistance sections for
		/// the ServiceMan role and shows them for every other role. It runs again on each role
		/// change.
		/// </summary>
		void initVisibility()
		{
			PolesResistanceVisible = RoleManager.Role != RoleType.ServiceMan;
			OperationTimeVisible = RoleManager.Role != RoleType.ServiceMan;
			SensorInternalResistanceVisible = RoleManager.Role != RoleType.ServiceMan;
		}

		/// <summary>
		/// Each child gets a fixed Id and is kept both in its typed property and in Children, in
		/// this order.
		/// </summary>
		void initChildViewModels()
		{
			Children.Add(Info = new InfoViewModel() { Id = "Info" });
			Children.Add(PolesResistance = new PolesResistanceViewModel() { Id = "PolesResistance" });
			Children.Add(Accessories = new AccessoriesViewModel() { Id = "Accessories" });
			Children.Add(Spares = new SparesViewModel() { Id = "Spares" });
			Children.Add(ProtectionTest = new ProtectionTestViewModel() { Id = "ProtectionTest" });
			Children.Add(OperationTime = new OperationTimeViewModel() { Id = "OperationTime" });
			Children.Add(SensorInternalResistance = new SensorInternalResistanceViewModel() { Id = "SensorInternalResistance" });
			Children.Add(Notes = new NotesViewModel() { Id = "Notes" });
		}

		void subscribeToModelChanges()
		{
			DeviceMaintenanceChanged += (s, e) => updateSelectedDevice();
			Session.Devices.SelectedDeviceChanged += (s, e) => updateSelectedDevice();

			RoleManager.RoleChanged += (s, e) => initVisibility();
		}

		/// <summary>
		/// Yields null when no session device matches both slave id and serial number. With no
		/// maintenance record, both sides compare against null.
		/// </summary>
		void updateSelectedDevice() => SelectedDevice = Session.Devices.FirstOrDefault(x => x.SlaveId == DeviceMaintenance?.SlaveId && x.SerialNumber == DeviceMaintenance?.SerialNumber);

		void subscribeToScanMessages()
		{
			Messenger.Default.Register<ScanStatusMessage>(this, ScanStatusChanged);
		}

		/// <summary>
		/// Reads in a fixed order: protections, then information, then reserved configuration, so
		/// an exception in an earlier step leaves the later Info values unchanged. Exceptions are
		/// only sent to telemetry. The finally block closes the wait indicator on success, on
		/// failure and for non-Emax2 devices, which are not read at all.
		/// </summary>
		void readDataFromDevice(Device device)
		{
			try
			{
				WaitingService.ShowWait(DianaLocals.ReadingDeviceValues);

				if (device is Emax2)
				{
					var emax2 = device as Emax2;

					readProtectionsParams(emax2);
					readInformationParams(emax2);
					readReservedConfigurationParams(emax2);
				}
			}
			catch (Exception ex)
			{
				Telemetry.TrackException(ex);
				return;
			}
			finally
			{
				WaitingService.CloseWait();
			}
		}

		void readReservedConfigurationParams(Emax2 emax2)
		{
			emax2.ReservedConfiguration.ReadProperties();
			Info.CBType = emax2.ReservedConfiguration.CircuitBreakerType;
		}

		void readInformationParams(Emax2 emax2)
		{
			emax2.Information.ReadProperties();
			Info.TagName = emax2.TagName;
			Info.CBSerialNumber = emax2.Information.BreakerSerialNumber;
			Info.PoleNumber = emax2.Information.PoleNumber;
			Info.PoleOrder = emax2.Information.PoleOrder;
			Info.StandardReference = emax2.Information.StandardReference;
			Info.ProductExecution = emax2.Information.ProductExecution;
			Info.NominalCurrent = emax2.Information.NominalCurrent;
			Info.SlaveId = emax2.SlaveId;
			Info.TripUnitType = getTripUnitType(emax2.Information.TripUnitType);
			Info.TripUnitSerialNumber = emax2.Information.TripUnitSerialNumber;
			// The null-conditional access leaves major and minor null when ToVersion yields null.
			var tripUnitVersion = emax2.Information.TripUnitSoftwareVersion.ToVersion();
			Info.TripUnitSoftwareMajorVersion = tripUnitVersion?.Major;
			Info.TripUnitSoftwareMinorVersion = tripUnitVersion?.Minor;
			Info.TripUnitSoftwareSubversion = emax2.Information.TripUnitSoftwareSubversion;
			Info.MainboardSerialNumber = emax2.Information.MainboardSerialNumber;
			var mainboardVersion = emax2.Information.MainboardSoftwareVersion.ToVersion();
			Info.MainboardSoftwareMajorVersion = mainboardVersion?.Major;
			Info.MainboardSoftwareMinorVersion = mainboardVersion?.Minor;
			Info.MainboardSoftwareSubversion = emax2.Information.MainboardSoftwareSubversion;
		}

		/// <summary>
		/// Pattern matching succeeds only when the lookup returns a TripUnitType value, which is
		/// then cast to its integer; anything else gives null.
		/// </summary>
		int? getTripUnitType(string tripUnitTypeValue) => TripUnitTypeHelper.FromDescription(tripUnitTypeValue) is TripUnitType tt ? (int?)tt : null;

		void readProtectionsParams(Emax2 emax2)
		{
			// Validity must be read for every set before the first valid one can be chosen below.
			foreach (var set in emax2.ProtectionSets)
			{
				set.ReadValidity();
			}

			if (!emax2.ProtectionSets.Any(x => x.IsValid))
			{
				return;
			}

			// Only the first valid set is used. Its properties are read only after it is known to
			// hold protections.
			var protectionSet = emax2.ProtectionSets.First(x => x.IsValid);

			if (!protectionSet.Protections.Any())
			{
				return;
			}

			protectionSet.ReadProperties();

			var protectionL = protectionSet.Protections.OfType<emax2ProtectionL>().FirstOrDefault();

			if (protectionL != null)
			{
				// L has no enabled flag. When invalid, its threshold and time become 0 and its
				// curve becomes null.
				ProtectionTest.LongTimeI = protectionL.IsValid ? protectionL.Threshold : 0;
				ProtectionTest.LongTimeT = protectionL.IsValid ? protectionL.Time : 0;
				ProtectionTest.LongTimeCurve = protectionL.IsValid ? protectionL.CurveType.ToDescription() : null;
			}

			// If a protection type is missing from the set, its ProtectionTest fields keep
			// whatever values an earlier read left there.
			var protectionS = protectionSet.Protections.OfType<emax2ProtectionS>().FirstOrDefault();

			if (protectionS != null)
			{
				ProtectionTest.ShortTimeIsEnabled = protectionS.Enabled && protectionS.IsValid;
				ProtectionTest.ShortTimeI = ProtectionTest.ShortTimeIsEnabled ? protectionS.Threshold : 0;
				ProtectionTest.ShortTimeT = ProtectionTest.ShortTimeIsEnabled ? protectionS.Time : 0;
				ProtectionTest.ShortTimeCurve = ProtectionTest.ShortTimeIsEnabled ? protectionS.CurveType.ToDescription() : null;
			}

			var protectionI = protectionSet.Protections.OfType<emax2ProtectionI>().FirstOrDefault();

			if (protectionI != null)
			{
				ProtectionTest.InstantaneousIsEnabled = protectionI.Enabled && protectionI.IsValid;
				ProtectionTest.InstantaneousI = ProtectionTest.InstantaneousIsEnabled ? protectionI.Threshold : 0;
			}

			var protectionG = protectionSet.Protections.OfType<emax2ProtectionG>().FirstOrDefault();

			if (protectionG != null)
			{
				ProtectionTest.GroundFaultIsEnabled = protectionG.Enabled && protectionG.IsValid;
				ProtectionTest.GroundFaultI = ProtectionTest.GroundFaultIsEnabled ? protectionG.Threshold : 0;
				ProtectionTest.GroundFaultT = ProtectionTest.GroundFaultIsEnabled ? protectionG.Time : 0;
				ProtectionTest.GroundFaultCurve = ProtectionTest.GroundFaultIsEnabled ? protectionG.CurveType.ToDescription() : null;
			}
		}

		/// <summary>
		/// With no matching device, the user is asked to connect. Choosing No ends here without a
		/// scan. Choosing Yes arms the scan flag and callback, then sends the scan request on the
		/// "Key" channel. The callback checks _selectedDevice again because the selection-changed
		/// handler may have updated it during the scan.
		/// </summary>
		public void TryToConnectDevice()
		{
			Telemetry.TrackEvent("Start Device Configuration");

			if (_selectedDevice == null)
			{
				var result = MessageService.ShowYesNo(string.Format(DianaLocals.DeviceNotConnected, DeviceMaintenance.SerialNumber), ConfirmationBoxImageType.Warning, SharedLocals.Connect, SharedLocals.Cancel);

				if (result == DialogResult.Yes)
				{
					_sentScanMessage = true;

					_afterScanAction = () =>
					{
						// Warns when the scan found no matching device, including when it found
						// no devices at all.
						if (_selectedDevice == null)
						{
							MessageService.ShowWarning(string.Format(DianaLocals.NoDeviceFound, DeviceMaintenance.SerialNumber));
							return;
						}

						readDataFromDevice(_selectedDevice);
					};

					Messenger.Default.Send(new ScanInfoMessage { ChannelName = "Key" });
				}

				return;
			}

			readDataFromDevice(_selectedDevice);
		}

		/// <summary>
		/// Scanning shows the wait indicator. Completed disarms the flag, closes the indicator and
		/// runs the stored callback, which may open its own wait indicator. Every other status is
		/// ignored.
		/// </summary>
		async void ScanStatusChanged(ScanStatusMessage scanStatus)
		{
			if (!_sentScanMessage)
				return;

			switch (scanStatus.Status)
			{
				case ScanStatus.Scanning:
					WaitingService.ShowWait(DianaLocals.ScanningForDevice);
					break;

				case ScanStatus.Completed:

					// The flag is cleared before the callback runs, so a later Completed message
					// cannot run the callback a second time.
					_sentScanMessage = false;

					WaitingService.CloseWait();

					_afterScanAction();

					break;
			}
		}
		#endregion
	}
}
