/*
 * Pairs a page navigator with a page area for one device and keeps them in step: the navigator's
 * selection is pushed into the area, never the reverse. Both children filter the same device map
 * the same way and pick the default-or-first page, so they start on the same page. ConfigurePoll
 * runs the navigator's validity polling before the area's selected-page setup.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Modules
{
    public class PagesViewModel : DeviceViewModel, IPollable
    {
        #region Properties
        private readonly PageCollection _pages = new PageCollection();
        #endregion

        #region Ctors/Empty
        public PagesViewModel(Device device) : base(device)
        {
            loadPages();
            createChildrenViewModels();
            subscribeToChildrenMessages();
        }
        #endregion

        #region Properties
        public string DeviceDescriptorFileName
        {
            // Computed on each read from the device's slave id.
            get { return DeviceDescriptorManager.GetValidFileName(_device.SlaveId); }
        }

        public PageCollection Pages
        {
            get { return _pages; }
        }

        public PageNavigatorViewModel PageNavigator { get; private set; }

        public PageAreaViewModel PageArea { get; private set; }
        #endregion

        #region Methods - loading pages

        private void loadPages()
        {
            _pages.Clear();
            _pages.AddRange(_device.ModbusMap.Pages.Where(x => !x.Hidden));
        }
        #endregion

        #region Methods - view models
        private void createChildrenViewModels()
        {
            PageNavigator = new PageNavigatorViewModel(_device) { Id = "PageNavigator" };
            PageArea = new PageAreaViewModel(_device) { Id = "PageArea" };

            Children.Add(PageNavigator);
            Children.Add(PageArea);
        }

        private void subscribeToChildrenMessages()
        {
            // Setting PageArea.SelectedPage raises the area's own event and sends a PollMessage,
            // so each navigation also triggers a poll message.
            PageNavigator.SelectedPageChanged += (s, e) => PageArea.SelectedPage = PageNavigator.SelectedPage;
        }
        #endregion

        #region Polling interface
        public void ConfigurePoll()
        {
            PageNavigator.ConfigurePoll();
            PageArea.ConfigurePoll();
        }
        #endregion
    }
}
