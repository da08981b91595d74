/*
 * Hosts the diagnostic tool's pages. It builds the child view models, then routes each child's
 * navigation requests to SelectedIndex so a child can switch the visible page by Id. The firmware
 * page exists only when the EDCSUseTPDiagnostics setting is on. IsValid follows the diagnostic
 * permission and is announced again whenever that permission changes.
 */
using System.Linq;
using EkipConnect.Services.Permission;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class DiagnosticViewModel : ToolViewModel
    {
        #region private fields
        private int _selectedIndex;
        private MainViewModel _main;
        private EDCSDiagnosticViewModel _dataPublish;
        private FirmwareDiagnosticViewModel _firmwareDiagnostic;
        #endregion

        #region cotr
        public DiagnosticViewModel()
        {
            // Children must be filled before subscribing, because subscribeToChildMessages only
            // hooks the children present at that moment.
            createChildViewModels();
            subscribeToChildMessages();
            subscribeToChanges();
        }

        #endregion

        #region public properties
        public override bool IsValid => PermissionManager.Tools.AllowDiagnostic;
        public int SelectedIndex
        {
            get => _selectedIndex;
            set => SetProperty(ref _selectedIndex, value);
        }
        public MainViewModel Main => _main;
        public EDCSDiagnosticViewModel DataPublish => _dataPublish;
        public FirmwareDiagnosticViewModel FirmwareDiagnostic => _firmwareDiagnostic;
        #endregion

        #region private methods
        private void createChildViewModels()
        {
            // Each Id is the property name, which is what NavigateTo callers pass; if Children
            // starts empty, "DataPublish" lands at index 1.
            Children.Add(_main = new MainViewModel { Id = nameof(Main) });
            Children.Add(_dataPublish = new EDCSDiagnosticViewModel { Id = nameof(DataPublish) });
            if (Settings.Diagnostic.AppSettings.Default.EDCSUseTPDiagnostics)
            {
                Children.Add(_firmwareDiagnostic = new FirmwareDiagnosticViewModel { Id = nameof(FirmwareDiagnostic) });
            }
        }

        void subscribeToChildMessages()
        {
            // Every child must be a ChildViewModel, since any other type would make the cast
            // throw.
            foreach (var child in Children)
            {
                ((ChildViewModel)child).NavigateToChild += (s, e) =>
                {
                    navigateToChild(e);
                };
            }
        }

        void subscribeToChanges()
        {
            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(PermissionManager.Tools.AllowDiagnostic))
                {
                    riseIsValidChanged();
                }
            };
        }

        void navigateToChild(string name)
        {
            // Unknown names are ignored and leave the selection unchanged; with duplicate Ids the
            // first match wins.
            if (Children.Any(x => x.Id == name))
            {
                var idx = Children.IndexOf(Children.First(x => x.Id == name));
                SelectedIndex = idx;
            }
        }
        #endregion
    }
}
