/*
 * Base view model for editing a breaker's load shedding configuration. Assigning loadShedding
 * unhooks the old model, rebinds the fixed set of 15 LoadViewModel wrappers to the new model's
 * loads, hooks the new model and raises LoadSheddingChanged. The pass-through properties then read
 * and write that model, falling back to defaults while it is null. Selecting a load opens the
 * configurator for it. Candidate device events keep the Frequency, TransferEnabled and
 * ClearAlarmsEnabled notifications current, and the report, save, alarm clearing and polling
 * methods act on the current candidate or model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Modules.Tools.LoadControl;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Reporting;

namespace EkipConnect.Modules.Tools.LoadShedding
{
	public abstract class ConfiguratorViewModel : ChildViewModel
	{
		public event EventHandler LoadSheddingChanged;

		public event EventHandler SelectedLoadChanged;

		/// <summary>
		/// Assigning this field directly skips the unhooking, rebinding and event that the
		/// loadShedding setter performs.
		/// </summary>
		protected LoadSheddingBase _loadShedding;
		/// <summary>
		/// These handlers are kept in fields so the same delegate instances can later be removed
		/// with -=; initHandlers creates them.
		/// </summary>
		protected PropertyChangedEventHandler loadSheddingChangesHandler;
		protected PropertyChangedEventHandler CandidateChangesHandler;
		protected PropertyChangedEventHandler CandidateInfoChangesHandler;

		public abstract Task Transfer();

		protected LoadSheddingBase loadShedding
		{
			get
			{
				return _loadShedding;
			}
			set
			{
				// Reassigning the same instance does nothing, so no rebinding happens and no
				// LoadSheddingChanged is raised.
				if (_loadShedding != value)
				{
					// This must run before the field changes, so that unsubscribePropertyChanged
					// still sees the old model and detaches from it.
					onLoadSheddingChanging();
					_loadShedding = value;
					onLoadSheddingChanged();
				}
			}
		}

		public double Frequency
		{
			// Returns -1 when no candidate device is set, and otherwise the fn value from its
			// device info.
			get { return CandidateDevice == null ? -1 : CandidateDevice.ModbusMap.DeviceInfo.fn; }
		}

		public bool Enabled
		{
			// While no model is set, these getters return false, 0 or null, and the setters drop
			// the value.
			get
			{
				if (_loadShedding == null)
					return false;
				return _loadShedding.Enabled;
			}
			set
			{
				if (_loadShedding == null) return;
				_loadShedding.Enabled = value;
			}
		}

		[Display(Caption = "res:ReconnectionTimeout", Description = "res:ReconnectionTimeoutDescription")]
		public double ReconnectionTimeout
		{
			get
			{
				if (_loadShedding == null) return 0;
				return _loadShedding.ReconnectionTimeout;
			}
			set
			{
				if (_loadShedding == null) return;
				_loadShedding.ReconnectionTimeout = value;
			}
		}

		public string EnableLoadSheddingInput
		{
			get
			{
				if (_loadShedding == null) return null;
				return _loadShedding.EnableLoadSheddingInput;
			}
			set
			{
				if (_loadShedding == null) return;
				_loadShedding.EnableLoadSheddingInput = value;
			}
		}

		public string EnableReconnectionInput
		{
			get
			{
				if (_loadShedding == null) return null;
				return _loadShedding.EnableReconnectionInput;
			}
			set
			{
				if (_loadShedding == null) return;
				_loadShedding.EnableReconnectionInput = value;
			}
		}

		public string LoadSheddingAlertOutput
		{
			get
			{
				if (_loadShedding == null) return null;
				return _loadShedding.LoadSheddingAlertOutput;
			}
			set
			{
				if (_loadShedding == null) return;
				_loadShedding.LoadSheddingAlertOutput = value;
			}
		}

		/// <summary>
		/// There are always 15 wrappers, and updateChildViewModels pairs index i with the model's
		/// Loads[i], so a model needs at least 15 loads.
		/// </summary>
		protected LoadViewModelCollection _loads = new LoadViewModelCollection(Enumerable.Range(0, 15).Select(i => new LoadViewModel()).ToArray());
		public LoadViewModelCollection Loads
		{
			get { return _loads; }
		}

		protected LoadViewModel _selectedLoad;
		public LoadViewModel SelectedLoad
		{
			get { return _selectedLoad; }
			set
			{
				if (_selectedLoad != value)
				{
					_selectedLoad = value;
					onSelectedLoadChanged();
				}
			}
		}

		/// <summary>
		/// This shared wrapper is rebound to whichever load is selected; LoadSettings plays the
		/// same role for the settings dialog.
		/// </summary>
		protected LoadViewModel _loadConfiguration = new LoadViewModel();
		public LoadViewModel LoadConfiguration
		{
			get { return _loadConfiguration; }
		}

		protected bool _configuratorVisible;
		public bool ConfiguratorVisible
		{
			get { return _configuratorVisible; }
			set { SetProperty(ref _configuratorVisible, value); }
		}

		protected ConfiguratorType _configuratorType;
		public ConfiguratorType ConfiguratorType
		{
			get { return _configuratorType; }
			set { SetProperty(ref _configuratorType, value); }
		}

		protected LoadViewModel _loadSettings = new LoadViewModel();
		public LoadViewModel LoadSettings
		{
			get { return _loadSettings; }
		}

		public bool TransferEnabled
		{
			// Both flags need a valid candidate whose device is present; CandidateChangesHandler
			// re-raises them when Present changes.
			get { return Candidate != null && CandidateValid && CandidateDevice.Present; }
		}

		public bool ClearAlarmsEnabled
		{
			get { return Candidate != null && CandidateValid && CandidateDevice.Present; }
		}

		protected ProgressViewModel _progressViewModel = new ProgressViewModel();
		protected ReportViewModel _reportViewModel = new ReportViewModel() {Title = SharedLocals.LoadSheddingReport};
		public FeatureSubscription Subscription { get; set; }

		protected override void initHandlers()
		{
			CandidateChangesHandler = (s, e) =>
			{
				if (e.PropertyName == "Present")
				{
					OnPropertyChanged("TransferEnabled");
					OnPropertyChanged("ClearAlarmsEnabled");
				}
			};
			CandidateInfoChangesHandler = (s, e) =>
			{
				if (e.PropertyName == "fn")
				{
					OnPropertyChanged("Frequency");
				}
			};
            loadSheddingChangesHandler = (s, e) =>
            {
                // Every model property name is forwarded unchanged, which matches the pass-through
                // properties here that share those names, such as Enabled and ReconnectionTimeout.
                OnPropertyChanged(e.PropertyName);
            };
			base.initHandlers();
		}

		private void onLoadSheddingChanging()
		{
			// The selection is cleared through the field, so no SelectedLoadChanged is raised and
			// the configurator is not reopened for a load of the old model.
			_selectedLoad = null;
			unsubscribePropertyChanged();
		}

		private void onLoadSheddingChanged()
		{
			// The order is to hide the configurator, rebind the wrappers, attach to the new model,
			// and only then notify listeners, so they see a fully bound view model.
			updateViewModel();
			updateChildViewModels();
			subscribePropertyChanged();
			raiseLoadSheddingChanged();
		}

		protected virtual void unsubscribePropertyChanged()
		{
			if (_loadShedding == null) return;
            _loadShedding.PropertyChanged -= loadSheddingChangesHandler; 
		}

		private void updateViewModel()
		{
			ConfiguratorVisible = false;
		}

		protected virtual void updateChildViewModels()
		{
			// The setter calls this after any change, including a change to null, which leaves
			// every load without a configuration.
			for(int i= 0; i < 15;i++)
				Loads[i].Load = _loadShedding?.Loads[i];
		}

		protected virtual void subscribePropertyChanged()
		{
			if (_loadShedding == null) return;
            _loadShedding.PropertyChanged += loadSheddingChangesHandler;
		}

		private void raiseLoadSheddingChanged()
		{
			LoadSheddingChanged?.Invoke(this, EventArgs.Empty);
		}

		private void onSelectedLoadChanged()
		{
			// The event is raised on every change, including a change to null; only a non-null
			// selection binds LoadConfiguration and opens the configurator in Load mode.
			SelectedLoadChanged?.Invoke(this, EventArgs.Empty);
			if (SelectedLoad != null)
			{
				LoadConfiguration.Load = SelectedLoad.Load;
				ConfiguratorType = ConfiguratorType.Load;
				ShowConfigurator();
			}
		}

		protected override void onCandidateChanging()
		{
			// Detaching comes before the base call here, and attaching comes before the base call
			// in onCandidateChanged; each uses the Candidate current at that moment.
			unsubscribeFromCandidateChanges();
			base.onCandidateChanging();
		}

		protected override void onCandidateChanged()
		{
			subscribeToCandidateChanges();
			base.onCandidateChanged();
		}

		private void unsubscribeFromCandidateChanges()
		{
			if (Candidate != null)
			{
				CandidateDevice.PropertyChanged -= CandidateChangesHandler;
				CandidateDevice.ModbusMap.DeviceInfo.PropertyChanged -= CandidateInfoChangesHandler;
			}
		}
		
		private void subscribeToCandidateChanges()
		{
			if (Candidate != null)
			{
                CandidateDevice.PropertyChanged += CandidateChangesHandler;
				CandidateDevice.ModbusMap.DeviceInfo.PropertyChanged += CandidateInfoChangesHandler;			}
		}

        private async Task initReportViewModel()
		{
			// A Progress<T> created here posts its callbacks to the captured context, and
			// ConfigureAwait(true) resumes there too, so the existing pages are replaced rather
			// than appended to.
			_progressViewModel.Reset();
			var pages = await Candidate.LoadSheddingManager.GetReportPages(new Progress<ProgressInfo>(x =>
			{
				_progressViewModel.Progress = x.Progress;
				_progressViewModel.Caption = x.Caption;
			})).ConfigureAwait(true);
			_reportViewModel.Pages.Clear();
			_reportViewModel.Pages.AddRange(pages);
		}
		
		public void AddLoad()
		{
			// Picks the first load not yet configured, in collection order; when all 15 are
			// configured, nothing happens. Selecting the load then opens the configurator on it.
			var firstConfiguredLoad = Loads.FirstOrDefault(x => !x.Configured);
			if (firstConfiguredLoad == null) return;
			firstConfiguredLoad.Configured = true;
			firstConfiguredLoad.Enabled = true;
			SelectedLoad = firstConfiguredLoad;
		}

		public void RemoveLoad(LoadViewModel load)
		{
			if(load == null)
				return;
			// This only clears the flags; the selection and the bound model load stay as they are.
			load.Configured = false;
			load.Enabled = false;
		}

		public void ShowLoadSettings(LoadViewModel load)
		{
			if (load == null)
				return;
			LoadSettings.Load = load.Load;
			DialogService.ShowFlyoutDialog(DialogType.LoadSettingsDialog, LoadSettings, null, new[] {new FlyoutCommand() {Result = DialogResult.OK, Text = SharedLocals.OK}});
		}

		public void ChangeLoadPriority(int startPriority, int endPriority)
		{
			// Moves one load to endPriority and shifts the loads in between by one step. Example
			// with priorities 1 to 5, moving 2 to 4: the loads at 3 and 4 drop to 2 and 3, then
			// the remembered load gets 4. The load is looked up before shifting because afterwards
			// two loads would share the start value.
			var loadWithStartPriority = Loads.FirstOrDefault(x => x.ShedPriority == startPriority);
			if (startPriority < endPriority)
				foreach (var load in Loads.Where(x => x.ShedPriority > startPriority && x.ShedPriority <= endPriority))
					load.ShedPriority--;
			if (startPriority > endPriority)
				foreach (var load in Loads.Where(x => x.ShedPriority < startPriority && x.ShedPriority >= endPriority))
					load.ShedPriority++;
			// If no load had startPriority, the others are still shifted; if the two priorities
			// are equal, nothing shifts.
			if (loadWithStartPriority != null)
				loadWithStartPriority.ShedPriority = endPriority;
		}

		public void HideConfigurator()
		{
			// Clearing the selection first raises SelectedLoadChanged before the configurator is
			// hidden and its type is reset.
			SelectedLoad = null;
			ConfiguratorVisible = false;
			ConfiguratorType = ConfiguratorType.None;
		}

		public void ShowConfigurator()
		{
			// Any other configurator type clears the selection, which raises SelectedLoadChanged
			// but does not reopen the Load configurator because the value is null.
			if (ConfiguratorType != ConfiguratorType.Load)
				SelectedLoad = null;
			ConfiguratorVisible = true;
		}

		public async Task ClearAlarms()
		{
			if (Candidate != null)
				await Task.Run(() =>
					{
						foreach (var load in Candidate.Loads)            
							load.ClearAlarm();
					}
				).ConfigureAwait(true);
		}

		public void SaveProject()
		{
			using (var saveDialog = new SaveFileDialog()
			{ 
				Filter = "Load Shedding Files (.lds)|*.lds|All Files (*.*)|*.*",
				FileName = $"{_loadShedding.GetType().Name}{DateTime.Now:yyMMddHHmmss}"
			})
			if (saveDialog.ShowDialog() == DialogResult.OK)
            {
	            LoadSheddingSerializer.Serialize(loadShedding, saveDialog.FileName);
            }
		}
		
		public void ShowReport()
		{
			// The progress flyout is given initReportViewModel as its work, and the report flyout
			// then shows _reportViewModel with the pages that work loaded.
			DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel, SharedLocals.GeneratingReport, null, initReportViewModel, true);
			DialogService.ShowFlyoutDialog(DialogType.InterfaceProtectionReport, _reportViewModel);
		}

		public override void ConfigurePoll()
		{
			base.ConfigurePoll();
			if (Candidate != null)
			{
				// Requests validity polling for each digital input's and output's parent module
				// and property polling for each output; nothing extra is polled when there is no
				// candidate.
				foreach (var input in Candidate.DigitalInputs)
					input.ParentModule.PollValidity();
				foreach (var output in Candidate.DigitalOutputs)
				{
					output.ParentModule.PollValidity();
					output.PollProperties();
				}
			}
		}
	}
}
