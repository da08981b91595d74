/*
 * Backs the notes page of a device maintenance: the resolved and service check boxes, the free
 * notes, and read-only text blocks listing the maintenance activities that apply to the current
 * breaker type. The breaker type is copied from the model on every DeviceMaintenanceChanged, and
 * each assignment recomputes two visibility flags: one from the breaker type alone, one from the
 * breaker type and the current role. A role change from RoleManager also recomputes both flags,
 * through a weak reference so that the static event does not keep this view model alive.
 */
using System;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Service.Diana
{
    public class NotesViewModel : DeviceMaintenanceChildViewModel
    {
        #region Fields

        private bool _checkAdjustmentVisible;

        private bool _checkCleaningVisible;

        private BreakerType _breakerType;

        #endregion

        #region Constructors

        /// <summary>
        /// initViewModel runs while _breakerType still holds default(BreakerType), so the flags are
        /// computed for that value until the first DeviceMaintenanceChanged assigns a real one.
        /// </summary>
        public NotesViewModel()
        {
            initViewModel();

            subscribeToModelChanges();
        }

        #endregion

        #region Properties

        public BreakerType BreakerType
        {
            get => _breakerType;
            set
            {
                SetProperty(ref this._breakerType, value);

                // Visibility is recomputed after every assignment, including one where SetProperty
                // finds the value unchanged.
                onBreakerTypeChanged();
            }
        }


        public bool Resolved
        {
            get
            {
                if (DeviceMaintenance == null)
                    return default;

                return DeviceMaintenance.Resolved;
            }
            set
            {
                // Unlike the getter, the setter does not check for a missing maintenance, so it
                // needs one assigned; it notifies only when the value differs.
                if (DeviceMaintenance.Resolved != value)
                {
                    DeviceMaintenance.Resolved = value;
                    OnPropertyChanged(nameof(Resolved));
                }
            }
        }

        /// <summary>
        /// Boolean spunta Pc Services
        /// </summary>
        public bool ServicePC
        {
            get
            {
                if (DeviceMaintenance == null)
                    return default;

                return DeviceMaintenance.ServicePC;
            }
            set
            {
                // Same pattern as Resolved: compare, write, then notify.
                if (DeviceMaintenance.ServicePC != value)
                {
                    DeviceMaintenance.ServicePC = value;
                    OnPropertyChanged(nameof(ServicePC));
                }
            }
        }
        /// <summary>
        /// Boolean spunta Remote Desktop
        /// </summary>
        public bool ServiceRD
        {
            get
            {
                if (DeviceMaintenance == null)
                    return default;

                return DeviceMaintenance.ServiceRD;
            }
            set
            {
                if (DeviceMaintenance.ServiceRD != value)
                {
                    DeviceMaintenance.ServiceRD = value;
                    OnPropertyChanged(nameof(ServiceRD));
                }
            }
        }
        public string Notes
        {
            get
            {
                if (DeviceMaintenance == null)
                    return default;

                return DeviceMaintenance.Notes;
            }
            set
            {
                // Uses string == comparison, so reassigning identical text does not notify.
                if (DeviceMaintenance.Notes != value)
                {
                    DeviceMaintenance.Notes = value;
                    OnPropertyChanged(nameof(Notes));
                }
            }
        }
        public string ArchingChambersNotesName => MaintenanceActivityFactory.ArchingChambersNotes.Name;
        /// <summary>
        /// Joins, one per line, the description of each activity whose ValidIfBreakerType shares at
        /// least one flag with the current breaker type. For example, an activity valid for E1 | E2
        /// is listed when the breaker is E2 and left out when it is E4. If no activity matches, the
        /// result is an empty string.
        /// </summary>
        public string ArchingChambersNotesDescription => string.Join(Environment.NewLine, MaintenanceActivityFactory.ArchingChambersNotes.ActivityCollection.Where(x => (x.ValidIfBreakerType & this._breakerType) != BreakerType.None).Select(x => x.Description));

        /// <summary>
        /// The same filter applies to the blocks below, and each is recomputed on every read.
        /// </summary>
        public string ChecksNotesName => MaintenanceActivityFactory.ChecksNotes.Name;
        public string ChecksNotesDescription => string.Join(Environment.NewLine, MaintenanceActivityFactory.ChecksNotes.ActivityCollection.Where(x => (x.ValidIfBreakerType & this._breakerType) != BreakerType.None).Select(x => x.Description));

        public string ContactsNotesName => MaintenanceActivityFactory.ContactsNotes.Name;
        public string ContactsNotesDescription => string.Join(Environment.NewLine, MaintenanceActivityFactory.ContactsNotes.ActivityCollection.Where(x => (x.ValidIfBreakerType & this._breakerType) != BreakerType.None).Select(x => x.Description));

        public string DeviceControlNotesName => MaintenanceActivityFactory.DeviceControlNotes.Name;
        public string DeviceControlNotesDescription => string.Join(Environment.NewLine, MaintenanceActivityFactory.DeviceControlNotes.ActivityCollection.Where(x => (x.ValidIfBreakerType & this._breakerType) != BreakerType.None).Select(x => x.Description));

        public string FinalInspectionName => MaintenanceActivityFactory.FinalInspection.Name;
        public string FinalInspectionDescription => string.Join(Environment.NewLine, MaintenanceActivityFactory.FinalInspection.ActivityCollection.Where(x => (x.ValidIfBreakerType & this._breakerType) != BreakerType.None).Select(x => x.Description));


        public bool CheckAdjustmentVisible
        {
            get => _checkAdjustmentVisible;
            set => this.SetProperty(ref this._checkAdjustmentVisible, value);
        }

        public bool CheckCleaningVisible
        {
            get => _checkCleaningVisible;
            set => this.SetProperty(ref this._checkCleaningVisible, value);
        }

        #endregion

        #region Private methods


        private void initViewModel()
        {
            initVisibility();
        }

        private void initVisibility()
        {
            // The role is read from RoleManager at the moment of the call, which is why
            // RoleChanged must rerun this method. For example, a ServiceMan with an E2 breaker
            // gets false, and any other role with E2 gets true.
            CheckAdjustmentVisible = EkipConnect.Services.Profiling.RoleManager.Role != RoleType.ServiceMan &&
                                     ((this.BreakerType & (BreakerType.E2dot2 |
                                                            BreakerType.E4dot2 |
                                                            BreakerType.E6dot2 |
                                                            BreakerType.E1 |
                                                            BreakerType.E2 |
                                                            BreakerType.E3 |
                                                            BreakerType.E4 |
                                                            BreakerType.E6)) != BreakerType.None);


            // Cleaning ignores the role and widens the E mask with the Entelliguard members, so an
            // Entelliguard2 breaker shows cleaning but not adjustment.
            CheckCleaningVisible = (this.BreakerType & (BreakerType.E2dot2 |
                                               BreakerType.E4dot2 |
                                               BreakerType.E6dot2 |
                                               BreakerType.E1 |
                                               BreakerType.E2 |
                                               BreakerType.E3 |
                                               BreakerType.E4 |
                                               BreakerType.E6 |
                                               BreakerType.EntelliguardT |
                                               BreakerType.Entelliguard1 |
                                               BreakerType.Entelliguard2 |
                                               BreakerType.Entelliguard3 |
                                               BreakerType.Entelliguard2_5)) != BreakerType.None;

        }


        private void onBreakerTypeChanged()
        {
            initVisibility();
        }

        private void subscribeToModelChanges()
        {
            // The handler holds only the weak reference, so a collected view model is skipped
            // rather than being kept alive by the static RoleChanged event.
            var weakSelf = new WeakReference<NotesViewModel>(this);
            RoleManager.RoleChanged += (s, e) =>
            {
                if (weakSelf.TryGetTarget(out var target))
                    target.initViewModel();
            };

            DeviceMaintenanceChanged += (s, e) =>
            {
                // Assigning through the property, not the field, is what triggers the visibility
                // refresh.
                BreakerType = DeviceMaintenance.BreakerType;
            };
        }

        #endregion
    }
}
