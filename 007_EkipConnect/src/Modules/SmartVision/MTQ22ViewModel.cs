/*
 * Presents an MTQ22 gateway's sub-devices as view models with a publish flag, and reports as
 * publishable only the sub-devices whose flag is on. When the device is swapped, the handler is
 * detached from the old device, the list is rebuilt from the new one, and the handler is attached
 * so later sub-device changes rebuild it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.MTQ;
using EkipConnect.Resources.Localization;
using EkipConnect.Helpers;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.SmartVision
{
    public class MTQ22ViewModel : GatewayViewModel
    {
        /// <summary>
        /// Built once so onDeviceChanging removes the same delegate instance that onDeviceChanged
        /// added.
        /// </summary>
        private EventHandler subDevicesChangedHandler;

        private readonly SubDeviceViewModelCollection _subDeviceViewModelCollection = new SubDeviceViewModelCollection();

        public MTQ22ViewModel(PublishViewModel parent) : base(parent)
        {
            initEventHandlers();
        }

        public MTQ22 Device
        {
            get => base.Device as MTQ22;
            set => base.Device = value;
        }

        public override IEnumerable<DeviceAdapter> DeviceCollection => getPublishableDevices();
        public override SubDeviceViewModelCollection SubDeviceViewModelCollection => _subDeviceViewModelCollection;

        private void initEventHandlers()
        {
            subDevicesChangedHandler = (s, e) => { loadSubDeviceViewModelCollection(); };
        }

        protected override void onDeviceChanging()
        {
            if (Device != null)
            {
                Device.SubDeviceCollectionChanged -= subDevicesChangedHandler;
            }
        }

        protected override void onDeviceChanged()
        {
            loadSubDeviceViewModelCollection();
            // Expects Device to be non-null once a change completes.
            Device.SubDeviceCollectionChanged += subDevicesChangedHandler;
            base.onDeviceChanged();
        }

        private void loadSubDeviceViewModelCollection()
        {
            // Each rebuild makes new view models, so any unticked publish flags reset to true.
            _subDeviceViewModelCollection.Clear();
            foreach (MTQSubDevice subdevice in Device.SubDeviceCollection)
            {
                _subDeviceViewModelCollection.Add(new MTQSubDeviceViewModel(subdevice));
            }
        }

        private IEnumerable<DeviceAdapter> getPublishableDevices()
        {
            // Matches by serial number: with sub-devices A, B and C and only B unticked, adapters
            // for A and C are returned; the query is deferred, so flags are read when enumerated.
            var publishableSubDevices = SubDeviceViewModelCollection.Where(x => x.AllowPublish);
            var serialNubrs = publishableSubDevices.Select(x => x.SerialNumber);
            return Device.SubDeviceCollection.Where(x => serialNubrs.Contains(x.SerialNumber)).Select(x => new DeviceAdapter(x));
        }
        
        public override void BuildSubDevices()
        {
            // With an invalid address nothing is built and only a warning is shown.
            if (NetworkHelper.IsIpAddressValid(Device.IpAddress))
                Device.BuildSubDevices();
            else
                NotificationService.ShowNotification(SmartVisionLocals.InvalidIpAddress, NotificationType.Warning);
        }
    }
}
