/*
 * Sets up the event widget's tabs for an EkipUp device and subscribes pollCompleted to the
 * device's PollCompleted event. The All tab gets a null filter. Trips is added only when the
 * device has protections. Alerts combines the alarm, warning and error on-kinds. The widget
 * therefore has either two or three tabs.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System.Diagnostics.CodeAnalysis;

namespace EkipConnect.Modules.EkipUP
{
    [ExcludeFromCodeCoverage]
    public class WidgetEventsViewModel : WidgetEventsViewModelBase
    {
        private readonly EkipUp _ekipUp;

        public WidgetEventsViewModel(EkipUp ekipUp) : base(ekipUp)
        {
            _ekipUp = ekipUp;
            initChildViewModels();
            _ekipUp.PollCompleted += pollCompleted;
        }

        /// <summary>
        /// Appends without clearing Children, so a second call would add duplicate tabs.
        /// </summary>
        protected void initChildViewModels()
        {
            // Voir tout
            Children.Add(new WidgetEventTabViewModel(_ekipUp, null)
            {
                Id = "All",
                Caption = SharedLocals.All.ToUpperInvariant()
            });

            // Voir seulement les déclenchements
            if (_ekipUp.HasProtections)
            {
                Children.Add(new WidgetEventTabViewModel(_ekipUp, EventKind.Trip)
                {
                    Id = "Trips",
                    Caption = SharedLocals.Trips.ToUpperInvariant()
                });
            }

            // Voir seulement les alertes
            Children.Add(new WidgetEventTabViewModel(_ekipUp, EventKind.AlarmOn, EventKind.WarningOn, EventKind.ErrorOn)
            {
                Id = "Alerts",
                Caption = SharedLocals.Alerts.ToUpperInvariant()
            });
        }
    }
}
