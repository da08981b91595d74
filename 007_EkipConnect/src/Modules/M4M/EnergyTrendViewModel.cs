/*
 * Energy history view for trend data. The base class does all the loading; this class only
 * supplies the EnergyTrendHistory source, a localized description and the bar chart type.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    public class EnergyTrendViewModel : EnergyHistoricalViewModel
    {
        public EnergyTrendViewModel(M4MBase m4m)
            : base(m4m)
        {
        }

        protected override EnergyHistory History => _m4m.EnergyTrendHistory;

        public override string Description => SharedLocals.DevSpecETrendHistory;

        public override DevExpress.XtraCharts.ViewType ViewType => DevExpress.XtraCharts.ViewType.Bar;
    }
}
