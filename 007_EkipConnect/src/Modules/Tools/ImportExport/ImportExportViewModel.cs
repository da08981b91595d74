namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// The File Manager tool: one tile a file kind, each with the import or export command its Kind
    /// allows.
    /// </summary>
    public class ImportExportViewModel : ToolViewModel
    {
        public ImportExportViewModel()
        {
            Tiles.Add(new SettingsTileViewModel());
            Tiles.Add(new DocTileViewModel());
            Tiles.Add(new SimulationTileViewModel());
            Tiles.Add(new SecureDigitalTileViewModel());
        }

        public TileViewModelCollection Tiles { get; } = new TileViewModelCollection();
    }
}
