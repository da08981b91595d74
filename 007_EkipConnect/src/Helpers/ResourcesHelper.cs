/*
 * Resolves strings of the form 'res:Name' to localized text from SharedLocals in its current
 * culture. Any other string, or null, is returned unchanged.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Helpers
{
    public static class ResourcesHelper
    {
        public static string GetString(string resourceName)
        {
            if (resourceName != null && resourceName.Replace(" ", "").StartsWith("res:"))
            {
                // All spaces are removed before the lookup, so 'res: Save File' looks up
                // 'SaveFile'.
                resourceName = resourceName.Replace(" ", "").Replace("res:", "").Trim();
                return SharedLocals.ResourceManager.GetString(resourceName, SharedLocals.Culture);
            }
            return resourceName;
        }
    } 
}
