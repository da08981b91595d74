/*
 * Builds the Emax2 dashboard view model as a two-by-two grid of four widget view models that all
 * read the same Emax2 device.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class DashboardViewModelEmax2 : DashboardViewModelBase
    {
        private readonly Emax2 _emax2 = null;

        public DashboardViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            this._emax2 = emax2;
            // Runs after the field is set, so each widget receives the device rather than null.
            this.initChildViewModels();
        }

        protected void initChildViewModels()
        {
            Children.Add(new WidgetMeasuresViewModelEmax2(this._emax2) { Id = "Measures", RowIndex = 0, ColumnIndex = 0 });
            Children.Add(new WidgetEventsViewModelEmax2(this._emax2) { Id = "Events", RowIndex = 0, ColumnIndex = 1 });
            Children.Add(new WidgetStatusViewModelEmax2(this._emax2) { Id = "Status", RowIndex = 1, ColumnIndex = 0 });
            Children.Add(new WidgetInfoViewModelEmax2(this._emax2) { Id = "Information", RowIndex = 1, ColumnIndex = 1 });
        }
    }
}
