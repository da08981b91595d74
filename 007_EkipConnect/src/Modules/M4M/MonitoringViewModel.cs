/*
 * Builds the meter's monitoring page as a list of child pages, in the order they are added. Two of
 * those children are tab pages that hold their own children. The demand page, the load-profile
 * page and the energy trend page are added only when the meter exposes the matching history.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Monitoring of a meter: its real-time measures, its energies (counters and trend history),
    /// its power quality (quality measures and harmonics), its demand and its load profile.
    /// </summary>
    public class MonitoringViewModel : MonitoringViewModelBase
    {
        private readonly M4MBase _m4m;

        public MonitoringViewModel(M4MBase m4m)
            : base(m4m)
        {
            // The field is set before the children are built because initChildViewModels passes it
            // to every page it creates.
            _m4m = m4m;
            initChildViewModels();
        }

        /// <summary>
        /// Matches the Id given to the energy tab page, so that page is the one opened first.
        /// </summary>
        protected override string InitialId => "Energy";

        private void initChildViewModels()
        {
            // Clearing first means a second call replaces the pages rather than appending a
            // duplicate set.
            Children.Clear();
            Children.Add(new RealTimeViewModel(_m4m) { Id = "RealTime", Caption = SharedLocals.Realtime });
            var energy = new MonitoringTabViewModel { Id = "Energy", Caption = SharedLocals.Energy };
            energy.Children.Add(new EnergyStaticViewModel(_m4m) { Id = "Energies", Caption = SharedLocals.Energies });
            // Without a trend history the energy tab keeps a single child, the static energies.
            if (_m4m.EnergyTrendHistory != null)
                energy.Children.Add(new EnergyTrendViewModel(_m4m) { Id = "EnergyTrend", Caption = SharedLocals.DevSpecETrendHistory });
            Children.Add(energy);
            var quality = new MonitoringTabViewModel { Id = "PowerQuality", Caption = SharedLocals.PowerQuality };
            quality.Children.Add(new QualityMeasuresViewModel(_m4m) { Id = "QualityMeasures", Caption = SharedLocals.Measures });
            quality.Children.Add(new HarmonicsViewModel(_m4m) { Id = "Harmonics", Caption = SharedLocals.Harmonics });
            Children.Add(quality);
            if (_m4m.DemandHistory != null)
                Children.Add(new DemandViewModel(_m4m) { Id = "Demand", Caption = SharedLocals.Demand });
            if (_m4m.LoadProfileHistory != null)
                Children.Add(new LoadProfileViewModel(_m4m) { Id = "LoadProfile", Caption = SharedLocals.LoadProfile });
            // Raised once after every page is in place, so listeners see the finished collection
            // rather than each Add.
            riseChildrenCollectionChanged();
        }
    }
}
