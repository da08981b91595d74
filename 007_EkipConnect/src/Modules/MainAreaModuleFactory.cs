/*
 * Turns a module name into a new view for the main area. Some names build a fixed view whose Name
 * is set to the module name. The others delegate to a per-module factory and pass it the session's
 * currently selected device.
 */
using EkipConnect.Modules.EHub;
using EkipConnect.Modules.M4M;
using EkipConnect.Modules.Marketplace;
using EkipConnect.Modules.Service;
using EkipConnect.Modules.SmartVision;

namespace EkipConnect.Modules;

public static class MainAreaModuleFactory
{
    /// <summary>
    /// Matching is exact and case-sensitive on the string. An unknown name, or null, falls to the
    /// default case and returns null, which callers must handle.
    /// </summary>
    public static ModuleBase CreateModule(string moduleName)
    {
        switch (moduleName)
        {
            case "Scan":
                {
                    // Name is set to the module name because ModuleCollection keys views by Name.
                    return new ScanView {Name = moduleName};
                }
            case "Dashboard":
                {
                    // Device-dependent views are built for the device selected at the moment of
                    // the call; whether they set Name is up to their factory.
                    return DashboardViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "Information":
                {
                    return InformationViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "Configuration":
                {
                    return ConfigurationViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "Monitoring":
                {
                    return MonitoringViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "Protections":
                {
                    return new ProtectionsView {Name = moduleName};
                }
            case "Modules":
                {
                    return ModulesViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "Tools":
                {
                    return new ToolCollectionView {Name = moduleName};
                }
            case "Provisioning":
                {
                    // The key "Provisioning" builds a SmartVisionView, so the module name and the
                    // view class differ here.
                    return new SmartVisionView {Name = moduleName};
                }
            case "Communication":
                {
                    return CommunicationViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "InOut":
                {
                    return InOutViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "Notifications":
                {
                    return NotificationsViewFactory.CreateView(Session.Devices.SelectedDevice);
                }
            case "ClassicView":
                {
                    return new PagesView {Name = moduleName};
                }
            case "Marketplace":
                {
                    return new MarketplaceView {Name = moduleName};
                }
            case "Service":
                {
                    return new ServiceCollectionView {Name = moduleName };
                }
            case "Help":
                {
                    return new HelpView {Name = moduleName };
                }
            default:
                {
                    return null;
                }
        }
    }
}
