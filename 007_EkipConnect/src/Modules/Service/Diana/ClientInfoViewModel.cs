/*
 * Shows one Maintenance record in a client-information view. The plant, owner, technician contact
 * and map position are all read from the current Maintenance each time they are accessed, so
 * replacing Maintenance is the only way this view's data changes. The setter detaches the
 * ListChanged handler from the old record's DeviceMaintenances, stores the new record, attaches
 * the handler to it and then raises MaintenanceChanged. After that, each list change is reported
 * as a property change of IsMaintenanceEditable.
 */
using DevExpress.XtraMap;
using EkipConnect.Models.Service.Diana;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Service.Diana
{
    public class ClientInfoViewModel : ViewModelBase
    {
        #region Events

        public event EventHandler MaintenanceChanged;

        #endregion

        #region Attributes

        private Maintenance _maintenance;

        #endregion

        #region C’tor

        /// <summary>
        /// C’tor
        /// </summary>
        public ClientInfoViewModel()
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Maintenance
        /// </summary>
        public Maintenance Maintenance
        {
            get
            {
                return _maintenance;
            }

            set
            {
                // Assigning the same instance does nothing. This keeps the handler from being
                // attached twice and raises MaintenanceChanged only on a real change.
                if (_maintenance != value)
                {
                    onMaintenanceChanging();

                    _maintenance = value;

                    onMaintenanceChanged();
                }
            }
        }

        /// <summary>
        /// Plant
        /// </summary>
        public PlantInfo Plant
        {
            get
            {
                if (_maintenance == null)
                    return null;

                return _maintenance.Plant;
            }
        }

        /// <summary>
        /// Owner
        /// </summary>
        public ContactDetails Owner
        {
            get
            {
                if (_maintenance == null)
                    return null;

                return _maintenance.Plant.Owner;
            }
        }

        /// <summary>
        /// ContactReference
        /// </summary>
        public ContactDetails ContactReference
        {
            get
            {
                if (_maintenance == null)
                    return null;

                return _maintenance.Plant.Technician;
            }
        }

        public bool MapAvailable
        {
            // True only when there is a plant and both Latitude and Longitude have values.
            // MapCoordinates relies on this before it reads their .Value.
            get { return Plant != null && (Plant.Latitude != null && Plant.Longitude != null); }
        }

        public GeoPoint MapCoordinates
        {
            // Without coordinates the map gets (0, 0), not null. Otherwise each nullable
            // coordinate is cast to double, so a latitude of 45.5 and a longitude of 9.2 become
            // GeoPoint(45.5, 9.2).
            get { return MapAvailable ? new GeoPoint((double)Plant.Latitude.Value, (double)Plant.Longitude.Value) : new GeoPoint(0, 0); }
        }

        /// <summary>
        /// IsMaintenanceEditable
        /// </summary>
        public bool IsMaintenanceEditable
        {
            get
            {
                // Editable only while the maintenance has no device maintenances. The first entry
                // added makes it read-only.
                return !Maintenance.DeviceMaintenances.Any();
            }
        }

        /// <summary>
        /// ShowOwnerInformation
        /// </summary>
        public virtual bool ShowOwnerInformation
        {
            // Always true here. It is declared virtual, so a derived class can return false.
            get => true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must run before _maintenance is replaced, so the old record's list stops notifying this
        /// instance.
        /// </summary>
        private void onMaintenanceChanging()
        {
            if (_maintenance != null)
            {
                _maintenance.DeviceMaintenances.ListChanged -= deviceMaintenances_ListChanged;
            }
        }

        private void onMaintenanceChanged()
        {
            if (_maintenance != null)
            {
                _maintenance.DeviceMaintenances.ListChanged += deviceMaintenances_ListChanged;
            }
            MaintenanceChanged?.Invoke(this, EventArgs.Empty);
        }

        private void deviceMaintenances_ListChanged(object sender, ListChangedEventArgs e)
        {
            onDeviceMaintenancesListChanged();
        }

        private void onDeviceMaintenancesListChanged()
        {
            // Raised on every add, remove or item change in the list, because editability depends
            // on whether the list is empty.
            OnPropertyChanged(nameof(IsMaintenanceEditable));
        }

        #endregion
    }
}
