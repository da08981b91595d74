/*
 * Hosts three child view models (file, commissioning, monitoring) as an indexed list and switches
 * the visible one by index. Each child raises NavigateToChild with a target Id, and the handler
 * finds that Id in Children, sets SelectedIndex and broadcasts a PollMessage through the default
 * messenger. When the file child reports a provider change, its provider is pushed into the other
 * two children before navigating to the commissioning child. Polling is delegated: ConfigurePoll
 * forwards only to the selected child, and only when it implements IPollable. IsValid follows a
 * permission flag and is re-raised when that flag changes.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using EkipConnect.Models.PowerController;
using EkipConnect.Services.Permission;
using System.Linq;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class PowerControllerViewModel : ToolViewModel, IPollable
    {
        /// <summary>
        /// Index into Children of the visible child; SelectedChild returns null when it falls
        /// outside 0..Count-1.
        /// </summary>
        private int _selectedIndex;

        public PowerControllerViewModel()
        {
            // Children must exist before subscribeToChildMessages attaches handlers to their
            // events, so this order is required.
            createChildViewModels();
            subscribeToChildMessages();
            subscribeToChanges();
        }

        public override bool IsValid
        {
            get
            {
                return PermissionManager.Tools.AllowPowerController;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }

            set
            {
                SetProperty(ref _selectedIndex, value, nameof(SelectedIndex));
            }
        }

        public ChildViewModel SelectedChild
        {
            get
            {
                // Guards against an out-of-range index; the 'as' cast also yields null if the item
                // is not a ChildViewModel.
                if (_selectedIndex < 0 || _selectedIndex >= Children.Count)
                    return null;

                return Children[_selectedIndex] as ChildViewModel;
            }
        }

        public FileViewModel FileViewModel { get; private set; }

        public CommissioningViewModel CommissioningViewModel { get; private set; }

        public MonitoringViewModel MonitoringViewModel { get; private set; }

        public ToolCollectionViewModel Parent => ParentViewModel as ToolCollectionViewModel;


        /// <summary>
        /// A hidden parent hides this tool even when the tool is the parent's selected child.
        /// </summary>
        public override bool IsShown => Parent != null && Parent.IsShown && Parent.SelectedChild == this;

        private void createChildViewModels()
        {
            // Insertion order fixes the indices: File 0, Commissioning 1, Monitoring 2. The Id
            // strings are what navigateToChild matches.
            Children.Add(FileViewModel = new FileViewModel() { Id = "File" });
            Children.Add(CommissioningViewModel = new CommissioningViewModel() { Id = "Commissioning" });

            Children.Add(MonitoringViewModel = new MonitoringViewModel() { Id = "Monitoring" });
        }

        private void subscribeToChildMessages()
        {
            FileViewModel.NavigateToChild += (s, e) => navigateToChild(e);
            FileViewModel.ProviderChanged += (s, e) => onProviderChanged();

            CommissioningViewModel.NavigateToChild += (s, e) => navigateToChild(e);
            MonitoringViewModel.NavigateToChild += (s, e) => navigateToChild(e);
        }

        private void subscribeToChanges()
        {
            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                // Filters to the one permission property that IsValid reads, so other permission
                // changes raise nothing here.
                if (e.PropertyName == nameof(PermissionManager.Tools.AllowPowerController))
                    riseIsValidChanged();
            };
        }

        private void navigateToChild(string name)
        {
            // An unknown name is ignored: the selection does not change and no poll is requested.
            if (Children.Any(x => x.Id == name))
            {
                // If Ids repeat, the first match wins; for example, "Commissioning" resolves to
                // index 1.
                var index = Children.IndexOf(Children.First(x => x.Id == name));
                SelectedIndex = index;
                requestPoll();
            }
        }

        private void requestPoll()
        {
            Messenger.Default.Send<PollMessage>(new PollMessage());
        }

        private void onProviderChanged()
        {
            // Chained assignment: the file child's provider goes to monitoring, and the same value
            // then goes to commissioning, so all three share one provider before navigation.
            CommissioningViewModel.PowerControllerProvider = MonitoringViewModel.PowerControllerProvider = FileViewModel.PowerControllerProvider;
            navigateToChild("Commissioning");
        }

        public void ConfigurePoll()
        {
            // Nothing is configured when no child is selected or when the selected child does not
            // implement IPollable.
            if (this.SelectedChild != null)
            {
                if (this.SelectedChild is IPollable pollable)
                {
                    pollable.ConfigurePoll();
                }
            }
        }
    }
}
