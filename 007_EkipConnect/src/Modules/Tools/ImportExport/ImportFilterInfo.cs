/*
 * Holds the per-page choices for the import filter dialog. Each ImportFilterInfo pairs a page
 * name, fixed at construction, with an AllowImport flag. The collection adds bulk adding and
 * select-all or unselect-all over those flags.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class ImportFilterInfo : ViewModelBase
    {
        public ImportFilterInfo(string name)
        {
            PageName = name;
        }

        /// <summary>
        /// Pages start selected, so confirming without changes imports every listed page.
        /// </summary>
        protected bool _allowImport = true;
        public bool AllowImport
        {
            get { return _allowImport; }
            set { SetProperty(ref _allowImport, value); }
        }

        public string PageName { get; private set; }
    }

    public class ImportFilterInfoCollection : BindingList<ImportFilterInfo>
    {
        public void AddRange(System.Collections.Generic.IEnumerable<ImportFilterInfo> items)
        {
            foreach (ImportFilterInfo item in items)
            {
                Add(item);
            }
        }

        public void SelectAll()
        {
            foreach (ImportFilterInfo item in this)
            {
                item.AllowImport = true;
            }
        }

        public void UnselectAll()
        {
            foreach (ImportFilterInfo item in this)
            {
                item.AllowImport = false;
            }
        }
    }
}
