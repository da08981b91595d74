using System;
using System.ComponentModel;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Permission;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EkipConnect
{
    /// <summary>
    /// The current user's permissions, group by group. They are read from
    /// Settings.UserPermissionCollectionJson, which DigitalManager stores from the role manager,
    /// and read again whenever it changes; a group the document leaves out keeps its defaults.
    /// </summary>
    public static class PermissionManager
    {
        public static BlackBarPermissionGroup BlackBar { get; } = new BlackBarPermissionGroup();
        public static ToolsPermissionGroup Tools { get; } = new ToolsPermissionGroup();
        public static MarketplacePermissionGroup Marketplace { get; } = new MarketplacePermissionGroup();
        public static FirmwarePermissionGroup Firmware { get; } = new FirmwarePermissionGroup();
        public static IpsPermissionGroup Ips { get; } = new IpsPermissionGroup();

        private static PermissionGroup[] Groups => new PermissionGroup[] { BlackBar, Tools, Marketplace, Firmware, Ips };

        static PermissionManager()
        {
            Evaluate(Properties.Settings.Default.UserPermissionCollectionJson);
            Properties.Settings.Default.PropertyChanged += settings_PropertyChanged;
        }

        private static void settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Properties.Settings.Default.UserPermissionCollectionJson))
            {
                Evaluate(Properties.Settings.Default.UserPermissionCollectionJson);
            }
        }

        /// <summary>
        /// Sets every group from a permission document such as {"Tools":{"AllowCustomLogic":true}};
        /// an empty or unreadable document leaves every group at its defaults.
        /// </summary>
        public static void Evaluate(string userPermissionCollectionJson)
        {
            JObject document = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(userPermissionCollectionJson))
                {
                    document = JObject.Parse(userPermissionCollectionJson);
                }
            }
            catch (JsonException ex)
            {
                Log.Warning($"Permissions not readable: {ex.Message}");
            }

            foreach (var group in Groups)
            {
                group.ApplyDefaultValues();
                if (document?[group.Name] is JObject groupPermissions)
                {
                    JsonConvert.PopulateObject(groupPermissions.ToString(), group);
                }
            }
        }
    }
}
