/*
 * Arranges the M4M dashboard on a three-by-three grid. The real-time measures widget fills the top
 * two rows across all three columns. The bottom row holds power quality, active energy and device
 * information in columns 0, 1 and 2. Every widget receives the same device model.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class DashboardViewModel : DashboardViewModelBase
    {
        #region Private Fields
        private readonly M4MBase _m4m;
        #endregion

        #region Public Properties
        public override DashboardLayout Layout => DashboardLayout.ThreeByThree;
        #endregion

        #region Constructor
        public DashboardViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;
            initChildViewModels();
        }
        #endregion

        #region Initialization Methods
        private void initChildViewModels()
        {
            // RowSpan 2 and ColumnSpan 3 give this widget rows 0–1 of the grid; the widgets below
            // set only row 2 and a column.
            Children.Add(new WidgetMeasuresViewModel(_m4m) { Id = "Measures", RowIndex = 0, ColumnIndex = 0, RowSpan = 2, ColumnSpan = 3});
            Children.Add(new WidgetInfoPowerQualityViewModel(_m4m) { Id = "PowerQuality", RowIndex = 2, ColumnIndex = 0});
            Children.Add(new WidgetActiveEnergyViewModel(_m4m) { Id ="ActiveEnergy", RowIndex = 2, ColumnIndex = 1 });
            Children.Add(new WidgetInfoViewModel(_m4m) { Id = "Information", RowIndex = 2, ColumnIndex = 2 });
        }
        #endregion
    }
}
