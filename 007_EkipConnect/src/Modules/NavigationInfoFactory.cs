/*
 * Builds the side navigation entries for a connected device and picks the page to open first.
 * GetNavigationInfos tests the device type in an if/else chain. The first matching branch supplies
 * a fixed list of pages, each with a localized caption, an embedded image and a module name. A
 * Classic View entry is then appended when nothing matched or when the permission allows it.
 * GetFirstPageName reuses that list, except for TruOne devices, which always open in Classic View.
 * The result depends on the device type, the trip unit type string and, for TruOne Touch, the
 * current role.
 */
namespace EkipConnect.Modules
{
    using System.Collections.Generic;
    using System.Linq;
    using EkipConnect.Helpers;
    using EkipConnect.Models;
    using EkipConnect.Models.Ekit;
    using EkipConnect.Models.InSiteProM;
    using EkipConnect.Models.ITS2;
    using EkipConnect.Models.M4M;
    using EkipConnect.Models.TruOne;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Permission;
    using EkipConnect.Services.Profiling;

    /// <summary>
    /// Stateless. Each call builds new NavigationInfo objects and loads their images again.
    /// </summary>
    public static class NavigationInfoFactory
    {
        /// <summary>
        /// Branch order matters. A device matching several types gets only the list of the first
        /// branch that tests true. The order of entries within a branch is the order of the
        /// returned array.
        /// </summary>
        public static NavigationInfo[] GetNavigationInfos(Device device)
        {
            // Starts empty. If no branch below matches, it stays empty, which forces the Classic
            // View entry at the end.
            List<NavigationInfo> navigationInfos = new List<NavigationInfo>();

            // An EkipTouch that is also an SSCBTripUnit is kept out of this branch and goes on to
            // the later checks. Every device here gets all six pages: Dashboard, Information,
            // Configuration, Monitoring, Protections and Modules.
            if ((device is EkipTouch && !(device is SSCBTripUnit)) || device is EkipLcd || device is EkipDip || device is XT24 || device is XT5 || device is XT7)
            {
                navigationInfos.AddRange(
                new[]
                {
                    new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                    new NavigationInfo { Text = SharedLocals.Information, Image = ImageHelper.GetImageFromResources("BlackBar.Information.png"), Visible = true, ModuleName = "Information" },
                    new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                    new NavigationInfo { Text = SharedLocals.Monitoring, Image = ImageHelper.GetImageFromResources("BlackBar.Bars.png"), Visible = true, ModuleName = "Monitoring" },
                    new NavigationInfo { Text = SharedLocals.Protections, Image = ImageHelper.GetImageFromResources("BlackBar.Protections.png"), Visible = true, ModuleName = "Protections" },
                    new NavigationInfo { Text = SharedLocals.Modules, Image = ImageHelper.GetImageFromResources("BlackBar.Modules.png"), Visible = true, ModuleName = "Modules" }
                });
            }
            else if (device is EkipUp || device is EkipUpPlus)
            {
                // The trip unit type string is compared exactly and case-sensitively against three
                // values. For example, "Ekip Protect+" gets the Protections page, while any other
                // string gets the five pages without it.
                if ((device as EkipUp).TripUnitType == "Ekip Protect" || (device as EkipUp).TripUnitType == "Ekip Protect+" || (device as EkipUp).TripUnitType == "Ekip Control+")
                {
                    navigationInfos.AddRange(
                        new[]
                        {
                            new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                            new NavigationInfo { Text = SharedLocals.Information, Image = ImageHelper.GetImageFromResources("BlackBar.Information.png"), Visible = true, ModuleName = "Information" },
                            new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                            new NavigationInfo { Text = SharedLocals.Monitoring, Image = ImageHelper.GetImageFromResources("BlackBar.Bars.png"), Visible = true, ModuleName = "Monitoring" },
                            new NavigationInfo { Text = SharedLocals.Protections, Image = ImageHelper.GetImageFromResources("BlackBar.Protections.png"), Visible = true, ModuleName = "Protections" },
                            new NavigationInfo { Text = SharedLocals.Modules, Image = ImageHelper.GetImageFromResources("BlackBar.Modules.png"), Visible = true, ModuleName = "Modules" }
                        });
                }
                else
                {
                    // Same order as above with Protections left out, so Modules follows Monitoring
                    // directly.
                    navigationInfos.AddRange(
                        new[]
                        {
                            new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                            new NavigationInfo { Text = SharedLocals.Information, Image = ImageHelper.GetImageFromResources("BlackBar.Information.png"), Visible = true, ModuleName = "Information" },
                            new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                            new NavigationInfo { Text = SharedLocals.Monitoring, Image = ImageHelper.GetImageFromResources("BlackBar.Bars.png"), Visible = true, ModuleName = "Monitoring" },
                            new NavigationInfo { Text = SharedLocals.Modules, Image = ImageHelper.GetImageFromResources("BlackBar.Modules.png"), Visible = true, ModuleName = "Modules" }
                        });
                }
            }
            else if (device is EkipEHub2)
            {
                // Tested ahead of EkipEHub1, so a device matching both types gets this list. The
                // Connectivity caption still opens the Communication module, Modules uses a
                // different image from the other branches, and there is no Monitoring page.
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                        new NavigationInfo { Text = SharedLocals.Information, Image = ImageHelper.GetImageFromResources("BlackBar.Information.png"), Visible = true, ModuleName = "Information" },
                        new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                        new NavigationInfo { Text = SharedLocals.Connectivity, Image = ImageHelper.GetImageFromResources("BlackBar.WiredNetwork.png"), Visible = true, ModuleName = "Communication" },
                        new NavigationInfo { Text = SharedLocals.Modules, Image = ImageHelper.GetImageFromResources("BlackBar.Module-24.png"), Visible = true, ModuleName = "Modules" }
                    });
            }
            else if (device is EkipEHub1)
            {
                // Adds IO settings under the InOut module and Communication, but no Modules page.
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                        new NavigationInfo { Text = SharedLocals.Information, Image = ImageHelper.GetImageFromResources("BlackBar.Information.png"), Visible = true, ModuleName = "Information" },
                        new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                        new NavigationInfo { Text = SharedLocals.Monitoring, Image = ImageHelper.GetImageFromResources("BlackBar.Bars.png"), Visible = true, ModuleName = "Monitoring" },
                        new NavigationInfo { Text = SharedLocals.IOSettings, Image = ImageHelper.GetImageFromResources("BlackBar.IO.png"), Visible = true, ModuleName = "InOut" },
                        new NavigationInfo { Text = SharedLocals.Communication, Image = ImageHelper.GetImageFromResources("BlackBar.WiredNetwork.png"), Visible = true, ModuleName = "Communication" }
                    });
            }
            else if (device is TruOneTouch && (RoleManager.Role == RoleType.Develop || RoleManager.Role == RoleType.DigitalUser))
            {
                // Only the Develop and DigitalUser roles get these pages. For any other role, a
                // TruOneTouch skips this branch and continues down the chain.
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                        new NavigationInfo { Text = SharedLocals.Information, Image = ImageHelper.GetImageFromResources("BlackBar.Information.png"), Visible = true, ModuleName = "Information" },
                        new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                        new NavigationInfo { Text = SharedLocals.Monitoring, Image = ImageHelper.GetImageFromResources("BlackBar.Bars.png"), Visible = true, ModuleName = "Monitoring" },
                        new NavigationInfo { Text = SharedLocals.Modules, Image = ImageHelper.GetImageFromResources("BlackBar.Modules.png"), Visible = true, ModuleName = "Modules" }
                    });
            }
            else if (device is M4MBase)
            {
                // M4M devices get no Information page but add IO, again under the InOut module,
                // and Notifications.
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" },
                        new NavigationInfo { Text = SharedLocals.Configuration, Image = ImageHelper.GetImageFromResources("BlackBar.Configuration.png"), Visible = true, ModuleName = "Configuration" },
                        new NavigationInfo { Text = SharedLocals.Monitoring, Image = ImageHelper.GetImageFromResources("BlackBar.Bars.png"), Visible = true, ModuleName = "Monitoring" },
                        new NavigationInfo { Text = SharedLocals.IO, Image = ImageHelper.GetImageFromResources("BlackBar.IO.png"), Visible = true, ModuleName = "InOut" },
                        new NavigationInfo { Text = SharedLocals.Notifications, Image = ImageHelper.GetImageFromResources("BlackBar.Notifications.png"), Visible = true, ModuleName = "Notifications" }
                    });
            }
            else if (device is InSiteProMBase)
            {
                // InSiteProMBase, ITS2Base and EkitBase devices get the Dashboard alone, plus
                // Classic View only when the permission grants it.
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" }
                    });
            }
            else if (device is ITS2Base)
            {
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" }
                    });
            }
            else if (device is EkitBase)
            {
                navigationInfos.AddRange(
                    new[]
                    {
                        new NavigationInfo { Text = SharedLocals.Dashboard, Image = ImageHelper.GetImageFromResources("BlackBar.Dashboard.png"), Visible = true, ModuleName = "Dashboard" }
                    });
            }

            // Classic View is always last. It is added when the list is empty, so the result never
            // has zero entries, or when the black bar permission allows it. For example, an
            // ITS2Base device with the permission off yields just Dashboard, and a device matching
            // no branch yields just Classic View.
            if (!navigationInfos.Any() || PermissionManager.BlackBar.AllowClassicView)
            {
                navigationInfos.Add(
                   new NavigationInfo { Text = SharedLocals.ClassicView, Image = ImageHelper.GetImageFromResources("BlackBar.Pages.png"), Visible = true, ModuleName = "ClassicView" });
            }

            // Returns a new array on each call, so changing it does not affect later calls.
            return navigationInfos.ToArray();
        }

        /// <summary>
        /// Returns the module name to open first for the device.
        /// </summary>
        internal static string GetFirstPageName(Device device)
        {
            // TruOneBase devices open Classic View regardless of role or of the list
            // GetNavigationInfos would build.
            if (device is TruOneBase)
            {
                return "ClassicView";
            }

            // The list is never empty, so this yields the first entry's module name: Dashboard for
            // every device that matches a branch, ClassicView otherwise. The whole list, images
            // included, is built just to read that one name.
            return GetNavigationInfos(device).FirstOrDefault()?.ModuleName;
        }
    }
}
