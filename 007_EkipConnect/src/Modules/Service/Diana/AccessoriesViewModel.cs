/*
 * Backs the accessories section of a device maintenance. It exposes the assigned maintenance's
 * accessory collection, and adds and removes entries in it. It also keeps a local copy of the
 * breaker type, which is refreshed from the model when the base class raises
 * DeviceMaintenanceChanged, or when this view model raises PropertyChanged under the name CBType.
 * RoleType re-notifies whenever RoleManager reports a role change.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Service.Diana
{
    public class AccessoriesViewModel : DeviceMaintenanceChildViewModel
    {
        private BreakerType _breakerType;

        #region Constructors



        public AccessoriesViewModel()
        {
            subscribeToModelChanges();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads straight through to the model's own collection, so adds and removes act on the
        /// maintenance data itself; null while no device maintenance is assigned.
        /// </summary>
        public ServiceComponentCollection Accessories
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;


                return DeviceMaintenance.Accessories;
            }
        }


        public RoleType RoleType => RoleManager.Role;


        public BreakerType BreakerType
        {
            get => _breakerType;
            set => this.SetProperty(ref this._breakerType, value);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called once from the constructor; the lambdas capture this instance, so the static
        /// RoleChanged event refers to it for as long as the handler stays subscribed.
        /// </summary>
        private void subscribeToModelChanges()
        {
            RoleManager.RoleChanged += (s, e) => { OnPropertyChanged(nameof(RoleType)); };

            DeviceMaintenanceChanged += (s, e) =>
            {
                // The breaker type is copied from the model whenever a new device maintenance is
                // assigned, and again whenever its CB type changes.
                BreakerType = DeviceMaintenance.BreakerType;
            };
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(DeviceMaintenance.CBType))
                    BreakerType = DeviceMaintenance.BreakerType;
            };
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Aggiunge una manutenzione per accessorio
        /// </summary>
        public void AddAccessory()
        {
            var accessory = new ServiceComponent();


            // Accessories is null when no device maintenance is assigned, so this needs one to be
            // set first.
            Accessories.Add(accessory);
        }

        /// <summary>
        /// Rimuove la manutenzione per accessorio
        /// </summary>
        /// <param name="accessory"></param>
        public void RemoveAccessory(ServiceComponent accessory)
        {
            Accessories.Remove(accessory);
        }
        #endregion
    }
}
