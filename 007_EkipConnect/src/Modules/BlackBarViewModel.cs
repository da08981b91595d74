/*
 * Keeps the bar's display state (the selected device's upper-cased name, up to two info lines, its
 * LED status, its navigation entries, the visibility flags and the current module name) in step
 * with Session.Devices and PermissionManager.BlackBar. The constructor seeds everything through
 * the property setters and only then attaches the session and permission handlers. A change of
 * Device first detaches from the old device's DeviceInfo.PropertyChanged. It then recomputes the
 * text, navigation and visibility, and attaches to the new device. Setting ModuleName may collapse
 * the bar before ModuleNameChanged is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Timers;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.InSiteProM;
using EkipConnect.Modules.Tools.ImportExport;
using EkipConnect.Services;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Permission;

namespace EkipConnect.Modules;

public class BlackBarViewModel : ViewModelBase, IPollable
{
    /// <summary>
    /// Created once and refilled in place by loadNavigationInfos, so anything bound to
    /// DeviceNavigationInfos keeps the same list object for the view model's lifetime.
    /// </summary>
    private readonly NavigationInfoCollection _deviceNavigationInfos = new NavigationInfoCollection();
    private EkipConnect.Models.Device _device;
    private bool _expanded = true;
    private int _devicesCount;
    private bool _applicationNameVisible = true;
    private bool _devicesButtonVisible;
    private bool _deviceInfoVisible;
    private string _deviceName;
    private string _deviceInfo1;
    private string _deviceInfo2;
    private LedStatus _deviceStatus;
    /// <summary>
    /// Starts on "Scan", one of the names MainAreaModuleFactory.CreateModule handles.
    /// </summary>
    private string _moduleName = "Scan";
        
    public BlackBarViewModel()
    {
        // Seeding goes through the Device setter, so the first device's info is already computed
        // and its DeviceInfo events subscribed before the session handlers are attached.
        initViewModel();
        subscribeToChanges();
    }

    public Device Device
    {
        get => _device;
        set
        {
            // Reference comparison: assigning the same device again does nothing, so
            // deviceInfoPropertyChanged is never attached twice to one device.
            if (_device != value)
            {
                // Must run while _device still holds the old device, because the unsubscribe reads
                // the field.
                onDeviceChanging();
                _device = value;
                onDeviceChanged();
            }
        }
    }

    public int DevicesCount
    {
        get => _devicesCount;
        set
        {
            if (_devicesCount != value)
            {
                _devicesCount = value;
                // Only the devices button depends on the count; for example, going from 0 to 1
                // device makes DevicesButtonVisible true.
                updateVisibility();
            }
        }
    }

    public bool ApplicationNameVisible
    {
        get => _applicationNameVisible;
        set => SetProperty(ref _applicationNameVisible, value);
    }

    public bool DevicesButtonVisible
    {
        get => _devicesButtonVisible;
        set => SetProperty(ref _devicesButtonVisible, value);
    }

    public string DeviceName
    {
        get => _deviceName;
        set => SetProperty(ref _deviceName, value);
    }

    public string DeviceInfo1
    {
        get => _deviceInfo1;
        set => SetProperty(ref _deviceInfo1, value);
    }

    public string DeviceInfo2
    {
        get => _deviceInfo2;
        set => SetProperty(ref _deviceInfo2, value);
    }

    public LedStatus DeviceStatus
    {
        get => _deviceStatus;
        set => SetProperty(ref _deviceStatus, value);
    }

    public bool DeviceInfoVisible
    {
        get => _deviceInfoVisible;
        set => SetProperty(ref _deviceInfoVisible, value);
    }

    public bool Expanded
    {
        get => _expanded;
        set
        {
            // Unlike the other properties, this does not use SetProperty. It raises
            // PropertyChanged, then ExpandedChanged, then recomputes the visibility flags.
            if (_expanded != value)
            {
                _expanded = value;
                OnPropertyChanged(nameof(Expanded));
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
                updateVisibility();
            }
        }
    }

    public NavigationInfoCollection DeviceNavigationInfos => _deviceNavigationInfos;

    public string ModuleName
    {
        get => _moduleName;
        set
        {
            if (_moduleName != value)
            {
                _moduleName = value;
                onModuleNameChanged();
            }
        }
    }

    /// <summary>
    /// Read live from the permissions; its change notice comes from the AllowServiceTools handler
    /// in subscribeToChanges.
    /// </summary>
    public bool ServiceVisible => PermissionManager.BlackBar.AllowServiceTools;

    public bool HelpVisible => PermissionManager.BlackBar.AllowCleverManual;

    public event EventHandler<string> ModuleNameChanged;

    public event EventHandler ExpandedChanged;

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private void initViewModel()
    {
        DevicesCount = Session.Devices.Count;
        Device = Session.Devices.SelectedDevice;
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private void subscribeToChanges()
    {
        // Each handler writes through a setter, so a SelectedDeviceChanged that reports the same
        // device is a no-op.
        Session.Devices.ListChanged += (s, e) => { DevicesCount = Session.Devices.Count; };
        Session.Devices.SelectedDeviceChanged += (s, e) => { Device = Session.Devices.SelectedDevice; };
        Session.Devices.SelectedDevicePropertyChanged += (s, e) => { updateDeviceInfo(); };
        // Three separate handlers each react to one permission name. A change of AllowClassicView
        // rebuilds the navigation list; the other two only re-notify their visibility property.
        PermissionManager.BlackBar.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(PermissionManager.BlackBar.AllowClassicView))
            {
                loadNavigationInfos();
            }
        };
        PermissionManager.BlackBar.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(PermissionManager.BlackBar.AllowServiceTools))
            {
                OnPropertyChanged(nameof(ServiceVisible));
            }
        };
        PermissionManager.BlackBar.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(PermissionManager.BlackBar.AllowCleverManual))
            {
                OnPropertyChanged(nameof(HelpVisible));
            }
        };
    }

    private void onDeviceChanging()
    {
        unsubscribeFromDeviceChanges();
    }

    private void onDeviceChanged()
    {
        updateDeviceInfo();
        loadNavigationInfos();
        updateVisibility();
        subscribeToDeviceChanges();
    }

    private void unsubscribeFromDeviceChanges()
    {
        // No device is selected, so there is nothing to detach from; the same guard protects
        // subscribeToDeviceChanges.
        if (_device == null)
        {
            return;
        }

        _device.ModbusMap.DeviceInfo.PropertyChanged -= deviceInfoPropertyChanged;
    }

    private void subscribeToDeviceChanges()
    {
        if (_device == null)
        {
            return;
        }

        _device.ModbusMap.DeviceInfo.PropertyChanged += deviceInfoPropertyChanged;
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private void deviceInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // The device info is read on the heartbeat's thread; the menu is rebuilt on the UI thread,
        // else its elements are made where no message loop runs them.
        ThreadHelper.ThreadSafeAction(() =>
        {
            // Any of these three properties changes the bar text. TripUnitType also changes which
            // navigation entries the factory returns for the device, so it reloads them below.
            if (e.PropertyName == nameof(Device.TagName) ||
                e.PropertyName == nameof(IBreaker.BreakerType) ||
                e.PropertyName == nameof(DeviceInfo.TripUnitType))
            {
                updateDeviceInfo();
            }

            if (e.PropertyName == nameof(DeviceInfo.TripUnitType))
            {
                loadNavigationInfos();
            }
        });
    }

    private void updateDeviceInfo()
    {
        // For example, a tag "cb1" shows as "CB1" using the current culture; a null device or a
        // null tag shows an empty name.
        DeviceName = _device?.TagName != null ? _device.TagName.ToUpper(CultureInfo.CurrentCulture) : string.Empty;
        var barInfo = BarInfoFactory.GetBarInfos(_device);
        // A null or empty result leaves both lines null; a single entry fills DeviceInfo1 and
        // leaves DeviceInfo2 null.
        DeviceInfo1 = barInfo is { Length: > 0 } ? barInfo[0] : null;
        DeviceInfo2 = barInfo is { Length: > 1 } ? barInfo[1] : null;
        // With no device the LED shows Idle.
        DeviceStatus = _device != null ? _device.LedStatus : LedStatus.Idle;
    }

    private void updateVisibility()
    {
        // The application name and the device info show only while expanded, and the device info
        // also needs a device. The devices button ignores Expanded and shows whenever at least one
        // device exists.
        ApplicationNameVisible = _expanded;
        DeviceInfoVisible = _device != null && _expanded;
        DevicesButtonVisible = _devicesCount > 0;
    }

    private void loadNavigationInfos()
    {
        try
        {
            // List-changed events are muted during the clear and refill, so bound views get one
            // ResetBindings instead of one event per item. The finally re-enables them even if the
            // factory throws.
            DeviceNavigationInfos.RaiseListChangedEvents = false;
            DeviceNavigationInfos.Clear();

            if (_device != null)
            {
                DeviceNavigationInfos.AddRange(NavigationInfoFactory.GetNavigationInfos(_device));
            }
        }
        finally
        {
            DeviceNavigationInfos.RaiseListChangedEvents = true;
            DeviceNavigationInfos.ResetBindings();
        }
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private void onModuleNameChanged()
    {
        // The collapse happens before the event, so ModuleNameChanged listeners already see the
        // updated Expanded value.
        manageAutoCollapse();
        riseModuleNameChanged();
    }

    private void riseModuleNameChanged()
    {
        ModuleNameChanged?.Invoke(this, _moduleName);
    }

    private void manageAutoCollapse()
    {
        // Collapses only when switching to "Dashboard" with an InSiteProMBase device; nothing here
        // ever expands the bar again.
        if (ModuleName == "Dashboard" && Device is InSiteProMBase)
        {
            Expanded = false;
        }
    }

    public void ExpandCollapse()
    {
        // Toggles through the setter, so PropertyChanged, ExpandedChanged and the visibility
        // update all fire.
        Expanded = !Expanded;
    }

    public void ImportSettings()
    {
        // The dialog is built for Session.Devices.SelectedDevice as it stands at call time, not
        // for the cached _device.
        DialogService.ShowFlyoutDialog(
            DialogType.ImportSettings,
            new ImportSettingsViewModel(Session.Devices.SelectedDevice));
    }

    public void ExportSettings()
    {
        DialogService.ShowFlyoutDialog(
            DialogType.ExportSettings,
            new ExportSettingsViewModel(Session.Devices.SelectedDevice));
    }

    public void ImportDoc()
    {
        DialogService.ShowFlyoutDialog(
            DialogType.ImportDoc,
            new ImportDocViewModel(Session.Devices.SelectedDevice));
    }
    public void ConfigurePoll()
    {
            
    }
}
