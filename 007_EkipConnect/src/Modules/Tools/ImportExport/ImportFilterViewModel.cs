namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// The page filter dialog's model: one row a page of the file, ticked when it is to be imported.
    /// </summary>
    public class ImportFilterViewModel : ViewModelBase
    {
        public ImportFilterInfoCollection FilterInfoCollection { get; } = new ImportFilterInfoCollection();

        public void SelectAll()
        {
            FilterInfoCollection.SelectAll();
        }

        public void UnselectAll()
        {
            FilterInfoCollection.UnselectAll();
        }
    }
}
