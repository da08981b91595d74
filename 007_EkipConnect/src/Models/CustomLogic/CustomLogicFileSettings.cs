/*
 * Describes a .cl package's layout: whether the model is encrypted, the writing app's version, and
 * the model and images names, with defaults set in the constructor.
 */
using EkipConnect.Helpers;
using Newtonsoft.Json;
using System.Reflection;

namespace EkipConnect.Models.CustomLogic
{
    public class CustomLogicFileSettings
    {
        private const string MODEL_FILE_NAME = "Model";

        private const string IMAGES_FOLDER_NAME = "Images";

        public bool Encrypted { get; set; }

        public string EkipConnectVersion { get; set; }

        public string ModelFileName { get; set; }

        /// <summary>
        /// Derived from Encrypted and not written to JSON, so an opened package's extension follows
        /// its stored Encrypted flag.
        /// </summary>
        [JsonIgnore]

        public string ModelFileExtension => Encrypted ? "enc" : "xml";

        public string ImagesFolderName { get; set; }

        public CustomLogicFileSettings()
        {
            Encrypted = Settings.CustomLogic.AppSettings.Default.EncryptCustomLogicFiles;

            EkipConnectVersion = Assembly.GetExecutingAssembly().GetName().Version.ToVersionString();

            ModelFileName = MODEL_FILE_NAME;

            ImagesFolderName = IMAGES_FOLDER_NAME;
        }
    }
}
