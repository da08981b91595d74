/*
 * Holds the plant and hub selection used by the parent PublishViewModel's device replacement flow.
 * Assigning a different HubCurrent starts OnHubCurrentChanged, which shows a wait indicator and
 * sets a busy flag. It then runs two tasks under one fresh cancellation token: reading the data
 * gathering file into the parent's ReplaceWizardDataGatheringFile, and the parent's export of
 * replace settings. The file comes from the physical start hub only when that hub's network
 * adapter serial matches the selected hub. Otherwise, or when that read is empty, the last stored
 * file for the selected serial is fetched. Cancelling the public cts stops both tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Core;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using EkipConnect.Models.Service.Diana;
using Microsoft.ApplicationInsights.DataContracts;

namespace EkipConnect.Modules.SmartVision
{
	public class HubsSelectorViewModel: RightFrameViewModel
	{
		private readonly PublishViewModel _parent;
		private List<PlantInfo> _plants;
		private List<DeviceInfo> _hubs;
		private PlantInfo _plantCurrent;
		private DeviceInfo _hubCurrent;
		private bool _replaceWizardOldHubLoked;
		private bool _onHubCurrentChangedIsProcessing;
		/// <summary>
		/// A new source is created each time a non-null hub is selected. Cancelling it reaches both
		/// retrieval tasks of that selection.
		/// </summary>
		public System.Threading.CancellationTokenSource cts;

		public HubsSelectorViewModel(PublishViewModel parent) : base(parent)
		{
			this._parent = parent;
		}

		public List<PlantInfo> PlantCollection
		{
			get => this._plants;
			set
			{
				// Assigning the value already held raises no notification. The same guard is used
				// by the other three selection setters.
				if (this._plants != value)
				{
					this._plants = value;
					this.OnPlantCollectionChanged();
				}
			}
		}

		public List<DeviceInfo> HubCollection
		{
			get => this._hubs;
			set
			{
				if (this._hubs != value)
				{
					this._hubs = value;
					this.OnHubCollectionChanged();
				}
			}
		}

		public PlantInfo PlantCurrent
		{
			get => this._plantCurrent;
			set
			{
				if (this._plantCurrent != value)
				{
					this._plantCurrent = value;
					this.OnPlantCurrentChanged();
				}
			}
		}

		public DeviceInfo HubCurrent
		{
			get => this._hubCurrent;
			set
			{
				// Only a changed value runs the retrieval, so reselecting the current hub starts
				// nothing.
				if (this._hubCurrent != value)
				{
					this._hubCurrent = value;
					this.OnHubCurrentChanged();
				}
			}
		}

		

		public bool CanUseGathering
		{
			// Reads the parent's flag on each get. Nothing here raises a change notification for
			// it.
			get { return _parent.HubAlreadyPublished; }
		}

		public bool OnHubCurrentChangedIsProcessing
		{
			get => this._onHubCurrentChangedIsProcessing;
			set
			{
				// Unlike the selection setters, this raises a notification on every assignment,
				// even when the value is unchanged.
				this._onHubCurrentChangedIsProcessing = value;
				this.OnPropertyChanged(nameof(this.OnHubCurrentChangedIsProcessing));
			}
		}

		public bool ReplaceWizardOldHubLoked
		{
			get => this._replaceWizardOldHubLoked;
			set
			{
				this._replaceWizardOldHubLoked = value;
				this.OnPropertyChanged(nameof(this.ReplaceWizardOldHubLoked));
			}
		}

		private void OnHubCollectionChanged()
		{
			this.OnPropertyChanged(nameof(this.HubCollection));
		}

		private void OnPlantCollectionChanged()
		{
			this.OnPropertyChanged(nameof(this.PlantCollection));
		}

		/// <summary>
		/// async void because it runs from the HubCurrent setter; cancellation is swallowed here,
		/// other exceptions are logged here.
		/// </summary>
		private async void OnHubCurrentChanged()
		{
			try
			{
				// The wait indicator is shown even when HubCurrent became null. The finally block
				// closes it on every path.
				WaitingService.ShowWait(SmartVisionLocals.RetrievingOldConfiguration);
				this.OnHubCurrentChangedIsProcessing = true;
				// The HubCurrent notification is raised here, after the busy flag is set, rather
				// than in the setter.
				this.OnPropertyChanged(nameof(this.HubCurrent));

				if (this.HubCurrent != null)
				{
					Log.Information($"Setting Old hub to '{this.HubCurrent.SerialNumber}'", LogSender.EDCS);
					this.cts = new System.Threading.CancellationTokenSource();
					var token = this.cts.Token;
					var task1 = this.GetDataGatheringFile(token);
					var task2 = this._parent.ExportDeviceReplaceSettingsAsync(token);
					// ConfigureAwait(true) resumes on the captured context, so the finally block
					// updates the busy flag and wait indicator there. A failure in either task
					// lands in the general catch below and is only logged.
					await Task.WhenAll(task1, task2).ConfigureAwait(true);
				}

			}
			catch (OperationCanceledException)
			{ }
			catch (Exception ex)
			{
				Log.Error($"Message: {ex.Message} - InnerException: {ex.InnerException}", LogSender.EDCS);
			}
			finally
			{
				WaitingService.CloseWait();
			  this.OnHubCurrentChangedIsProcessing = false;
			}

		}

		private void OnPlantCurrentChanged()
		{
			this.OnPropertyChanged(nameof(this.PlantCurrent));
		}

		/// <summary>
		/// Setting HubCurrent to null still runs OnHubCurrentChanged. That briefly shows and closes
		/// the wait indicator without starting any retrieval.
		/// </summary>
		public void Reset()
		{
			
			this.PlantCurrent = null;
			this.HubCurrent = null;
			this.ReplaceWizardOldHubLoked = false;

		}

		/// <summary>
		/// The result is stored on the parent rather than returned. Cancellation is logged and ends
		/// the method normally. Any other exception is tracked, logged and rethrown, so
		/// Task.WhenAll in OnHubCurrentChanged observes it.
		/// </summary>
		private async Task GetDataGatheringFile(System.Threading.CancellationToken cancellationToken)
		{
			try
			{
				cancellationToken.ThrowIfCancellationRequested();

				Log.Information($"Retrieving Data Gathering file for hub '{this.HubCurrent.SerialNumber}'", LogSender.EDCS);

				// The configurator targets the parent's start hub and password. Only devices that
				// allow sending data and have an action other than None are included.
				var configurator = new HubConfigurator()
				{
					HubPassword = _parent.ReplaceWizardStartHubPassword,
					Hub = _parent.ReplaceWizardStartHub,
					Devices = this._parent.PublicableDevices.Where(x => x.AllowSendData && x.Action != DeviceActionType.None)
				};

				

				// The result is cleared first, so a file from a previously selected hub cannot
				// survive when neither source returns one.
				_parent.ReplaceWizardDataGatheringFile = null;
				// The device is read only when it is the same hub. For example, a start hub
				// adapter serial "A" with a selected serial "A" reads from the device. A selected
				// serial "B" skips straight to the stored-file fallback.
				if (_parent.ReplaceWizardStartHub?.NetworkAdapterSerialNumber == this.HubCurrent?.SerialNumber)
				{
						this._parent.ReplaceWizardDataGatheringFile = await configurator.GetDataGatheringFromHub(cancellationToken).ConfigureAwait(true);
				}
				

				// A null or empty result from the device, or a skipped device read, both fall back
				// to the last stored file for the selected serial.
				if (string.IsNullOrEmpty(_parent.ReplaceWizardDataGatheringFile))
				{
					Telemetry.TrackTrace("Replace Device - The file is not readable by the physical device. Recovery from EDCS");
					this._parent.ReplaceWizardDataGatheringFile =
						await configurator.GetLastDataGathering(cancellationToken, this.HubCurrent?.SerialNumber).ConfigureAwait(true);
					Log.Information($"Azure fallback - Recover the last file saved on the storage for hub {this.HubCurrent?.SerialNumber}", LogSender.EDCS);
				}

				var dataGatheringFileIsAvailable = !string.IsNullOrEmpty(this._parent.ReplaceWizardDataGatheringFile);
				// The #,##0 format groups thousands, so a length of 12345 is logged as 12,345 in
				// cultures that use a comma. A null file leaves the length blank.
				var message = $"Data Gathering file for hub '{this.HubCurrent.SerialNumber}' retrieval completed: dataGathering file is available (Len:{_parent.ReplaceWizardDataGatheringFile?.Length:#,##0} bytes)";
				if (!dataGatheringFileIsAvailable)
					message = $"Data Gathering file for hub '{this.HubCurrent.SerialNumber}' retrieval completed: dataGathering file is not available (Len:{_parent.ReplaceWizardDataGatheringFile?.Length:#,##0} bytes)";

				Log.Information(message, LogSender.EDCS);
			}

			catch (OperationCanceledException)
			{
				Telemetry.TrackTrace("GetDataGathering operation cancelled by user");
				Log.Information("GetDataGathering operation cancelled by user", LogSender.EDCS);
			}
			catch (Exception ex)
			{
				Telemetry.TrackException(ex, ex.Message);
				Log.Error($"Message: {ex?.Message} - InnerException: {ex?.InnerException}" , LogSender.EDCS);
				throw;
			}
		}


	}
}
