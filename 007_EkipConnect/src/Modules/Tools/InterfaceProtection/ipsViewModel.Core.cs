/*
 * Hosts the interface protection tool as three child pages in a fixed order: Selection at index 0,
 * Tiles at 1 and Diagram at 2. When the selection page publishes a configuration, it is pushed to
 * the tile and diagram pages, and the view returns to whichever of those two was last used.
 * Children navigate by Id through NavigateToChild, and each navigation also requests a poll. Tool
 * validity follows the AllowIps permission.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Services.Permission;
using System.Linq;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class ipsViewModel : ToolViewModel, IPollable
    {
        #region ====== P R I V A T E   F I E L D S ==================================================
        /// <summary>
        /// Starts at 0, so the Selection page is the first one shown.
        /// </summary>
        private int _selectedIndex;
        /// <summary>
        /// Remembers which editing page, Tiles or Diagram, to return to after a new configuration
        /// is chosen.
        /// </summary>
        private string _lastEditViewModel = "Tiles";

        //Child ViewModels
        private ipsSelectionViewModel _ipsSelection;
        private ipsTileViewModel _ipsTiles;
        private ipsDiagramViewModel _ipsDiagram;
        #endregion ===========================================================================================

        #region ====== P U B L I C   C O N S T U C T O R S ==========================================
        public ipsViewModel()
        {
            createChildViewModels();
            subscribeToChildMessages();
            subscribeToChanges();
        }
        #endregion ===========================================================================================

        #region ====== P U B L I C   P R O P E R T I E S ============================================
        public override bool IsValid
        {
            get { return PermissionManager.Tools.AllowIps; }
        }
        public ToolCollectionViewModel Parent
        {
            get { return ParentViewModel as ToolCollectionViewModel; }
        }
        public override bool IsShown
        {
            // True only when this tool is the selected child of a ToolCollectionViewModel that is
            // itself shown.
            get { return Parent != null && Parent.IsShown && Parent.SelectedChild == this; }
        }
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value); }
        }
        public ipsSelectionViewModel SelectionViewModel
        {
            get { return _ipsSelection; }
        }
        public ipsTileViewModel ProtectionsViewModel
        {
            get { return _ipsTiles; }
        }
        public ipsDiagramViewModel DiagramViewModel
        {
            get { return _ipsDiagram; }
        }
        /// <summary>
        /// An index outside 0 to Children.Count - 1, or a child that is not an ipsChildViewModel,
        /// gives null.
        /// </summary>
        public ipsChildViewModel SelectedChild
        {
            get
            {
                if (_selectedIndex < 0 || _selectedIndex >= Children.Count)
                    return null;
                else
                    return Children[_selectedIndex] as ipsChildViewModel;
            }
        }

        private string lastEditViewModel
        {
            get { return _lastEditViewModel ?? "Tiles"; }
            // Only "Tiles" or "Diagram" are stored, so navigating to "Selection" keeps the last
            // editing page. Example: from Diagram the user goes to Selection, the value stays
            // "Diagram", and a new configuration returns to index 2.
            set
            {
                if (value == "Tiles" || value == "Diagram")
                    _lastEditViewModel = value;
            }
        }
        #endregion ===========================================================================================

        #region ====== P R I V A T E   M E T H O D S ================================================
        private void createChildViewModels()
        {
            // A default EkipTouch supplies the initial interface protection, which the tile and
            // diagram pages share until a selection is made.
            var device = DeviceFactory.Build(DeviceFamily.EKIP_TOUCH) as EkipTouch;

            _ipsSelection = new ipsSelectionViewModel { Id = "Selection" };
            _ipsTiles = new ipsTileViewModel { Id = "Tiles", InterfaceProtection = device.InterfaceProtection };
            _ipsDiagram = new ipsDiagramViewModel { Id = "Diagram", InterfaceProtection = device.InterfaceProtection };

            // The order of these Adds fixes each page's index in SelectedIndex.
            Children.Add(_ipsSelection);
            Children.Add(_ipsTiles);
            Children.Add(_ipsDiagram);
        }
        private void subscribeToChildMessages()
        {
            _ipsSelection.NavigateToChild += (name) => { navigateToChild(name); };
            _ipsSelection.SelectedInterfaceProtectionChanged += (s, e) => { onInterfaceProtectionChanged(); };
            _ipsTiles.NavigateToChild += (name) => { navigateToChild(name); };
            _ipsDiagram.NavigateToChild += (name) => { navigateToChild(name); };
        }
        private void subscribeToChanges()
        {
            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "AllowIps")
                {
                    riseIsValidChanged();
                }
            };
        }
        /// <summary>
        /// An unknown Id is ignored and leaves the index, poll and last editing page unchanged.
        /// </summary>
        private void navigateToChild(string name)
        {
            if (Children.Any(x => x.Id == name))
            {
                int index = Children.IndexOf(Children.First(x => x.Id == name));
                SelectedIndex = index;

                requestPoll();

                lastEditViewModel = name;
            }
        }
        private void onInterfaceProtectionChanged()
        {
            // Both editing pages receive the same object, so edits on one page are visible on the
            // other.
            _ipsTiles.InterfaceProtection = _ipsSelection.SelectedInterfaceProtection;
            _ipsDiagram.InterfaceProtection = _ipsSelection.SelectedInterfaceProtection;

            navigateToChild(lastEditViewModel);
        }
        private void requestPoll()
        {
            Messenger.Default.Send(new PollMessage());
        }
        #endregion ===========================================================================================

        #region ====== P U B L I C   M E T H O D S ==================================================
        /// <summary>
        /// Forwards the poll setup only to the current child, and only if that child implements
        /// IPollable.
        /// </summary>
        public void ConfigurePoll()
        {
            if (SelectedChild != null)
                (SelectedChild as IPollable)?.ConfigurePoll();
        }
        #endregion ===========================================================================================
    }
}
