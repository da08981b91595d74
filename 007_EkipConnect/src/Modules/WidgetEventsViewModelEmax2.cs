/*
 * Builds the event widget for an Emax2 device as three tab view models over the same device, one
 * per event filter, and subscribes to the device's poll completion. The tabs are created right
 * after the base constructor runs, so the widget has them before any poll event can arrive.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules
{
    public class WidgetEventsViewModelEmax2 : WidgetEventsViewModelBase
    {
        private readonly Emax2 _emax2;

        public WidgetEventsViewModelEmax2(Emax2 emax2)
            : base(emax2)
        {
            _emax2 = emax2;
            initChildViewModels();
            _emax2.PollCompleted += pollCompleted;
        }

        protected void initChildViewModels()
        {
            // The All tab passes null instead of a kind array, while Trips filters on Trip and
            // Alerts groups the alarm, warning and error "on" kinds.
            Children.Add(new WidgetEventTabViewModel(_emax2, null) { Id = "All", Caption = SharedLocals.All.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_emax2, new EventKind[] { EventKind.Trip }) { Id = "Trips", Caption = SharedLocals.Trips.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_emax2, new EventKind[] { EventKind.AlarmOn, EventKind.WarningOn, EventKind.ErrorOn }) { Id = "Alerts", Caption = SharedLocals.Alerts.ToUpperInvariant() });
        }
    }
}
