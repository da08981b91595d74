using System.IO;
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
        /// Extracts every file of the archive into the folder, overwriting files already there;
        /// without preserveFolders the entries' folders are dropped and all files land in the
        /// folder itself.
        /// </summary>
        public static void ExtractFilesToDirectory(this ZipArchive archive, string destinationDirectory, bool preserveFolders)
        {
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
