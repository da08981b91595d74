/*
 * Exposes one device maintenance record to a view, along with values derived from it: the parent
 * maintenance, the plant, the matching equipment and the environmental presets. Assigning a
 * different record first unsubscribes from the old record's PropertyChanged. It then stores the
 * new record, pushes it to every child of the same type in Children, raises
 * DeviceMaintenanceChanged and subscribes to the new record. From then on, property changes on the
 * record are re-raised as this view model's own notifications. The derived getters form a chain:
 * record, then Maintenance, then Plant, then Equipment.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Service.Diana
{
    public class DeviceMaintenanceChildViewModel : ViewModelBase
    {
        private DeviceMaintenance _deviceMaintenance;
        public DeviceMaintenance DeviceMaintenance
        {
            get => _deviceMaintenance;
            set
            {
                // Reassigning the same instance is ignored, so the handler is never attached twice
                // to one record.
                if (!ReferenceEquals(_deviceMaintenance, value))
                {
                    // This must run before the field is overwritten, because the unsubscribe reads
                    // _deviceMaintenance. Running it afterwards would detach from the new record
                    // and leave the old one wired.
                    onDeviceMaintenanceChanging();
                    _deviceMaintenance = value;
                    onDeviceMaintenanceChanged();
                }
            }
        }

        public Maintenance Maintenance
        {
            get
            {
                if (DeviceMaintenance == null)
                {
                    return null;
                }

                return DeviceMaintenance.ParentMaintenance;
            }
        }

        public PlantInfo Plant
        {
            get
            {
                if (Maintenance == null)
                {
                    return null;
                }

                return Maintenance.Plant;
            }
        }

        public Equipment Equipment
        {
            get
            {
                if (DeviceMaintenance == null || Plant == null)
                {
                    return null;
                }

                // Flattens the devices of all panels into one sequence and returns the first
                // device whose Id matches the record's EquipmentId, or null if none matches.
                return Plant.Panels.SelectMany(x => x.Devices).FirstOrDefault(x => x.Id == _deviceMaintenance.EquipmentId);
            }
        }

        public string EquipmentName
        {
            get
            {
                if (DeviceMaintenance == null)
                {
                    return null;
                }

                return Equipment.Name;
            }
        }

        public bool InSync
        {
            get
            {
                if (DeviceMaintenance == null)
                {
                    return false;
                }

                // Returns true when the record's own InSync flag is false. Those are the records
                // that the upload in MaintenanceCollectionViewModel sends.
                return !DeviceMaintenance.InSync;
            }
        }

        public event EventHandler DeviceMaintenanceChanged;

        public IEnumerable<EnvironmentalSetBase> EnvironmentalSetCollection
        {
            get
            {
                // If the plant has no preset id, every available preset is offered; otherwise only
                // the preset with that id is offered. Custom presets are then added, and Union
                // drops duplicates. For example, plant id "A" with presets A and B gives A plus
                // the custom presets.
                return Plant.AvailableEnvironmentalPresets
                            .Where(x => string.IsNullOrEmpty(Plant.EnvironmentalPresetId) || x.Id == Plant.EnvironmentalPresetId)
                            .OfType<EnvironmentalSetBase>()
                            .Union(Maintenance.Plant.AvailableCustomEnvironmentalPresets);
            }
        }


        public string EnvironmentalSetId
        {
            // A record-level custom id overrides the plant's default.
            get => DeviceMaintenance.CustomEnvironmentalPresetId ?? Plant.EnvironmentalPresetId;
            // Picking the plant's default stores null, so the record keeps following the plant.
            // With plant "A", setting "A" stores null and the getter still returns "A"; setting
            // "C" stores "C".
            set => DeviceMaintenance.CustomEnvironmentalPresetId = value != Plant.EnvironmentalPresetId ? value : null;
        }

        protected virtual void onDeviceMaintenanceChanged()
        {
            // Each child's own setter repeats this cycle, so the record propagates down the whole
            // tree of nested child view models.
            foreach (DeviceMaintenanceChildViewModel child in Children.OfType<DeviceMaintenanceChildViewModel>())
            {
                child.DeviceMaintenance = DeviceMaintenance;
            }

            DeviceMaintenanceChanged?.Invoke(this, EventArgs.Empty);

            // Subscribing happens last, after the children and listeners have been updated.
            subscribeToDeviceMaintenanceChanges();
        }

        private void onDeviceMaintenanceChanging()
        {
            unsubscribeFromDeviceMaintenanceChanges();
        }

        private void unsubscribeFromDeviceMaintenanceChanges()
        {
            if (_deviceMaintenance == null)
            {
                return;
            }

            _deviceMaintenance.PropertyChanged -= onDeviceMaintenancePropertyChanged;
        }

        private void subscribeToDeviceMaintenanceChanges()
        {
            if (_deviceMaintenance == null)
            {
                return;
            }

            _deviceMaintenance.PropertyChanged += onDeviceMaintenancePropertyChanged;
        }

        /// <summary>
        /// The record's property name is forwarded unchanged, so bindings on same-named properties
        /// here are refreshed.
        /// </summary>
        private void onDeviceMaintenancePropertyChanged(object sender, PropertyChangedEventArgs e) => OnPropertyChanged(e.PropertyName);
    }
}
