/*
 * Shows a PDU's meters as sub-device view models and publishes only the meters whose view model
 * allows it. When the device is replaced, onDeviceChanging unhooks the old device and
 * onDeviceChanged rebuilds the list and hooks the new one. Building sub-devices needs a valid IP
 * address, otherwise a warning is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.SmartVision
{
    public class PDUViewModel : GatewayViewModel
    {
        readonly SubDeviceViewModelCollection _subDeviceViewModelCollection = new SubDeviceViewModelCollection();

        /// <summary>
        /// Stored once so the same delegate instance can later be unsubscribed; a new lambda would
        /// not match.
        /// </summary>
        EventHandler subDevicesChangedHandler;

        public PDUViewModel(PublishViewModel parent) : base(parent)
        {
            initEventHandlers();
        }

        public new Models.PDU Device
        {
            // Yields null when the base device is not a PDU.
            get => base.Device as Models.PDU;
            set => base.Device = value;
        }

        public override IEnumerable<DeviceAdapter> DeviceCollection => getPublishableDevices();

        public override SubDeviceViewModelCollection SubDeviceViewModelCollection => _subDeviceViewModelCollection;

        void initEventHandlers()
        {
            subDevicesChangedHandler = (s, e) => loadSubDeviceViewModelCollection();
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
            Device.SubDeviceCollectionChanged += subDevicesChangedHandler;

            base.onDeviceChanged();
        }

        void loadSubDeviceViewModelCollection()
        {
            _subDeviceViewModelCollection.Clear();
            // The cast requires every entry to be a PDUMeter, else it throws.
            foreach (Models.PDUMeter item in Device.SubDeviceCollection)
            {
                _subDeviceViewModelCollection.Add(new SubDeviceViewModel(item));
            }
        }

        IEnumerable<DeviceAdapter> getPublishableDevices()
        {
            // Serial numbers link view models back to the model's meters: with meters A and B
            // where only A allows publishing, one adapter, for A, results.
            var serialNubrs = from x in SubDeviceViewModelCollection
                              where x.AllowPublish
                              select x.SerialNumber;
            return from x in Device.SubDeviceCollection
                   where serialNubrs.Contains(x.SerialNumber)
                   select new DeviceAdapter(x);
        }

        public override void BuildSubDevices()
        {
            if (NetworkHelper.IsIpAddressValid(Device.IpAddress))
                Device.BuildSubDevices();
            else
                NotificationService.ShowNotification(
                    SmartVisionLocals.InvalidIpAddress,
                    NotificationType.Warning
                );
        }
    }
}
