/*
 * Saves a system project as a single .cl package and opens one back into a project. Save builds a
 * hidden folder at the project's FolderPath holding Settings.json, an images folder and the model
 * XML, plain or encrypted. It then zips that folder beside itself and deletes it. Open reverses
 * this: it extracts the package next to itself and reads the settings to find the images folder
 * and model file. It checks that both resolve inside the extracted folder, deserializes the
 * project, and removes the extracted folder whether reading succeeds or throws.
 */
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.CustomLogic;
using EkipConnect.Services.Encrypting;
using Newtonsoft.Json;
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace EkipConnect.Models.CustomLogic
{
    public static class CustomLogicFile
    {        
        private const string SETTINGS_FILE_NAME = "Settings.json";

        public const string CUSTOMLOGIC_FILE_EXTENSION = ".cl";

        /// <summary>
        /// Uses default settings, whose Encrypted flag comes from the application setting.
        /// </summary>
        public static bool Save(SystemProject systemProject) => Save(systemProject, new CustomLogicFileSettings());

        public static bool Save(SystemProject systemProject, CustomLogicFileSettings fileSettings)
        {
            try
            {
                var projectFolderPath = systemProject.FolderPath;

                Directory.CreateDirectory(projectFolderPath);

                var directoryInfo = new DirectoryInfo(projectFolderPath);

                directoryInfo.Attributes = directoryInfo.Attributes | FileAttributes.Hidden;

                var fileSettingsText = JsonConvert.SerializeObject(fileSettings);

                File.WriteAllText(Path.Combine(projectFolderPath, SETTINGS_FILE_NAME), fileSettingsText);

                ImagesFolderPopulator.WriteImagesFolder(systemProject, Path.Combine(projectFolderPath, fileSettings.ImagesFolderName));

                var systemProjectXmlData = ProjectSerializer.SystemProjectToXml(systemProject);

                // With default settings this is the folder path plus \Model.xml, or \Model.enc
                // when encrypted.
                var modelFilePath = $"{Path.Combine(projectFolderPath, fileSettings.ModelFileName)}.{fileSettings.ModelFileExtension}";

                if (!fileSettings.Encrypted)
                {
                    File.WriteAllText(modelFilePath, systemProjectXmlData);
                }
                else
                {
                    Encryption.WriteEncryptedFile(modelFilePath, systemProjectXmlData.ToString(), Encoding.Unicode);
                }

                // The package sits beside the folder: a FolderPath of C:\P\Demo gives
                // C:\P\Demo.cl.
                ZipArchiveHelper.ZipFromDirectory(projectFolderPath, $"{projectFolderPath}{CUSTOMLOGIC_FILE_EXTENSION}");

                // The folder is removed only after zipping succeeds; any earlier exception returns
                // false and leaves the folder on disk.
                Directory.Delete(projectFolderPath, true);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static SystemProject Open(string filename)
        {
            // Extracts next to the package into a folder named after it, e.g. C:\P\Demo.cl into
            // C:\P\Demo, the same path Save zips from.
            var extractFolderPath = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename));

            ZipFile.ExtractToDirectory(filename, extractFolderPath);

            var directoryInfo = new DirectoryInfo(extractFolderPath);
            directoryInfo.Attributes = directoryInfo.Attributes | FileAttributes.Hidden;

            CustomLogicFileSettings fileSettings = null;
            string systemProjectXmlData;
            string imagesFolderPath;
            string modelFilePath;

            try
            {
                var fileSettingsText = File.ReadAllText(Path.Combine(extractFolderPath, SETTINGS_FILE_NAME));

                fileSettings = JsonConvert.DeserializeObject<CustomLogicFileSettings>(fileSettingsText);

                // Both names come from the package's own settings, so they are resolved and
                // rejected with InvalidDataException if they lead outside the extracted folder.
                imagesFolderPath = ensureInsideFolder(extractFolderPath, Path.Combine(extractFolderPath, fileSettings.ImagesFolderName));

                modelFilePath = ensureInsideFolder(extractFolderPath, Path.Combine(extractFolderPath, fileSettings.ModelFileName) + "." + fileSettings.ModelFileExtension);

                if (!fileSettings.Encrypted)
                {
                    systemProjectXmlData = File.ReadAllText(modelFilePath);
                }
                else
                {
                    systemProjectXmlData = Encryption.ReadEncryptedFile(modelFilePath, Encoding.Unicode);
                }

                var systemProject = ProjectSerializer.XmlToSystemProject(systemProjectXmlData, imagesFolderPath);

                // The extracted folder is deleted in finally before the caller uses this path; a
                // later Save recreates it with CreateDirectory.
                systemProject.FolderPath = extractFolderPath;
                // The package's file name is the project's name, as Save as gives it.
                systemProject.Name = Path.GetFileNameWithoutExtension(filename);

                return systemProject;
            }
            finally
            {
                if (Directory.Exists(extractFolderPath))
                {
                    Directory.Delete(extractFolderPath, true);
                }
            }
        }

        /// <summary>
        /// Accepts the folder itself or anything under the folder plus a separator, compared
        /// case-insensitively. The separator keeps C:\P\DemoX from matching C:\P\Demo, and ..\Other
        /// resolving to C:\P\Other fails. Returns the path as given, not its full form.
        /// </summary>
        private static string ensureInsideFolder(string folderPath, string path)
        {
            var folderFullPath = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var fullPath = Path.GetFullPath(path);

            if (!string.Equals(fullPath, folderFullPath, StringComparison.OrdinalIgnoreCase) &&
                !fullPath.StartsWith(folderFullPath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("The project package refers to a path outside of its content.");
            }

            return path;
        }
    }
}
