namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// Where a role finds the settings file for one device kind: the folder under
    /// PathHelper.EmbeddedAtsPath and the file id its names carry.
    /// </summary>
    public class SettingsFileInfo
    {
        public int SlaveId { get; set; }
        public int? ProductId { get; set; }
        public string FilePath { get; set; }
        public string FileId { get; set; }
    }
}
