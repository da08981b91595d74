using System;
using System.IO;

namespace EkipConnect.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// Copies the files of sourceDirectory into destinationDirectory, creating it, and the
        /// subfolders too when copySubDirectories is set. Existing files are overwritten.
        /// </summary>
        public static void DirectoryCopy(string sourceDirectory, string destinationDirectory, bool copySubDirectories)
        {
            var source = new DirectoryInfo(sourceDirectory);
            if (!source.Exists)
                throw new DirectoryNotFoundException(sourceDirectory);

            Directory.CreateDirectory(destinationDirectory);

            foreach (var file in source.GetFiles())
                file.CopyTo(Path.Combine(destinationDirectory, file.Name), true);

            if (!copySubDirectories)
                return;

            foreach (var directory in source.GetDirectories())
                DirectoryCopy(directory.FullName, Path.Combine(destinationDirectory, directory.Name), true);
        }

        /// <summary>
        /// A rooted path whose folder and file name hold no invalid characters.
        /// </summary>
        public static bool IsWellFormedPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                return false;

            try
            {
                var fileName = Path.GetFileName(path);
                return Path.IsPathRooted(path) && !string.IsNullOrEmpty(fileName) &&
                       fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
