/*
 * Builds a fixed set of monitoring pages for an Emax2 breaker: Measures, Warnings, Events and
 * Trips, in that order, once in the constructor. Unlike the EkipUp version, it checks no
 * HasProtections flag and does not rebuild when the trip unit changes.
 */
using EkipConnect;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class MonitoringViewModelEmax2 : MonitoringViewModelBase
    {
        private readonly Emax2 _emax2;

        public MonitoringViewModelEmax2(Emax2 emax2)
            : base(emax2)
        {
            _emax2 = emax2;

            initChildViewModels();
        }

        private void initChildViewModels()
        {
            Children.Clear();
            Children.Add(new MeasuresViewModelEmax2(_emax2) { Id = "Measures", Caption = SharedLocals.Measures });
            Children.Add(new WarningViewModelEmax2(_emax2) { Id = "Warnings", Caption = SharedLocals.Warnings });
            Children.Add(new EventsViewModel(_emax2) { Id = "Events", Caption = SharedLocals.Events });
            Children.Add(new TripsViewModel(_emax2) { Id = "Trips", Caption = SharedLocals.Trips });
            riseChildrenCollectionChanged();
        }
    }
}
