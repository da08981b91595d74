namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// What the export settings wizard writes: the device settings, or a simulation file. The name
    /// is part of the suggested file name.
    /// </summary>
    public enum ExportType
    {
        Settings,
        Simulation
    }
}
