using System.IO;
using System.Linq;
using System.IO.Compression;

namespace EkipConnect.Helpers
{
    public static class ZipArchiveHelper
    {
        /// <summary>
        /// Zips the whole folder into zipFileName, replacing a file already there.
        /// </summary>
        public static void ZipFromDirectory(string sourceDirectory, string zipFileName)
        {
            if (File.Exists(zipFileName))
                File.Delete(zipFileName);

            ZipFile.CreateFromDirectory(sourceDirectory, zipFileName);
        }

        /// <summary>
        /// The folder at the top of the archive that holds all its entries, e.g. "P01" for
        /// "P01/plant.xml" and "P01/photos/1.jpg"; null when the entries do not share one.
        /// </summary>
        public static string GetParentDirectoryName(this ZipArchive archive)
        {
            var parents = archive.Entries
                .Select(x => x.FullName.Replace('\\', '/'))
                .Select(x => x.IndexOf('/') > 0 ? x.Substring(0, x.IndexOf('/')) : null)
                .Distinct()
                .ToList();
            return parents.Count == 1 ? parents[0] : null;
        }

        /// <summary>
        /// Extracts every file of the archive into the folder, overwriting files already there;
        /// without preserveFolders the entries' folders are dropped and all files land in the
        /// folder itself.
        /// </summary>
        public static void ExtractFilesToDirectory(this ZipArchive archive, string destinationDirectory, bool preserveFolders)
        {
            Directory.CreateDirectory(destinationDirectory);
            foreach (var entry in archive.Entries)
            {
                if (string.IsNullOrEmpty(entry.Name))
                    continue;

                var target = Path.GetFullPath(Path.Combine(destinationDirectory, preserveFolders ? entry.FullName : entry.Name));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                entry.ExtractToFile(target, true);
            }
        }
    }
}
