/*
 * Lets the user edit the spare parts list of the current device maintenance record, and exposes
 * the user's role and the breaker type alongside it. Spares is read through on each access, while
 * RoleType and BreakerType are refreshed by event handlers.
 */
using System.Collections.Generic;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Service.Diana
{
    public class SparesViewModel : DeviceMaintenanceChildViewModel
    {
        public SparesViewModel() : base() { subscribeToModelChanges(); }

        // Properties
        public ServiceComponentCollection Spares { get { return DeviceMaintenance == null ? null : DeviceMaintenance.Spares; } }
        public RoleType RoleType { get { return RoleManager.Role; } }

        private BreakerType _breakerType;
        public BreakerType BreakerType
        {
            get { return _breakerType; }
            set { SetProperty(ref _breakerType, value); }
        }

        // Commands
        public void AddSpare()
        {
            Spares.Add(new ServiceComponent());
        }

        public void RemoveSpare(ServiceComponent spare)
        {
            Spares.Remove(spare);
        }

        // Event handling
        private void subscribeToModelChanges()
        {
            RoleManager.RoleChanged += (s, e) => OnPropertyChanged(nameof(RoleType));
            // BreakerType is a copy taken when DeviceMaintenanceChanged fires, so later changes to
            // the record's own value are not picked up until the next event.
            DeviceMaintenanceChanged += (s, e) =>
            {
                BreakerType = DeviceMaintenance.BreakerType;
            };
        }
    }
}
