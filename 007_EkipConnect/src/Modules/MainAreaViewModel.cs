/*
 * Keeps the main window's current module, builds each module's view model the first time it is
 * shown and tells the shell when the module, user name or account warning changes. Navigation
 * comes in through NavigateToInfo messages or the ModuleName setter, and each change raises
 * ModuleNameChanged and sends a PollMessage. Changing the selected device drops every
 * DeviceViewModel child and jumps to that device's first page. MainAreaViewModelFactory turns a
 * module name into a new view model, using the currently selected device for device-specific
 * modules.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Win32;
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Services.Account;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Profiling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules
{
    public class MainAreaViewModel : ViewModelBase, IPollable, INavigable
    {
        /// <summary>
        /// Holds the current child's name, which lazyLoadViewModel uses as the key into Children;
        /// null means no child is selected.
        /// </summary>
        private string _moduleName;
        private const string ideaTankUrl = "https://partnerhub.example/IdeaTank/?openModal=true&sourceId=7&reasonId=2&productId=1&productDetailId=0&productVersionId=0";

        public MainAreaViewModel()
        {
            // initViewModel writes the field directly, so the starting "Scan" module raises no
            // change event and sends no poll.
            initViewModel();
            registerHandlers();
            subscribeToMessages();
        }

        #region SHELL

        public event EventHandler<string> DisposeModule;
        public event EventHandler<string> ModuleNameChanged;
        public event EventHandler UserNameChanged;
        public event EventHandler UserWarningChanged;
        public string ModuleName
        {
            get => _moduleName;
            // The equality check means setting the same name twice raises no event and sends no
            // poll; navigateToFirstPage clears the name first to get around this.
            set
            {
                if (_moduleName != value)
                {
                    _moduleName = value;
                    onModuleNameChanged();
                }
            }
        }
        public string UserName
        {
            get
            {
                // With no account the label shows the localized login text instead of a user name.
                if (!EkipConnectAccount.Instance.AccountPresent)
                {
                    return SharedLocals.Login;
                }

                return EkipConnectAccount.Instance.UserName;
            }
        }
        public bool UserWarning => AccountExpired || RoleManager.RoleNearToExpire;
        public bool AccountExpired => EkipConnectAccount.Instance.AccountExpired;
        public override bool IsShown => true;
        /// <summary>
        /// Each read may create the child, so reading this property, even from ConfigurePoll, can
        /// build a view model.
        /// </summary>
        public ViewModelBase SelectedChild => lazyLoadViewModel(_moduleName);

        private void initViewModel()
        {
            _moduleName = "Scan";
            //preload some viewmodels
            lazyLoadViewModel("Help");
        }
        private void registerHandlers() => DevExpress.Mvvm.MessengerExtensions.Register<NavigateToInfo>(Messenger.Default, this, NavigateTo);
        private void subscribeToMessages()
        {
            Session.Devices.SelectedDeviceChanged += (s, e) =>
            {
                // ToList takes a copy first, so removing items from Children does not change the
                // sequence being looped over.
                foreach (DeviceViewModel viewModel in Children.OfType<DeviceViewModel>().ToList())
                {
                    Children.Remove(viewModel);
                    // Raised once per removed child with its Id, so listeners can release whatever
                    // they hold for that module.
                    DisposeModule?.Invoke(this, viewModel.Id);
                }
                navigateToFirstPage(Session.Devices.SelectedDevice);
            };
            // Both handlers go through ThreadHelper.ThreadSafeAction before raising the shell
            // events.
            EkipConnectAccount.Instance.AccountChanged += (s, e) => ThreadHelper.ThreadSafeAction(onAccountChanged);
            RoleManager.RoleInfoChanged += (s, e) => ThreadHelper.ThreadSafeAction(onRoleInfoChanged);
        }
        private void onAccountChanged()
        {
            UserNameChanged?.Invoke(this, EventArgs.Empty);
            UserWarningChanged?.Invoke(this, EventArgs.Empty);
        }
        private void onRoleInfoChanged() => UserWarningChanged?.Invoke(this, EventArgs.Empty);
        private ViewModelBase lazyLoadViewModel(string childName)
        {
            if (childName == null) return null;
            // Children is looked up by name, so a module is created once and reused until it is
            // removed from Children.
            if (!Children.Contains(childName))
            {
                ViewModelBase viewModel = MainAreaViewModelFactory.CreateViewModel(childName);
                if (viewModel != null)
                {
                    // The factory returns null for an unknown name, and then nothing is added.
                    Children.Add(viewModel);
                }
            }
            return Children[childName];
        }
        private void navigateToFirstPage(Models.Device device)
        {
            // A null device, or a current module of "Provisioning" or "Service", leaves the
            // current page as it is.
            if (!canNavigateToFirstPage(device))
            {
                return;
            }
            // Clearing the name first makes the later assignment count as a change. For example,
            // if the current module is "Dashboard" and the new device's first page is also
            // "Dashboard", ModuleNameChanged still fires and a fresh child is built for the
            // removed one. If no first page is found, the name stays null.
            ModuleName = null;
            string firstPageName = NavigationInfoFactory.GetFirstPageName(device);
            if (!string.IsNullOrEmpty(firstPageName))
            {
                ModuleName = firstPageName;
            }
        }
        private bool canNavigateToFirstPage(Models.Device device) => device != null && ModuleName != "Provisioning" && ModuleName != "Service";
        private void onModuleNameChanged()
        {
            ModuleNameChanged?.Invoke(this, _moduleName);
            // Each module change asks pollers to set up again for the new selection.
            Messenger.Default.Send(new PollMessage());
        }
        private bool isIeVersionSupported()
        {
            var reg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer");
            // If the key or the value is missing, the text ends up empty or unparsable, and the
            // method returns false.
            var version = Convert.ToString(reg?.GetValue("svcVersion"), CultureInfo.InvariantCulture);
            if (version == null)
                return false;

            var arr = version.Split('.');
            if (arr == null || arr.Length == 0)
                return false;

            // Only the part before the first dot counts. For example, "11.0.9600" gives 11, and 11
            // > 9 returns true, while "9.0" returns false.
            if (Int32.TryParse(arr[0], out int majorVersion))
                return majorVersion > 9;
            return false;
        }

        public void NavigateTo(NavigateToInfo info)
        {
            // The target is selected first, so SelectedChild builds or fetches that module before
            // any nested step is passed on.
            ModuleName = info.Target;
            if (SelectedChild is INavigable navigable && info.Next != null)
            {
                // Info.Next is passed down the chain, so each INavigable child takes the next step
                // of a multi-level route.
                navigable.NavigateTo(info.Next);
            }
        }

        #endregion

        public void ShowOptions()
        {
            Telemetry.TrackPage("Options", null);
            DialogService.ShowRightPane(DialogType.Options, null, "Ekip Connect");
        }

        public void ShowAccount()
        {
            if (EkipConnectAccount.Instance.AccountPresent)
            {
                DialogService.ShowRightPane(DialogType.Account, new AccountViewModel(), SharedLocals.MyAccount);
            }
            else
            {
                // Login is not tried when the version check fails; the user sees a warning
                // instead.
                if (!isIeVersionSupported())
                {
                    MessageService.ShowWarning(SharedLocals.LoginIEunsupportedWarning);
                    return;
                }
                // A warning appears only when login fails and the account gives a non-empty error
                // message; a failure with no message is silent.
                if (!EkipConnectAccount.Instance.Login() && !String.IsNullOrEmpty(EkipConnectAccount.Instance.ErrorMessage))
                {
                    MessageService.ShowWarning(EkipConnectAccount.Instance.ErrorMessage);
                }
            }
        }

        public void NavigateToIdeaTank() => System.Diagnostics.Process.Start(ideaTankUrl);

        public void ShowNotifications() => DialogService.ShowRightPane(DialogType.Notifications, new NotificationsViewModel(), SharedLocals.Notifications);

        public void ConfigurePoll()
        {
            // Poll setup goes to the selected child only if it implements IPollable.
            if (SelectedChild != null && SelectedChild is IPollable selectedPollable)
            {
                selectedPollable.ConfigurePoll();
            }
        }
    }

    public static class MainAreaViewModelFactory
    {
        /// <summary>
        /// Maps a module name to a new view model and returns null for unknown names.
        /// Device-specific modules are built from the device that is selected when they are first
        /// requested.
        /// </summary>
        public static ViewModelBase CreateViewModel(string moduleName)
        {
            switch (moduleName)
            {
                case "Scan":
                    return new ScanViewModel { Id = moduleName };
                case "Dashboard":
                    return DashboardViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "Information":
                    return InformationViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "Configuration":
                    return ConfigurationViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "Monitoring":
                    return MonitoringViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "Protections":
                    return ProtectionsViewModelFactory.Create(Session.Devices.SelectedDevice);
                case "Modules":
                    return ModulesViewModelFactory.Create(Session.Devices.SelectedDevice);
                case "Tools":
                    return new ToolCollectionViewModel { Id = moduleName };
                case "Communication":
                    return EHub.CommunicationViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "InOut":
                    return EHub.InOutViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "Notifications":
                    return M4M.NotificationsViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                case "Provisioning":
                    return new SmartVision.SmartVisionViewModel { Id = moduleName };
                case "ClassicView":
                    return new PagesViewModel(Session.Devices.SelectedDevice) { Id = moduleName };
                case "Marketplace":
                    return new Marketplace.MarketplaceViewModel { Id = moduleName };
                case "Service":
                    return new Service.ServiceCollectionViewModel { Id = moduleName };
                case "Help":
                    return new HelpViewModel { Id = moduleName };
                default:
                    return null;
            }
        }
    }
}
