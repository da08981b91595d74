/*
 * Exposes the four nullable values L1, L2, L3 and Ne of the assigned maintenance's
 * SensorResistance object as non-nullable doubles for binding. All access goes through the private
 * sensorResistance property, which yields null when no maintenance is assigned or it has no
 * SensorResistance; getters then return 0.0 and setters do nothing. A set writes to the shared
 * model object and raises PropertyChanged only when the value differs from the stored one.
 */
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    public class SensorInternalResistanceViewModel : DeviceMaintenanceChildViewModel
    {
        #region Properties

        /// <summary>
        /// Re-read on every access, so a newly assigned maintenance is picked up without caching.
        /// </summary>
        private SensorInternalResistance sensorResistance
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;


                return DeviceMaintenance.SensorResistance;
            }
        }

        public double L1
        {
            get
            {
                if (sensorResistance == null || sensorResistance.L1 == null)
                    return default;

                return sensorResistance.L1.Value;
            }
            set
            {
                if (sensorResistance != null)
                {
                    // A nullable double is compared with a double, so an unset L1 never equals the
                    // new value and even 0.0 is stored on the first write; NaN never compares
                    // equal, so setting NaN always writes and notifies.
                    if (sensorResistance.L1 == value)
                        return;

                    sensorResistance.L1 = value;
                    OnPropertyChanged(nameof(L1));
                }
            }
        }


        public double L2
        {
            get
            {
                if (sensorResistance == null || sensorResistance.L2 == null)
                    return default;

                return sensorResistance.L2.Value;
            }
            set
            {
                if (sensorResistance != null)
                {
                    if (sensorResistance.L2 == value)
                        return;

                    sensorResistance.L2 = value;
                    OnPropertyChanged(nameof(L2));
                }
            }
        }


        public double L3
        {
            get
            {
                if (sensorResistance == null || sensorResistance.L3 == null)
                    return default;

                return sensorResistance.L3.Value;
            }
            set
            {
                if (sensorResistance != null)
                {
                    if (sensorResistance.L3 == value)
                        return;

                    sensorResistance.L3 = value;
                    OnPropertyChanged(nameof(L3));
                }
            }
        }


        public double Ne
        {
            get
            {
                if (sensorResistance == null || sensorResistance.Ne == null)
                    return default;

                return sensorResistance.Ne.Value;
            }
            set
            {
                if (sensorResistance != null)
                {
                    if (sensorResistance.Ne == value)
                        return;

                    sensorResistance.Ne = value;
                    OnPropertyChanged(nameof(Ne));
                }
            }
        }

        #endregion
    }
}
