/*
 * Builds the monitoring pages for an EkipUp breaker: Measures and Events always, and Warnings and
 * Trips only when HasProtections is true, in that order. The constructor builds them once and then
 * watches Information for TripUnitType changes, rebuilding the whole list each time. ConfigurePoll
 * registers a TripUnitType poll before running the base polling setup.
 */
using EkipConnect;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class MonitoringViewModelEkipUp : MonitoringViewModelBase
    {
        private readonly EkipUp _ekipUp;

        public MonitoringViewModelEkipUp(EkipUp ekipUp)
            : base(ekipUp)
        {
            _ekipUp = ekipUp;

            initChildViewModels();
            subscribeToBreakerChanges();
        }

        private void initChildViewModels()
        {
            // Clearing first makes each rebuild replace the pages instead of appending duplicates.
            Children.Clear();
            Children.Add(new MeasuresViewModelEmax2(_ekipUp) { Id = "Measures", Caption = SharedLocals.Measures });

            if (_ekipUp.HasProtections)
            {
                Children.Add(new WarningViewModelEmax2(_ekipUp) { Id = "Warnings", Caption = SharedLocals.Warnings });
            }

            Children.Add(new EventsViewModel(_ekipUp) { Id = "Events", Caption = SharedLocals.Events });

            if (_ekipUp.HasProtections)
            {
                Children.Add(new TripsViewModel(_ekipUp) { Id = "Trips", Caption = SharedLocals.Trips });
            }

            riseChildrenCollectionChanged();
        }

        private void subscribeToBreakerChanges()
        {
            _ekipUp.Information.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_ekipUp.Information.TripUnitType))
                {
                    initChildViewModels();
                }
            };
        }

        public override void ConfigurePoll()
        {
            _ekipUp.Information.PollProperty(nameof(_ekipUp.Information.TripUnitType), null);

            base.ConfigurePoll();
        }
    }
}
