using System;
using System.Collections.Generic;
using System.IO;

namespace EkipConnect.Services.FileService
{
    /// <summary>
    /// Orders settings files from the oldest to the most recent by the version that ends their
    /// name ("162_1_Main1_1.10.enc" comes after "162_1_Main1_1.9.enc"); names without a version
    /// are compared as text and come first.
    /// </summary>
    public class FileComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            var versionX = version(x);
            var versionY = version(y);
            if (versionX != null && versionY != null)
            {
                return versionX.CompareTo(versionY);
            }
            if (versionX != null || versionY != null)
            {
                return versionX == null ? -1 : 1;
            }
            return string.CompareOrdinal(x, y);
        }

        private static Version version(string path)
        {
            var name = Path.GetFileNameWithoutExtension(path ?? string.Empty);
            var text = name.Substring(name.LastIndexOf('_') + 1);
            return Version.TryParse(text, out var version) ? version : null;
        }
    }
}
