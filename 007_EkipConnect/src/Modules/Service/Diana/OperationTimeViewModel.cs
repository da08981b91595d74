/*
 * Exposes the opening and closing operation times of a device maintenance, and the outcome of
 * each, as non-nullable bindable values over the nullable fields of the assigned
 * DeviceMaintenance. Getters return 0 or false when no maintenance is assigned or the field is
 * unset. Setters do nothing without a maintenance, and they skip writing and notifying when the
 * new value already equals the stored one.
 */
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    public class OperationTimeViewModel : DeviceMaintenanceChildViewModel
    {
        #region Properties


        public int OpeningTime
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.OpeningTime == null)
                    return default;

                return DeviceMaintenance.OpeningTime.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    // null == 0 is false, so the first write of 0 to an unset time is stored and
                    // notified; a second 0 is then ignored.
                    if (DeviceMaintenance.OpeningTime == value)
                        return;

                    DeviceMaintenance.OpeningTime = value;
                    OnPropertyChanged(nameof(OpeningTime));

                }
            }
        }

        public bool OpeningOutcome
        {
            get
            {
                // An unset outcome reads as false, the same as a stored false; the two can be told
                // apart only in the model.
                if (DeviceMaintenance == null || DeviceMaintenance.OpeningOutcome == null)
                    return default;

                return DeviceMaintenance.OpeningOutcome.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    if (DeviceMaintenance.OpeningOutcome == value)
                        return;

                    DeviceMaintenance.OpeningOutcome = value;
                    OnPropertyChanged(nameof(OpeningOutcome));

                }
            }
        }

        /// <summary>
        /// Same rules as OpeningTime.
        /// </summary>
        public int ClosingTime
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.ClosingTime == null)
                    return default;

                return DeviceMaintenance.ClosingTime.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    if (DeviceMaintenance.ClosingTime == value)
                        return;

                    DeviceMaintenance.ClosingTime = value;
                    OnPropertyChanged(nameof(ClosingTime));

                }
            }
        }

        /// <summary>
        /// Same rules as OpeningOutcome, for the closing operation.
        /// </summary>
        public bool ClosingOutcome
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.ClosingOutcome == null)
                    return default;

                return DeviceMaintenance.ClosingOutcome.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    if (DeviceMaintenance.ClosingOutcome == value)
                        return;

                    DeviceMaintenance.ClosingOutcome = value;
                    OnPropertyChanged(nameof(ClosingOutcome));

                }
            }
        }


        #endregion
    }
}
