/*
 * Exposes the general section of a device maintenance report: company, plant application, date,
 * ServIS, load, environmental conditions and photos. Most values read through to the maintenance
 * record or its plant and return defaults while none is assigned. Environmental properties edit
 * the set chosen by EnvironmentalSetId, and photos are added and removed through methods that
 * raise PhotoCollectionChanged.
 */
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
	public class GeneralInfoViewModel : DeviceMaintenanceChildViewModel
	{
		#region Life Cycle
		public GeneralInfoViewModel()
		{
		}
		#endregion

		#region Public Properties
		public string CompanyName => Plant?.CompanyName;

		public string RMO => Maintenance?.RMO;

		public string Application => Plant?.EnvironmentalPreset.Description;

		public DateTime Timestamp
		{
			// Falls back from the record's timestamp to the parent maintenance start date, and
			// then to the current time.
			get => DeviceMaintenance != null ? DeviceMaintenance.Timestamp : (Maintenance != null ? Maintenance.StartDate : DateTime.Now);
			set
			{ if (DeviceMaintenance.Timestamp != value) { DeviceMaintenance.Timestamp = value; } }
		}

		public string ServIS
		{
			get => DeviceMaintenance?.ServIS;
			// Writes to the record only when the value differs.
			set
			{ if (DeviceMaintenance.ServIS != value) { DeviceMaintenance.ServIS = value; } }
		}

		public string LoadToBeProtected
		{
			get => DeviceMaintenance?.LoadToBeProtected;
			set
			{ if (DeviceMaintenance.LoadToBeProtected != value) { DeviceMaintenance.LoadToBeProtected = value; } }
		}

		/// <summary>
		/// An empty or null id selects the first set in the collection. Otherwise the set with that
		/// id is used. The result is null when the collection is null or has no match.
		/// </summary>
		public EnvironmentalSetBase EnvironmentalSet => EnvironmentalSetCollection?.FirstOrDefault(x => string.IsNullOrEmpty(EnvironmentalSetId) || x.Id == EnvironmentalSetId);

		public string EnvironmentalSetDescription => EnvironmentalSet != null ? "<b>" + Resources.Localization.DianaLocals.EnvironmentalPreset + "</b>: " + EnvironmentalSet.Description : null;

		public CorrosiveEnviroment SO2Corrosion
		{
			// Each environmental getter returns a fixed default while no set is selected. Each
			// setter writes only to an existing set and raises a change notification only when the
			// value actually differs.
			get => EnvironmentalSet != null ? EnvironmentalSet.SO2Corrosion : CorrosiveEnviroment.Low;
			set { if (EnvironmentalSet != null && EnvironmentalSet.SO2Corrosion != value) { EnvironmentalSet.SO2Corrosion = value; OnPropertyChanged(nameof(SO2Corrosion)); } }
		}

		public EnvironmentalTemperature AverageYearlyTemperature
		{
			get => EnvironmentalSet != null ? EnvironmentalSet.AverageYearlyTemperature : EnvironmentalTemperature.LessThanMinus25;
			set { if (EnvironmentalSet != null && EnvironmentalSet.AverageYearlyTemperature != value) { EnvironmentalSet.AverageYearlyTemperature = value; OnPropertyChanged(nameof(AverageYearlyTemperature)); } }
		}

		public SaltLevel Salt
		{
			get => EnvironmentalSet != null ? EnvironmentalSet.Salt : SaltLevel.LessThan1Km;
			set { if (EnvironmentalSet != null && EnvironmentalSet.Salt != value) { EnvironmentalSet.Salt = value; OnPropertyChanged(nameof(Salt)); } }
		}

		public HumidityLevel Humidity
		{
			get => EnvironmentalSet != null ? EnvironmentalSet.Humidity : HumidityLevel.LessThan70;
			set { if (EnvironmentalSet != null && EnvironmentalSet.Humidity != value) { EnvironmentalSet.Humidity = value; OnPropertyChanged(nameof(Humidity)); } }
		}

		public DustLevel Dust
		{
			get => EnvironmentalSet != null ? EnvironmentalSet.Dust : DustLevel.Low;
			set { if (EnvironmentalSet != null && EnvironmentalSet.Dust != value) { EnvironmentalSet.Dust = value; OnPropertyChanged(nameof(Dust)); } }
		}

		public Vibration Vibration
		{
			get => EnvironmentalSet != null ? EnvironmentalSet.Vibration : Vibration.Low;
			set { if (EnvironmentalSet != null && EnvironmentalSet.Vibration != value) { EnvironmentalSet.Vibration = value; OnPropertyChanged(nameof(Vibration)); } }
		}

		public Voltage Voltage
		{
			get => EnvironmentalSet != null ? EnvironmentalSet.Voltage : Voltage.V400V415;
			set { if (EnvironmentalSet != null && EnvironmentalSet.Voltage != value) { EnvironmentalSet.Voltage = value; OnPropertyChanged(nameof(Voltage)); } }
		}

		public bool IsDravevioPanel
		{
			get => DeviceMaintenance != null ? DeviceMaintenance.IsDRAVEVIOPanel : false;
			// Ignored when no record is assigned, and notifies only when the flag really changes.
			set { if (DeviceMaintenance != null && DeviceMaintenance.IsDRAVEVIOPanel != value) { DeviceMaintenance.IsDRAVEVIOPanel = value; OnPropertyChanged(nameof(IsDravevioPanel)); } }
		}

		public PhotoCollection Photos => DeviceMaintenance?.Photos;

		/// <summary>
		/// Limits uploads to fewer than three photos. AddPhoto itself does not apply this limit.
		/// </summary>
		public bool UploadPhotoEnabled => Photos != null && Photos.Count < 3;

		/// <summary>
		/// Adds a photo only when the flyout dialog returns OK and the dialog produced an image.
		/// </summary>
		public void UploadPhoto()
		{
			var viewModel = new AddPhotoViewModel();

			var result = DialogService.ShowFlyoutDialog(DialogType.DianaAddPhoto, viewModel);

			if (result == DialogResult.OK)
			{
				if (viewModel.Image != null)
				{
					AddPhoto(new Photo
					{
						Image = viewModel.Image
					});
				}
			}
		}

		public event EventHandler PhotoCollectionChanged;

		#endregion

		#region Methods
		/// <summary>
		/// Null photos are ignored, as are calls made while the record has no photo collection.
		/// Otherwise the photo is added and PhotoCollectionChanged is raised.
		/// </summary>
		public void AddPhoto(Photo photo)
		{
			if (Photos != null && photo != null)
			{
				Photos.Add(photo);
				PhotoCollectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises PhotoCollectionChanged only when the photo was in the collection and has been
		/// removed.
		/// </summary>
		public void RemovePhoto(Photo photo)
		{
			if (Photos != null && photo != null && Photos.Contains(photo))
			{
				Photos.Remove(photo);
				PhotoCollectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#endregion
	}
}
