using EkipConnect.Services.Parsing.Doc;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// A DOC design file and the trip units it describes.
    /// </summary>
    public class DocFileInfo
    {
        public DocFileInfo(string fileName)
        {
            FileName = fileName;
            DeviceInfoCollection = new DocParser().Parse(fileName);
        }

        public string FileName { get; }

        public DocDeviceInfoCollection DeviceInfoCollection { get; }
    }
}
