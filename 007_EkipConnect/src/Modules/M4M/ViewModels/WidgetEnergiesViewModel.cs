/*
 * Wraps the combined energies view as the single child of a widget, so the energy charts can be
 * placed as one dashboard tile.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class WidgetEnergiesViewModel : WidgetMeasuresViewModelBase
    {
        private readonly M4MBase _m4m;

        #region Constructor
        public WidgetEnergiesViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            initChildViewModels();
        }
        #endregion

        #region Private Methods
        private void initChildViewModels()
        {
            // Clears first so that the widget ends up with this one child.
            Children.Clear();

            Children.Add(new EnergiesViewModel(_m4m) { Id = "Energies", Caption = SharedLocals.Energies.ToUpperInvariant() });
        }
        #endregion
    }
}
