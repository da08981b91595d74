/*
 * Holds the address of a help page for a bound view and can open a separate pop-out window that
 * shows another page. The constructor sets the starting address from the settings default and
 * subscribes to tooltip hyperlink clicks, which open the pop-out on the clicked link. Each pop-out
 * gets its own instance of this class with HasPopoutForm false, so clicks reaching that instance
 * open nothing.
 */
using System;
using EkipConnect.Services.Tooltip;

namespace EkipConnect.Modules
{
    public class HelpViewModel : ViewModelBase
    {
        /// <summary>
        /// Read from settings on every access rather than cached, so later calls see a changed
        /// setting.
        /// </summary>
        private static string defaultPageAddress => Properties.Settings.Default.ManualAddress;

        private PopoutForm _popOutForm;
        private string _pageAddress;

        public bool HasPopoutForm { get; set; } = true;

        public HelpViewModel()
        {
            initViewModel();

            initHandlers();
        }
        
        public string PageAddress
        {
            get => _pageAddress;
            set
            {
                // Listeners are notified only when the value actually changes; ReloadPage exists
                // to notify without a change.
                if (_pageAddress != value)
                {
                    _pageAddress = value;
                    OnPropertyChanged(nameof(PageAddress));
                }
            }
        }
        public string PopoutPageAddress
        {
            // Null until PopOutForm has run, then forwards to the window's hosted view.
            get => _popOutForm?.PageAddress;
            set
            {
                if (_popOutForm != null)
                    _popOutForm.PageAddress = value;
            }
        }

        public bool ShowPopoutButton => HasPopoutForm;

        public bool PopoutFormVisible => _popOutForm != null && _popOutForm.Visible;

        private void initViewModel()
        {
            // Assigns the field directly, so no change notification is raised during construction.
            _pageAddress = getMainPageByTopic("Topics");
        }

        private void initHandlers()
        {
            // The handler captures only a weak reference, so the subscription alone does not keep
            // this instance reachable; once it is collected, TryGetTarget fails and clicks are
            // ignored.
            var weakSelf = new WeakReference<HelpViewModel>(this);
            TooltipService.TooltipHyperlinkClick += (s, e) =>
            {
                if (weakSelf.TryGetTarget(out HelpViewModel target))
                    target.PopOutForm(e.Link);
            };
        }

        private string getMainPageByTopic(string topicName)
        {
            // Unknown topic names return null, which LoadTopic then assigns to PageAddress.
            switch (topicName)
            {
                case "Topics":
                    return defaultPageAddress;
                case "Training":
                    return "https://support.office.com/f1/home/?ShowNav=False&HelpID=teamstraining1&NS=MSFTTEAMS&version=16&omkt=en-us&context=%7B%22TeamsTheme%22%3A%22light%22%2C%22TeamsTenantSKU%22%3A%22enterprise%22%2C%22TeamsUserLicenseType%22%3A%22SmbNonVoice%22%2C%22AppVersionMajor%22%3A%2216%22%2C%22AppVersionMinor%22%3A%220%22%2C%22AppVersionBuild%22%3A%220%22%2C%22AppVersionUpdate%22%3A%220%22%2C%22RingId%22%3A%22general%22%2C%22HostClientType%22%3A%22web%22%7D";
                case "What's new":
                    return "https://support.office.com/f1/home/?ShowNav=False&HelpId=teamswhatsnew1&NS=MSFTTEAMS&version=16&omkt=en-us&context=%7B%22TeamsTheme%22%3A%22light%22%2C%22TeamsTenantSKU%22%3A%22enterprise%22%2C%22TeamsUserLicenseType%22%3A%22SmbNonVoice%22%2C%22AppVersionMajor%22%3A%2216%22%2C%22AppVersionMinor%22%3A%220%22%2C%22AppVersionBuild%22%3A%220%22%2C%22AppVersionUpdate%22%3A%220%22%2C%22RingId%22%3A%22general%22%2C%22HostClientType%22%3A%22web%22%7D";
                default:
                    return null;
            }
        }

        public void PopOutForm(string pageAddress = null)
        {
            // A null argument, including the default, falls back to the settings address.
            pageAddress = pageAddress ?? defaultPageAddress;
            if (HasPopoutForm)
            {
                // Any earlier window is closed before the replacement is created, so this instance
                // has at most one open pop-out.
                _popOutForm?.Close();
                _popOutForm = new PopoutForm
                {
                    ViewModel = new HelpViewModel { HasPopoutForm = false, PageAddress = pageAddress }
                };
                _popOutForm.Show();
            }
        }

        public void LoadTopic(string topicName)
        {
            PageAddress = getMainPageByTopic(topicName);
        }

        public void ReloadPage()
        {
            // Raises the notification without changing the value, so bound views reload even an
            // unchanged address.
            OnPropertyChanged(nameof(PageAddress));
        }
    }
}
