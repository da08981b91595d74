/*
 * Fills the dashboard with four widget view models that share the same TruOneBase device. They sit
 * on a two-by-two grid: measures and events on row 0, status and information on row 1.
 */
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class DashboardViewModel : DashboardViewModelBase
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public DashboardViewModel(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
            // _truOne is assigned first because initChildViewModels hands it to every widget
            // constructor.
            initChildViewModels();
        }

        #endregion Constructors

        #region Functions

        private void initChildViewModels()
        {
            Children.Add(new WidgetMeasuresViewModel(_truOne) { Id = "Measures", RowIndex = 0, ColumnIndex = 0 });
            Children.Add(new WidgetEventsViewModel(_truOne) { Id = "Events", RowIndex = 0, ColumnIndex = 1 });
            Children.Add(new WidgetStatusViewModel(_truOne) { Id = "Status", RowIndex = 1, ColumnIndex = 0 });
            Children.Add(new WidgetInfoViewModel(_truOne) { Id = "Information", RowIndex = 1, ColumnIndex = 1 });
        }

        #endregion Functions
    }

    #endregion ViewModel
}
