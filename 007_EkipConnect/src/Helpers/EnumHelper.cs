using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Helpers
{
    public static class EnumHelper
    {
        private static readonly ConcurrentDictionary<string, ResourceManager> _resourceManagers =
            new ConcurrentDictionary<string, ResourceManager>();

        /// <summary>
        /// The text shown for an enum value: its DescriptionResource looked up in the localized
        /// resources, else its Description attribute, else the member name.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            var field = getField(value);
            if (field == null)
                return value.ToString();

            var resource = field.GetCustomAttribute<DescriptionResourceAttribute>();
            if (resource != null)
                return getString(resource.DescriptionKey, resource.DescriptionResource);

            var description = field.GetCustomAttribute<DescriptionAttribute>();
            return description != null ? ResourcesHelper.GetString(description.Description) : value.ToString();
        }

        /// <summary>
        /// The display name of an enum value from its DisplayResource, else the member name.
        /// </summary>
        public static string ToDisplay(this Enum value)
        {
            var resource = getField(value)?.GetCustomAttribute<DisplayResourceAttribute>();
            return resource != null ? getString(resource.DescriptionKey, resource.DescriptionResource) : value.ToString();
        }

        private static FieldInfo getField(Enum value)
        {
            return value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
        }

        /// <summary>
        /// Resource sets are the EkipConnect.Resources.Localization.&lt;name&gt; resources of the
        /// resources assembly. A missing set or key gives the key itself.
        /// </summary>
        private static string getString(string key, string resourceName)
        {
            var manager = _resourceManagers.GetOrAdd(resourceName, x =>
                new ResourceManager("EkipConnect.Resources.Localization." + x, typeof(SharedLocals).Assembly));
            try
            {
                return manager.GetString(key, SharedLocals.Culture) ?? key;
            }
            catch (MissingManifestResourceException)
            {
                return key;
            }
        }
    }
}
