namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// Which of the two commands a file tile offers.
    /// </summary>
    public enum ImportExportKind
    {
        ImportOnly,
        ExportOnly,
        ImportAndExport
    }

    /// <summary>
    /// Where a wizard reads or writes its file.
    /// </summary>
    public enum StorageKind
    {
        Computer,
        Cloud
    }
}
