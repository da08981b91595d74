/*
 * Computes two folder paths: the folder holding the running assembly, found from its code-base
 * URI, and the shared security folder under the machine-wide application-data folder where key
 * files live.
 */
using System;
using System.IO;
using System.Reflection;

namespace EkipConnectCryptingService.Helpers
{
    /// <summary>
    /// Path helper class
    /// </summary>
    public static class PathHelper
    {
        public static string AssemblyDirectory
        {
            get
            {
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                // Unescaping turns URI escapes back into characters, so a folder written
                // "My%20App" in the URI becomes "My App". GetDirectoryName then drops the file
                // name.
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }

        /// <summary>
        /// Recomputed on each access. The result is the common application-data folder followed by
        /// a fixed three-level subfolder.
        /// </summary>
        public static string SecurityPath => $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\{"DRAVEVIO\\EkipConnect3\\Security"}";
    }
}
