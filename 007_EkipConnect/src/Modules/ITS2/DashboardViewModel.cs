/*
 * Builds the ITS2 dashboard as a three-by-three layout holding a single measures widget. Starting
 * at row 0, column 0, with spans of 3, that widget fills the whole grid.
 */
using EkipConnect.Models.ITS2;

namespace EkipConnect.Modules.ITS2
{
    public class DashboardViewModel : DashboardViewModelBase
    {
        #region Private Fields

        private readonly ITS2Base _its2;

        #endregion

        #region ViewModel Protocol

        public DashboardViewModel(ITS2Base its2)
            : base(its2)
        {
            _its2 = its2;

            // initChildViewModels reads _its2, so it has to run after the field is set.
            initChildViewModels();
        }

        #endregion
        
        public override DashboardLayout Layout => DashboardLayout.ThreeByThree;

        private void initChildViewModels()
        {
            Children.Add(new WidgetMeasuresViewModel(_its2) { Id = "Measures", RowIndex = 0, ColumnIndex = 0, RowSpan = 3, ColumnSpan = 3 });
        }
    }
}
