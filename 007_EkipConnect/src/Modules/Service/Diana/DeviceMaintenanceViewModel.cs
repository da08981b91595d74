/*
 * Holds the maintenance record for a single device and hands it to the general-info and
 * breaker-info child view models. Changing the record moves the PropertyChanged subscription from
 * the old record to the new one and raises DeviceMaintenanceChanged. Title, EquipmentName and
 * Equipment are derived from the record's parent maintenance and plant. Save checks that
 * accessories and spares have names before writing the whole parent maintenance.
 */
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Service.Diana
{
	public class DeviceMaintenanceViewModel : ViewModelBase
	{
		#region Member Variables
		DeviceMaintenance _deviceMaintenance;
		#endregion

		#region Life Cycle
		public DeviceMaintenanceViewModel()
		{
			initChildViewModels();
		}
		#endregion

		#region Public Properties
		protected virtual bool isLocalView => false;

		/// <summary>
		/// Reassigning the same instance does nothing. Otherwise the old record's handler is
		/// removed before the field changes, so stale records stop forwarding notifications, and
		/// the new one is subscribed after the children and listeners are updated.
		/// </summary>
		public DeviceMaintenance DeviceMaintenance
		{
			get => _deviceMaintenance;
			set
			{
				if (_deviceMaintenance != value)
				{
					onDeviceMaintenanceChanging();
					_deviceMaintenance = value;
					onDeviceMaintenanceChanged();
				}
			}
		}

		public Maintenance Maintenance => DeviceMaintenance?.ParentMaintenance;

		public PlantInfo Plant => Maintenance?.Plant;

		/// <summary>
		/// Searches the devices of every panel in the plant for the record's EquipmentId. It is
		/// null when there is no record, no plant or no match.
		/// </summary>
		public Equipment Equipment => DeviceMaintenance != null && Plant != null ? Plant.Panels.SelectMany(x => x.Devices).FirstOrDefault(x => x.Id == _deviceMaintenance.EquipmentId) : null;

		public string Title => DeviceMaintenance != null ? $"{Plant.Name} > {DianaLocals.Maintenance} {formatDate(Maintenance.StartDate)} > {SharedLocals.Device} {Equipment.Name}" : null;

		public string EquipmentName => DeviceMaintenance != null ? Equipment.Name : null;

		public bool InSync => DeviceMaintenance != null ? !DeviceMaintenance.InSync : false;

		public GeneralInfoViewModel GeneralInfo { get; protected set; }

		public BreakerInfoViewModel BreakerInfo { get; protected set; }
		#endregion

		#region Methods
		void initChildViewModels()
		{
			GeneralInfo = new GeneralInfoViewModel() { Id = "GeneralInfo" };

			BreakerInfo = new BreakerInfoViewModel() { Id = "BreakerInfo" };

			Children.Add(GeneralInfo);
			Children.Add(BreakerInfo);
		}

		void onDeviceMaintenanceChanged()
		{
			GeneralInfo.DeviceMaintenance = DeviceMaintenance;
			BreakerInfo.DeviceMaintenance = DeviceMaintenance;

			DeviceMaintenanceChanged?.Invoke(this, EventArgs.Empty);

			subscribeToDeviceMaintenanceChanges();
		}

		void onDeviceMaintenanceChanging()
		{
			unsubscribeFromDeviceMaintenanceChanges();
		}

		/// <summary>
		/// Re-raises each record property change on this view model under the same property name.
		/// </summary>
		void onDeviceMaintenancePropertyChanged(object sender, PropertyChangedEventArgs e) => OnPropertyChanged(e.PropertyName);

		void unsubscribeFromDeviceMaintenanceChanges()
		{
			if (_deviceMaintenance == null)
				return;

			_deviceMaintenance.PropertyChanged -= onDeviceMaintenancePropertyChanged;
		}

		void subscribeToDeviceMaintenanceChanges()
		{
			if (_deviceMaintenance == null)
				return;

			_deviceMaintenance.PropertyChanged += onDeviceMaintenancePropertyChanged;
		}

		/// <summary>
		/// Formats the date as a two-digit day, the month name in the current culture with its
		/// first letter upper-cased, and a four-digit year; for example "march" becomes "March".
		/// </summary>
		object formatDate(DateTime date)
		{
			var month = date.ToString("MMMM");
			month = month.First().ToString().ToUpper() + month.Substring(1);
			return date.ToString("dd") + " " + month + " " + date.ToString("yyyy");
		}

		/// <summary>
		/// Aborts with a warning if any accessory or spare has a null name. It then writes the
		/// entire parent Maintenance, not just this device's record. Any exception during saving is
		/// shown to the user as an error message.
		/// </summary>
		public void Save()
		{
			try
			{
				if (DeviceMaintenance.Accessories.Any(x => x.Name == null))
				{
					MessageService.ShowWarning(DianaLocals.UnableToSaveAccesory);
					return;
				}

				if (DeviceMaintenance.Spares.Any(x => x.Name == null))
				{
					MessageService.ShowWarning(DianaLocals.UnableToSaveSpare);
					return;
				}

				SerializationManager.WriteLocal(Maintenance, isLocalView);

				NotificationService.ShowNotification(string.Format(DianaLocals.DeviceMaintenceSaved, Equipment.Name), NotificationType.Success);
			}
			catch (Exception ex)
			{
				MessageService.ShowError(ex.Message);
			}
		}

		public void NavigateTo(string name) { NavigateToChild?.Invoke(this, name); }

		public event EventHandler<string> NavigateToChild;

		public event EventHandler DeviceMaintenanceChanged;
		#endregion
	}
}
