/*
 * Keeps the list of non-hidden device pages for navigation and decides which page is selected as
 * page validity and user role change. At construction it reads the map items behind every page's
 * validity rule, then hooks each rule's RuleChanged and the static RoleManager.RoleChanged;
 * Dispose removes those handlers. ConfigurePoll asks every page of the map, hidden ones included,
 * to poll its validity, and a resulting rule change may move the selection. Selection, validity
 * and role changes are announced through SelectedPageChanged, PageValidityChanged and
 * PageAccessibilityChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules
{
    public class PageNavigatorViewModel : DeviceViewModel, IPollable
    {
        #region Properties
        private Page _selectedPage;
        private readonly PageCollection _pages = new PageCollection();
        #endregion

        #region Ctors/Empty

        public PageNavigatorViewModel(Device device) : base(device)
        {
            loadPages();
            // The default page wins, otherwise the first one. The field is set directly, so no
            // SelectedPageChanged is raised before anyone can subscribe.
            _selectedPage = _pages.FirstOrDefault(x => x.IsDefault) ?? _pages.FirstOrDefault();
            readPageRules();
            subscribeToPageChanges();
            subscribeToRoleChanges();
        }

        #endregion

        #region Methods - loading pages
        private void loadPages()
        {
            _pages.Clear();
            _pages.AddRange(_device.ModbusMap.Pages.Where(x => !x.Hidden));
        }

        private void readPageRules()
        {
            if (_device != null && _pages != null)
            {
                // The map items of all pages that have a validity rule are flattened into one read
                // request on the device's map.
                _device.ModbusMap.Read(_pages.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule).SelectMany(x => x.MapItems), null);
            }
        }

        #endregion

        #region Properties
        public PageCollection Pages
        {
            // There is no setter: the collection is filled once in the constructor, and Dispose
            // unhooks rule handlers from the same pages the constructor hooked.
            get { return _pages; }
        }

        public Page SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (_selectedPage != value)
                {
                    _selectedPage = value;
                    onSelectedPageChanged();
                }
            }
        }
        #endregion

        #region Event delegation
        public event EventHandler PageValidityChanged;

        public event EventHandler PageAccessibilityChanged;

        public event EventHandler SelectedPageChanged;
        #endregion

        #region Polling interface
        public void ConfigurePoll()
        {
            // Walks the full map rather than _pages, so hidden pages also poll their validity.
            foreach (Page page in _device.ModbusMap.Pages)
            {
                page.PollValidity();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // RoleManager is static and would otherwise hold this instance alive. Rule
                // handlers are removed as well.
                unsubscribeFromRoleChanges();
                unsubscribeFromPageChanges();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Methods - event handling

        private void subscribeToPageChanges()
        {
            if (_pages != null)
            {
                foreach (Page page in _pages.Where(x => x.ValidityRule != null))
                {
                    page.ValidityRule.RuleChanged += onPageValidityChanged;
                }
            }
        }

        private void subscribeToRoleChanges()
        {
            RoleManager.RoleChanged += onRoleChanged;
        }

        private void unsubscribeFromRoleChanges()
        {
            RoleManager.RoleChanged -= onRoleChanged;
        }

        private void unsubscribeFromPageChanges()
        {
            foreach (Page page in _pages.Where(x => x.ValidityRule != null))
            {
                page.ValidityRule.RuleChanged -= onPageValidityChanged;
            }
        }

        private void onSelectedPageChanged()
        {
            riseSelectedPageChanged();
        }

        private void riseSelectedPageChanged()
        {
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onPageValidityChanged(object sender, EventArgs e)
        {
            // Rules change on the poll, which a new selection or the navigator's rebuild restarts
            // and so waits for, so both are handed to the UI thread.
            ThreadHelper.SendOrPostToUiThread(() =>
            {
                initSelectedPage();
                risePageValidityChanged();
            });
        }

        private void onRoleChanged(object sender, EventArgs e)
        {
            // Runs on whichever thread raised RoleChanged, unlike the rule handler above, which
            // hands its work to the UI thread.
            initSelectedPage();
            risePageAccessibilityChanged();
        }

        private void initSelectedPage()
        {
            // The selection is kept while it is still among the visible pages. Otherwise the first
            // visible ParamsPage or HistoryPage replaces it, or null when there is none. Going
            // through the property raises SelectedPageChanged only when the value actually
            // differs.
            if (_selectedPage == null || !_pages.Where(x => x.Visible).Any(x => x == SelectedPage))
            {
                SelectedPage = _pages.Any(x => x.Visible && (x is ParamsPage || x is HistoryPage)) ? _pages.First(x => x.Visible && (x is ParamsPage || x is HistoryPage)) : null;
            }
        }

        private void risePageAccessibilityChanged()
        {
            PageAccessibilityChanged?.Invoke(this, EventArgs.Empty);
        }

        private void risePageValidityChanged()
        {
            PageValidityChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
