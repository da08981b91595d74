/*
 * Shows the live state of an adaptive configuration on the connected breaker. Fifteen
 * LoadViewModel wrappers are bound to the model's loads. Their input status and alarm flag are
 * copied from the candidate's loads on each candidate change and whenever one of those properties
 * changes. Changes to the listed solar plant and panel properties raise SolarPowerChanged, and
 * frequency measure changes are forwarded as Frequency; ConfigurePoll polls exactly the load and
 * frequency properties these handlers react to.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraCharts;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Modules.Tools.LoadControl;

namespace EkipConnect.Modules.Tools.LoadShedding
{
	public class SupervisingViewModel : ChildViewModel
	{
		#region FIELDS

		/// <summary>
		/// This uses the same fixed count of 15 as updateChildViewModels and updateLoads, which
		/// index both the model's and the candidate's Loads from 0 to 14.
		/// </summary>
		protected LoadViewModelCollection _loads = new LoadViewModelCollection(Enumerable.Range(0, 15).Select(i => new LoadViewModel()).ToArray());

		protected AdaptiveLoadShedding _loadShedding;
		protected PropertyChangedEventHandler CandidateFrequencyChangesHandler;
		protected PropertyChangedEventHandler CandidateLoadChangesHandler;

		#endregion


		#region EVENTS

		public event EventHandler LoadSheddingChanged;
		public event EventHandler SolarPowerChanged;

		#endregion


		#region PUBLIC PROPERTIES

		protected override LoadSheddingType LoadSheddingType
		{
			get { return LoadSheddingType.Adaptive; }
		}

		public AdaptiveLoadShedding LoadShedding
		{
			get { return _loadShedding; }
			set
			{
				// Same order as the configurator: unhook the old model's solar plant and panel,
				// rebind, hook the new ones, then raise LoadSheddingChanged; assigning the same
				// instance again does nothing.
				if (_loadShedding != value)
				{
					onLoadSheddingChanging();
					_loadShedding = value;
					onLoadSheddingChanged();
				}
			}
		}

		public LoadViewModelCollection Loads
		{
			get { return _loads; }
		}

		public TimePoint[] SolarPowerPoints
		{
			get
			{
				// Returns an empty array, not null, while no model is set.
				if (_loadShedding == null) return Array.Empty<TimePoint>();
				return _loadShedding.SolarPlant.SolarPowerPoints;
			}
		}

		public bool HasFrequency
        {
            // Needs a device that is an IMeasureProvider whose measure collection reports a
            // frequency.
            get { return CandidateDevice != null && CandidateDevice as IMeasureProvider != null && ((IMeasureProvider) CandidateDevice).MeasureCollection.HasFrequency; }
        }

		public FrequencyMeasure FrequencyMeasure
		{
			get { return HasFrequency ? ((IMeasureProvider)CandidateDevice).MeasureCollection["Frequency"] as FrequencyMeasure : null; }
		}

		public double Frequency
		{
			// Returns 0 when no frequency measure is available.
			get { return HasFrequency ? FrequencyMeasure.Value : 0; }
		}

		public bool ClearAlarmsVisible
		{
			get { return Candidate != null; }
		}

		#endregion


		#region HANDLERS

		protected override void initHandlers()
		{
			CandidateFrequencyChangesHandler = (s, e) =>
			{
				// Any property change of the frequency measure re-raises Frequency.
				OnPropertyChanged("Frequency");
			};
			CandidateLoadChangesHandler = (s, e) =>
			{
				// An InputStatus or InAlarm change on any load refreshes all 15 wrappers, not only
				// the one that changed.
				if (e.PropertyName == "InputStatus" || e.PropertyName == "InAlarm")
				{
					updateLoads();
				}
			};
			base.initHandlers();
		}

		private void onLoadSheddingChanging()
		{
			unsubscribePropertyChanged();
		}

		private void onLoadSheddingChanged()
		{
			updateChildViewModels();
			subscribePropertyChanged();
			raiseLoadSheddingChanged();
		}

		private void unsubscribePropertyChanged()
		{
			if (_loadShedding != null)
			{
				_loadShedding.SolarPlant.PropertyChanged -= solarPlantChanged;
				_loadShedding.SolarPlant.SolarPanel.PropertyChanged -= solarPanelChanged;
			}
		}

		protected virtual void updateChildViewModels()
		{
			for(int i= 0; i < 15;i++)
				Loads[i].Load = _loadShedding?.Loads[i];
		}

		private void subscribePropertyChanged()
		{
			if (_loadShedding != null)
			{
				_loadShedding.SolarPlant.PropertyChanged += solarPlantChanged;
				_loadShedding.SolarPlant.SolarPanel.PropertyChanged += solarPanelChanged;
			}
		}

		private void raiseLoadSheddingChanged()
		{
			if (LoadSheddingChanged != null)
				LoadSheddingChanged(this, EventArgs.Empty);
		}

		private void solarPlantChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "NominalPower" || e.PropertyName == "Location")
			{
				SolarPowerChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		private void solarPanelChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Azimuth" || e.PropertyName == "Tilt")
			{
				SolarPowerChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		protected override void onCandidateChanging()
		{
			unsubscribeFromCandidateBreakerChanges();
			base.onCandidateChanging();
		}

		protected override void onCandidateChanged()
		{
			// The wrappers are refreshed from the new candidate, or reset when there is none,
			// before the handlers are attached.
			updateLoads();
			subscribeToCandidateBreakerChanges();
			base.onCandidateChanged();
		}

		private void unsubscribeFromCandidateBreakerChanges()
		{
			if (Candidate != null)
			{
				// Removes the same handler instances that subscribeToCandidateBreakerChanges
				// added; HasFrequency is evaluated again, so it depends on the Candidate current
				// at the time of the call.
				foreach(Load load in Candidate.Loads)
					load.PropertyChanged -= CandidateLoadChangesHandler;
				if (HasFrequency) 
					FrequencyMeasure.PropertyChanged -= CandidateFrequencyChangesHandler;
			}
		}
		
		private void subscribeToCandidateBreakerChanges()
		{
			if (Candidate != null)
			{
				foreach (Load load in Candidate.Loads)
					load.PropertyChanged += CandidateLoadChangesHandler;
				if (HasFrequency) 
					FrequencyMeasure.PropertyChanged += CandidateFrequencyChangesHandler;
			}
		}

		private void updateLoads()
		{
			for (int i = 0; i < 15; i++)
			{
				// The candidate's status is converted through int, so both enums must share
				// numeric values; without a candidate, the default status and no alarm are used.
				Loads[i].InputStatus = Candidate != null ? (LoadInputStatus)(int)Candidate.Loads[i].InputStatus : default(LoadInputStatus);
				Loads[i].InAlarm = Candidate != null ? Candidate.Loads[i].InAlarm : false;
			}
		}

		#endregion

		
		#region PUBLIC METHODS

		public override void ConfigurePoll()
		{
			base.ConfigurePoll();
			if (Candidate != null)
			{
				// Polls only InputStatus and InAlarm on each load, plus the frequency Value when
				// present, matching what the handlers react to.
				foreach (var load in Candidate.Loads)
				{
					load.PollProperty("InputStatus");
					load.PollProperty("InAlarm");
				}
				if (HasFrequency)
					FrequencyMeasure.PollProperty("Value");
			}
		}

		#endregion
	}
}
