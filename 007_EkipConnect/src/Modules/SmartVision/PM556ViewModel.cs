/*
 * Specialises the gateway view for a Pm556 device. It mirrors the device's sub-devices into
 * SubDeviceViewModelCollection, rebuilds that list whenever the device reports a sub-device
 * change, and exposes for publishing only the sub-devices whose view models allow it. Switching
 * devices unsubscribes from the old one in onDeviceChanging before subscribing to the new one in
 * onDeviceChanged.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace EkipConnect.Modules.SmartVision
{
  public class PM556ViewModel : GatewayViewModel
  {
    /// <summary>
    /// Kept in a field so the identical delegate can be removed later, because a new lambda would
    /// not match on unsubscribe.
    /// </summary>
    EventHandler subDevicesChangedHandler = null;
    readonly SubDeviceViewModelCollection _subDeviceViewModelCollection = new SubDeviceViewModelCollection();

    public PM556ViewModel(PublishViewModel parent) : base(parent)
    {
      initEventHandlers();
    }

    /// <summary>
    /// Reads base.Device through an as cast, so a device that is not a Pm556 reads as null here.
    /// </summary>
    public new Pm556 Device { get => base.Device as Pm556; set => base.Device = value; }

    public override IEnumerable<DeviceAdapter> DeviceCollection => getPublishableDevices();
    public override SubDeviceViewModelCollection SubDeviceViewModelCollection => _subDeviceViewModelCollection;

    private void initEventHandlers()
    {
      // Sub-devices changed
      subDevicesChangedHandler = (s, e) => { loadSubDeviceViewModelCollection(); };
    }

    protected override void onDeviceChanging()
    {
      if (Device != null)
      {
        // Unsubscribe events
        Device.SubDeviceCollectionChanged -= subDevicesChangedHandler;
      }
    }

    protected override void onDeviceChanged()
    {
      loadSubDeviceViewModelCollection();

      // Subscribe to events
      Device.SubDeviceCollectionChanged += subDevicesChangedHandler;

      // Raise base event
      base.onDeviceChanged();
    }

    private void loadSubDeviceViewModelCollection()
    {
      _subDeviceViewModelCollection.Clear();

      foreach (Pm556SubDevice x in Device.SubDeviceCollection)
        _subDeviceViewModelCollection.Add(new SubDeviceViewModel(x));
    }

    /// <summary>
    /// Matches by serial number and is re-evaluated on every enumeration. For example, sub-devices
    /// A, B and C with only B allowed yield one adapter, for B.
    /// </summary>
    private IEnumerable<DeviceAdapter> getPublishableDevices()
    {
      var viewModels = SubDeviceViewModelCollection.Where((x) => x.AllowPublish);
      var serialNubrs = viewModels.Select((x) => x.SerialNumber);
      return Device.SubDeviceCollection.Where((x) => serialNubrs.Contains(x.SerialNumber)).Select((x) => new DeviceAdapter(x));
    }

    /// <summary>
    /// An invalid IP leaves the sub-devices unchanged and only shows a warning.
    /// </summary>
    public override void BuildSubDevices()
    {
      // Validate IP address
      if (NetworkHelper.IsIpAddressValid(Device.IpAddress))
      {
        // Build sub devices
        Device.BuildSubDevices();
      }
      else
      {
        NotificationService.ShowNotification(SmartVisionLocals.InvalidIpAddress, NotificationType.Warning);
      }
    }
  }
}
