using System;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Base of the dashboard's events widget: its children are the tabs (WidgetEventTabViewModel),
    /// each refreshed from the device's event log after a poll that read it. See all leads to the
    /// monitoring page.
    /// </summary>
    public abstract class WidgetEventsViewModelBase : WidgetViewModelBase, IPollable
    {
        private readonly IEventLogProvider _eventLogProvider;
        private int _selectedIndex;

        protected WidgetEventsViewModelBase(IEventLogProvider eventLogProvider)
        {
            _eventLogProvider = eventLogProvider;
        }

        public override string Caption => SharedLocals.Events.ToUpperInvariant();

        public override string ButtonCaption => SharedLocals.SeeAll + " >";

        public override System.Action ButtonAction => () => NavigateTo(new NavigateToInfo { Target = "Monitoring" });

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value); }
        }

        public void ConfigurePoll()
        {
            foreach (var deviceEvent in _eventLogProvider.EventLog.Events)
            {
                deviceEvent.PollValidity();
                deviceEvent.PollProperties(new PollOptions { PollType = PollType.PollAnyway });
            }
        }

        /// <summary>
        /// Subclasses subscribe it to their device's PollCompleted once their tabs exist.
        /// </summary>
        protected void pollCompleted(object sender, PollCompletedEventArgs e)
        {
            if (!_eventLogProvider.EventLog.Events.Any(x => x.InPoll))
            {
                return;
            }
            foreach (var tab in Children.OfType<WidgetEventTabViewModel>())
            {
                tab.RefreshData();
            }
            riseChildrenCollectionChanged();
        }
    }
}
