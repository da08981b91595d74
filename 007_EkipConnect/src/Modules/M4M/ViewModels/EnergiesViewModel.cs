/*
 * Groups the active, reactive and apparent energy views side by side in one row, in columns 0, 1
 * and 2. Each child is built from the same device and captioned with an upper-cased localized
 * name.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class EnergiesViewModel : MeasuresViewModelBase
    {
        private readonly M4MBase _m4m;

        #region Constructor
        public EnergiesViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            initChildViewModels();
        }
        #endregion

        #region Protected methods
        private void initChildViewModels()
        {
            // Clears Children so that the list holds exactly these three entries.
            Children.Clear();

            // Each child takes a single cell; only ColumnIndex differs among the three.
            Children.Add(new ActiveEnergyViewModel(_m4m) { Id = "ActiveEnergy", Caption = SharedLocals.ActiveEnergy.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 1, RowIndex = 0, RowSpan = 1 });
            Children.Add(new ReactiveEnergyViewModel(_m4m) { Id = "ReactiveEnergy", Caption = SharedLocals.ReactiveEnergy.ToUpperInvariant(), ColumnIndex = 1, ColumnSpan = 1, RowIndex = 0, RowSpan = 1 });
            Children.Add(new ApparentEnergyViewModel(_m4m) { Id = "ApparentEnergy", Caption = SharedLocals.ApparentEnergy.ToUpperInvariant(), ColumnIndex = 2, ColumnSpan = 1, RowIndex = 0, RowSpan = 1 });
        }
        #endregion
    }
}
