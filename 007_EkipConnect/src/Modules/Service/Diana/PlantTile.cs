/*
 * Presents one PlantInfo as a read-only tile. It shows names, device and maintenance counts, and
 * the last and next maintenance dates with flags saying whether each exists. It also shows how
 * many maintenances still hold unsynced device records. Several getters fall back to null, zero or
 * false when no plant was given.
 */
using EkipConnect.Models.Service.Diana;
using System;
using System.Linq;

namespace EkipConnect.Modules.Service.Diana
{
    public class PlantTile
    {
        private readonly PlantInfo _plant;

        public PlantTile(PlantInfo plant)
        {
            _plant = plant;
        }

        public PlantInfo Plant => _plant;

        public string CompanyName
        {
            get
            {
                if (_plant == null)
                {
                    return null;
                }

                return _plant.CompanyName;
            }
        }

        public string PlantName
        {
            get
            {
                if (_plant == null)
                {
                    return null;
                }

                return _plant.Name;
            }
        }

        public int MonitoredDeviceCount
        {
            get
            {
                if (_plant == null)
                {
                    return 0;
                }

                return _plant.NumberOfMonitoredDevices;
            }
        }

        public int PreviousMaintenanceCount
        {
            get
            {
                if (_plant == null)
                {
                    return 0;
                }

                return _plant.NumberOfPreviousMaintenance;
            }
        }

        public DateTime LastOperation
        {
            get
            {
                // Without a value the getter returns default(DateTime), and LastOperationVisible
                // tells the view whether to show the date at all. Otherwise only the date part is
                // kept and the time of day is dropped.
                if (!_plant.LastMaintenance.HasValue)
                {
                    return default;
                }

                return _plant.LastMaintenance.Value.Date;
            }
        }

        public bool LastOperationVisible => _plant.LastMaintenance.HasValue;

        public DateTime NextOperation
        {
            get
            {
                // Follows the same rule as LastOperation, with NextOperationVisible deciding
                // whether the date is shown.
                if (!_plant.NextMaintenance.HasValue)
                {
                    return default;
                }

                return _plant.NextMaintenance.Value.Date;
            }
        }

        public bool NextOperationVisible => _plant.NextMaintenance.HasValue;

        public bool UploadMaintenanceVisible
        {
            get
            {
                if (_plant == null)
                {
                    return false;
                }

                // True when any maintenance has at least one device record whose InSync is false,
                // which are the records the upload sends.
                return _plant.Maintenances.Any(x => x.DeviceMaintenances.Any(y => !y.InSync));
            }
        }

        public string UploadMaintenanceText
        {
            get
            {
                if (_plant == null)
                {
                    return null;
                }

                // This counts maintenances, not device records. For example, one maintenance with
                // three unsynced records and another that is fully synced gives "1".
                return _plant.Maintenances.Count(x => x.DeviceMaintenances.Any(y => !y.InSync)).ToString();
            }
        }
    }
}
