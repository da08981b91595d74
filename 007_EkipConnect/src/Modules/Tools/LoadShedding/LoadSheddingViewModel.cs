/*
 * Hosts five load-shedding pages in Children and shows one of them through SelectedIndex. Child
 * events and external NavigateTo calls find a page by its Id, select its index and broadcast a
 * PollMessage. The entry chosen on the selection page is routed to the page matching its concrete
 * type. An adaptive entry is given to the adaptive and supervising pages as one shared instance.
 * IsValid follows the load-shedding permission and is re-announced when that permission changes,
 * and ConfigurePoll forwards to the shown page only when it is pollable.
 */
using System;
using System.Linq;
using DevExpress.Mvvm;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Resources;
using EkipConnect.Services;
using EkipConnect.Services.Permission;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class LoadSheddingViewModel : ToolViewModel, IPollable, INavigable
    {
        /// <summary>
        /// Index into Children; it starts at 0, which is the selection page because that page is
        /// added first.
        /// </summary>
        private int _selectedIndex;

        private SelectionViewModel _loadSheddingSelection;
        private BasicViewModel _loadSheddingBasic;
        private AdaptiveViewModel _loadSheddingAdaptive;
        private PredictiveViewModel _loadSheddingPredictive;
        private SupervisingViewModel _loadSheddingSupervising;

        public LoadSheddingViewModel()
        {
            // Children must exist before subscribeToChildMessages attaches handlers to their
            // events.
            createChildViewModels();
            subscribeToChildMessages();
            subscribeToChanges();
        }

        public override bool IsValid
        {
            get { return PermissionManager.Tools.AllowLoadShedding; }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value, nameof(SelectedIndex)); }
        }

        public SelectionViewModel SelectionViewModel
        {
            get { return _loadSheddingSelection; }
        }

        public BasicViewModel BasicViewModel
        {
            get { return _loadSheddingBasic; }
        }

        public AdaptiveViewModel AdaptiveViewModel
        {
            get { return _loadSheddingAdaptive; }
        }

        public PredictiveViewModel PredictiveViewModel
        {
            get { return _loadSheddingPredictive; }
        }

        public SupervisingViewModel SupervisingViewModel
        {
            get { return _loadSheddingSupervising; }
        }

        /// <summary>
        /// The Ids are the names matched by navigateToChild and NavigateTo, and the Add order fixes
        /// the indexes: Selection 0, Basic 1, Adaptive 2, Predictive 3, Supervising 4.
        /// </summary>
        private void createChildViewModels()
        {
            _loadSheddingSelection = new SelectionViewModel()
            {
                Id = "Selection"
            };

            _loadSheddingBasic = new BasicViewModel()
            {
                Id = "Basic"
            };

            _loadSheddingAdaptive = new AdaptiveViewModel()
            {
                Id = "Adaptive"
            };

            _loadSheddingPredictive = new PredictiveViewModel()
            {
                Id = "Predictive"
            };

            _loadSheddingSupervising = new SupervisingViewModel()
            {
                Id = "Supervising"
            };

            Children.Add(_loadSheddingSelection);
            Children.Add(_loadSheddingBasic);
            Children.Add(_loadSheddingAdaptive);
            Children.Add(_loadSheddingPredictive);
            Children.Add(_loadSheddingSupervising);
        }

        private void subscribeToChildMessages()
        {
            _loadSheddingSelection.NavigateToChild += (name) => { navigateToChild(name); };
            _loadSheddingSelection.SelectedLoadSheddingChanged += (s, e) => { loadSheddingSelected(); };

            _loadSheddingBasic.NavigateToChild += (name) => { navigateToChild(name); };
            _loadSheddingBasic.TryAdaptiveRequest += (s, e) => { tryAdaptive(); };

            _loadSheddingAdaptive.NavigateToChild += (name) => { navigateToChild(name); };

            _loadSheddingPredictive.NavigateToChild += (name) => { navigateToChild(name); };

            _loadSheddingSupervising.NavigateToChild += (name) => { navigateToChild(name); };
        }

        private void subscribeToChanges()
        {
            // The property name is compared as a literal string, so it must equal the permission
            // property's name for IsValid notifications to be raised.
            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "AllowLoadShedding")
                {
                    riseIsValidChanged();
                }
            };
        }

        private void navigateToChild(string name)
        {
            // An unknown name changes nothing and sends no poll; for example, "Predictive"
            // resolves to index 3, sets SelectedIndex to 3, then polls.
            if (Children.Any(x => x.Id == name))
            {
                var index = Children.IndexOf(Children.First(x => x.Id == name));
                SelectedIndex = index;
                requestPoll();
            }
        }

        private void requestPoll()
        {
            Messenger.Default.Send(new PollMessage());
        }

        private void loadSheddingSelected()
        {
            // A selection that is none of adaptive, basic or predictive leaves the current page unchanged.
            if (_loadSheddingSelection.SelectedLoadShedding == null) return;

            // The type tests run in the order adaptive, basic, predictive; the first match assigns
            // the entry, navigates and returns.
            if (_loadSheddingSelection.SelectedLoadShedding is AdaptiveLoadShedding)
            {
                // The chained assignment gives the supervising and adaptive pages the same object
                // reference, so edits on one page appear on the other.
                SupervisingViewModel.LoadShedding = AdaptiveViewModel.AdaptiveLoadShedding = _loadSheddingSelection.SelectedLoadShedding as AdaptiveLoadShedding;
                navigateToChild("Adaptive");
                return;
            }

            if (_loadSheddingSelection.SelectedLoadShedding is BasicLoadShedding)
            {
                BasicViewModel.BasicLoadShedding = _loadSheddingSelection.SelectedLoadShedding as BasicLoadShedding;
                navigateToChild("Basic");
                return;
            }

            if (_loadSheddingSelection.SelectedLoadShedding is PredictiveLoadShedding)
            {
                PredictiveViewModel.LoadShedding = _loadSheddingSelection.SelectedLoadShedding as PredictiveLoadShedding;
                navigateToChild("Predictive");
            }
        }

        private void tryAdaptive()
        {
            // Builds a new adaptive entry around a new EkipTouch. Copy receives the current basic
            // entry as source and this new entry as target. Both the adaptive and supervising
            // pages then share the result before the adaptive page is shown.
            var adaptive = new AdaptiveLoadShedding(new Models.EkipTouch());
            LoadSheddingBase.Copy(_loadSheddingBasic.BasicLoadShedding, adaptive);

            _loadSheddingAdaptive.AdaptiveLoadShedding = _loadSheddingSupervising.LoadShedding = adaptive;

            navigateToChild("Adaptive");
        }

        public void ConfigurePoll()
        {
            // Guards the indexer against a SelectedIndex outside 0 to Children.Count - 1, such as
            // -1 or 5 with five pages.
            if (_selectedIndex < 0 || _selectedIndex >= Children.Count) return;

            // A shown page that is not IPollable leaves polling unconfigured.
            if (Children[_selectedIndex] is IPollable)
            {
                (Children[_selectedIndex] as IPollable).ConfigurePoll();
            }
        }

        public void NavigateTo(NavigateToInfo info)
        {
            var target = info.Target;

            // Children is looked up by Id string here; an unknown target leaves the page and
            // polling untouched.
            if (Children.Contains(target))
            {
                ViewModelBase child = Children[target];

                var configurator = child as ConfiguratorViewModel;

                // The subscription is applied only when both conditions hold: the child is a
                // ConfiguratorViewModel and the data is a FeatureSubscription. Any other data is
                // ignored.
                if (configurator != null && info.Data is Services.LicenseProvider.FeatureSubscription)
                {
                    var subscription = info.Data as Services.LicenseProvider.FeatureSubscription;

                    configurator.Subscription = subscription;
                }

                if (target == "Adaptive")
                {
                    // The selection page is asked for a new adaptive entry, and its current
                    // selection is then cast. If that selection is not adaptive, the cast yields
                    // null and both pages receive null.
                    SelectionViewModel.NewAdaptive();

                    SupervisingViewModel.LoadShedding = AdaptiveViewModel.AdaptiveLoadShedding = SelectionViewModel.SelectedLoadShedding as AdaptiveLoadShedding;
                }

                // The index is set and the poll sent after any subscription and adaptive setup, so
                // the shown page is already prepared when it is selected.
                SelectedIndex = Children.IndexOf(child);

                requestPoll();
            }
        }
    }
}
