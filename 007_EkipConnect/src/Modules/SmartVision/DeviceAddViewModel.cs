/*
 * Lets the user pick a manually defined device from a tree loaded from the ManualDeviceDataJson
 * setting and prepares that device for publishing. Choosing a node selects one of four child view
 * models by the node's SlaveId and gives it a freshly built Device whose Modbus map talks TCP to
 * the node's address. The children are created once and reused, so each selection replaces the
 * Device on a shared child instead of creating a new view model.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Settings.Edcs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EkipConnect.Modules.SmartVision
{
  public class DeviceAddViewModel : RightFrameViewModel
  {
    readonly PublishViewModel _parent = null;
    ManualDeviceData _selectedNode = null;
    ManualDeviceViewModel _singleDeviceViewModel = null;
    PM556ViewModel _pm556ViewModel = null;
    PDUViewModel _pduViewModel = null;
    MTQ22ViewModel _mtq22ViewModel = null;
    ManualDeviceViewModel _selectedChild;

    /// <summary>
    /// The tree is loaded before the children are created, and a failed load does not stop
    /// construction.
    /// </summary>
    public DeviceAddViewModel(PublishViewModel parent) : base(parent)
    {
      _parent = parent;
      initViewModel();
      initChildViewModels();
    }

    public IReadOnlyList<ManualDeviceData> TreeNodes { get; private set; }

    public ManualDeviceData SelectedNode
    {
      get => _selectedNode;
      // Reacts only to a different value, so reselecting the same node does not rebuild its
      // device.
      set
      {
        if (_selectedNode != value)
        {
          _selectedNode = value;
          onSelectedNodeChanged();
        }
      }
    }

    public ManualDeviceViewModel SelectedChild => _selectedChild;
    public ManualDeviceViewModel SingleDeviceViewModel => _singleDeviceViewModel;
    public PM556ViewModel PM556ViewModel => _pm556ViewModel;
    public PDUViewModel PDUViewModel => _pduViewModel;
    public MTQ22ViewModel MTQ22ViewModel => _mtq22ViewModel;
    public IEnumerable<DeviceAdapter> DeviceCollection => SelectedChild?.DeviceCollection;

    /// <summary>
    /// A deserialization error leaves TreeNodes null and only shows a warning, so bound controls
    /// see no nodes.
    /// </summary>
    private void initViewModel()
    {
      // Deserialize manual device data
      try
      {
        var json = AppSettings.Default.ManualDeviceDataJson;
        TreeNodes = JsonConvert.DeserializeObject<ManualDeviceData[]>(json);
      }
      catch (Exception)
      {
        MessageService.ShowWarning(SmartVisionLocals.FailedToLoadManualData);
      }
    }

    private void initChildViewModels()
    {
      _singleDeviceViewModel = new ManualDeviceViewModel(_parent);
      _pm556ViewModel = new PM556ViewModel(_parent);
      _pduViewModel = new PDUViewModel(_parent);
      _mtq22ViewModel = new MTQ22ViewModel(_parent);
    }

    /// <summary>
    /// A null node or SlaveId gives no child. Slave IDs 267, 318 and 307 pick the PM556, PDU and
    /// MTQ22 views, and any other ID falls back to the single-device view.
    /// </summary>
    private ManualDeviceViewModel getChildByNode(ManualDeviceData node)
    {
      if (node?.SlaveId == null)
        return null;
      if (node.SlaveId.Value == 267)
        return _pm556ViewModel;
      if (node.SlaveId.Value == 318)
        return _pduViewModel;
      if (node.SlaveId.Value == 307)
        return _mtq22ViewModel;
      return _singleDeviceViewModel;
    }

    private void onSelectedNodeChanged()
    {
      _selectedChild = getChildByNode(_selectedNode);
      if (_selectedChild != null)
        _selectedChild.Device = getDeviceByNode(_selectedNode);
      riseSelectedNodeChanged();
    }

    private Device getDeviceByNode(ManualDeviceData node)
    {
      if (node == null || node.SlaveId == null)
        return null;

      var device = node != null ? DeviceFactory.Build(node.SlaveId.Value) : null;
      if (device == null)
        return null;

      var map = device.ModbusMap;
      // A DefaultIpAddress of "hub" in any letter case, e.g. "HUB", is replaced by the current
      // hub's IpAddress, which is null when there is no hub. A missing slave address defaults to
      // 1.
      var protocol = new ModbusTcpProtocol
      {
        HostName = "hub".Equals(node?.DefaultIpAddress, StringComparison.InvariantCultureIgnoreCase) ? Hub?.IpAddress : node?.DefaultIpAddress,
        SlaveAddress = node?.DefaultSlaveAddress ?? 1
      };

      map.Protocol = protocol;
      device.DType = node.DType;
      device.DisplayName = node.DisplayName;
      return device;
    }

    private void riseSelectedNodeChanged()
    {
      OnPropertyChanged(nameof(SelectedNode));
      OnPropertyChanged(nameof(SelectedChild));
      // DeviceCollection is read through SelectedChild, so it must be notified again whenever the
      // child changes.
      OnPropertyChanged(nameof(DeviceCollection));
    }
  }
}
