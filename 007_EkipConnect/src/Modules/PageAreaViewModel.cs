/*
 * Shows one device page at a time. It takes the device map's non-hidden pages, builds a child view
 * model for each parameter or history page, and tracks the selected page. Changing the selection
 * raises SelectedPageChanged and then broadcasts a PollMessage. ConfigurePoll then marks only the
 * selected page's child as polled and lets that child set up its own poll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class PageAreaViewModel : DeviceViewModel, IPollable
    {
        #region Properties
        private Page _selectedPage;

        private PageCollection _pages = new PageCollection();
        #endregion

        #region Ctors/Empty

        public PageAreaViewModel(Device device) : base(device)
        {
            // Pages must be loaded before the initial selection is chosen. The field is set
            // directly, so construction raises no event and sends no PollMessage; with no visible
            // pages the selection stays null.
            loadPages();

            _selectedPage = _pages.FirstOrDefault(x => x.IsDefault) ?? _pages.FirstOrDefault();
            addChildViewModels();
        }
        #endregion

        #region Properties

        public PageCollection Pages
        {
            get { return _pages; }
            // Only the reference is replaced; the child view models built in the constructor stay
            // as they are and no change notification is raised.
            set
            {
                if (_pages != value)
                {
                    _pages = value;
                }
            }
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

        #region Methods - loading pages
        private void loadPages()
        {
            _pages.Clear();
            _pages.AddRange(_device.ModbusMap.Pages.Where(x => !x.Hidden));
        }

        private void onSelectedPageChanged()
        {
            riseSelectedPageChanged();
            restartPoll();
        }

        private void addChildViewModels()
        {
            foreach (Page page in Pages)
            {
                PageViewModel vm = createPageViewModel(page);
                // Pages other than ParamsPage and HistoryPage get no child, and a page whose Id is
                // already in Children is skipped, so there is at most one child per page Id.
                if (vm != null && vm.Id != null && !Children.Contains(vm.Id))
                {
                    Children.Add(vm);
                }
            }
        }

        private PageViewModel createPageViewModel(Page page)
        {
            if (page is ParamsPage) return new ParamsPageViewModel(_device, page as ParamsPage);
            if (page is HistoryPage) return new HistoryPageViewModel(_device, page as HistoryPage);
            return null;
        }
        #endregion

        #region Event delegation

        public event EventHandler SelectedPageChanged;
        #endregion

        #region Polling interface

        public void ConfigurePoll()
        {
            if (SelectedPage == null) return;
            if (SelectedPage.Id == null) return;
            // If the selected page has no child, such as a page that is neither a parameter nor a
            // history page, every child's Polled flag is left untouched.
            if (!Children.Contains(SelectedPage.Id)) return;

            foreach (ViewModelBase viewModel in Children)
            {
                var vm = viewModel as PageViewModel;
                // Every child is cleared first so that only the child whose Id matches the
                // selection ends up polled; that child's ConfigurePoll runs before its flag is
                // set.
                vm.Polled = false;
                if (vm.Id == SelectedPage.Id)
                {
                    vm.ConfigurePoll();
                    vm.Polled = true;
                }
            }
        }
        #endregion

        #region Methods - message sending

        private void riseSelectedPageChanged()
        {
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        private void restartPoll()
        {
            Messenger.Default.Send(new PollMessage());
        }
        #endregion
    }
}
