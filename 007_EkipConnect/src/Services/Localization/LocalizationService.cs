using System.Globalization;
using System.IO;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Services.Localization
{
    /// <summary>
    /// Finds the translations of a device descriptor: a resx file beside the descriptor, named like it
    /// with the culture before the extension (EkipTouch.it-IT.resx, EkipTouch.it.resx).
    /// </summary>
    public static class LocalizationService
    {
        /// <summary>
        /// The resx file for the device type code in the current UI culture, or null when there is none.
        /// </summary>
        public static string FindResXFileName(int slaveId)
        {
            var descriptor = DeviceDescriptorManager.GetValidFileName(slaveId);
            if (descriptor == null)
                return null;

            for (var culture = CultureInfo.CurrentUICulture; !string.IsNullOrEmpty(culture.Name); culture = culture.Parent)
            {
                var file = Path.ChangeExtension(descriptor, culture.Name + ".resx");
                if (File.Exists(file))
                    return file;
            }
            return null;
        }
    }
}
