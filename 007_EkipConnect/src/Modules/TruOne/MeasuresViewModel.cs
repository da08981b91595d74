/*
 * Builds the full measures page for one TruOneBase device as ten child view models on a grid of
 * four columns and twelve rows, each item two rows high. Composite bar views for currents, each
 * source's voltages, powers, energies and pole temperatures sit beside single-value cells. Each of
 * those cells reads one measure by key through a lambda and formats it as text.
 */
using DevExpress.XtraCharts;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using System;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class MeasuresViewModel : MeasuresViewModelBase
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public MeasuresViewModel(TruOneBase truOne)
        {
            _truOne = truOne;
            initChildViewModels();
        }

        #endregion Constructors

        #region Functions

        private void initChildViewModels()
        {
            // Clearing first leaves Children holding only the ten items added below, whatever it
            // held before.
            Children.Clear();

            Children.Add(new CurrentsViewModel(_truOne) { Id = "Currents", Caption = Resources.Localization.SharedLocals.Currents.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 3, RowIndex = 0, RowSpan = 2 });
            Children.Add(new MeasureValueViewModel(_truOne, "PowerFactor", () =>
            {
                double value = _truOne.MeasureCollection["PowerFactor"].Value;
                // The value is shown with three decimals, e.g. 0.98765 becomes "0.988", and NaN
                // shows "N/A". String interpolation uses the current culture, so the decimal
                // separator can vary.
                return !double.IsNaN(value) ? $"{value:F3}" : "N/A";
            }) { Id = "PowerFactor", Caption = Resources.Localization.SharedLocals.PowerFactor.ToUpperInvariant(), ColumnIndex = 3, ColumnSpan = 1, RowIndex = 0, RowSpan = 2, BottomVisible = false });
            Children.Add(new Source1VoltagesViewModel(_truOne) { Id = "S1Voltages", Caption = Resources.Localization.SharedLocals.S1Voltages.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 3, RowIndex = 2, RowSpan = 2 });
            Children.Add(new MeasureValueViewModel(_truOne, "S1Frequency", () =>
            {
                double value = _truOne.MeasureCollection["S1Frequency"].Value;
                // The frequency is shown with one decimal and a Hz suffix, e.g. 50.04 becomes
                // "50.0 Hz".
                return $"{value:F1} Hz";
            }) { Id = "S1Frequency", Caption = Resources.Localization.SharedLocals.S1Frequency.ToUpperInvariant(), ColumnIndex = 3, ColumnSpan = 1, RowIndex = 2, RowSpan = 2, BottomVisible = false });
            Children.Add(new Source2VoltagesViewModel(_truOne) { Id = "S2Voltages", Caption = Resources.Localization.SharedLocals.S2Voltages.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 3, RowIndex = 4, RowSpan = 2 });
            Children.Add(new MeasureValueViewModel(_truOne, "S2Frequency", () =>
            {
                double value = _truOne.MeasureCollection["S2Frequency"].Value;
                return $"{value:F1} Hz";
            }) { Id = "S2Frequency", Caption = Resources.Localization.SharedLocals.S2Frequency.ToUpperInvariant(), ColumnIndex = 3, ColumnSpan = 1, RowIndex = 4, RowSpan = 2, BottomVisible = false });
            // Powers and energies span all four columns across rows 6 to 9. Each band above puts a
            // three-column bar view beside a one-column value in column 3.
            Children.Add(new PowersViewModel(_truOne) { Id = "Powers", Caption = Resources.Localization.SharedLocals.Powers.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 4, RowIndex = 6, RowSpan = 2 });
            Children.Add(new EnergiesViewModel(_truOne) { Id = "Energies", Caption = Resources.Localization.SharedLocals.Energies.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 4, RowIndex = 8, RowSpan = 2 });
            // Pole temperatures take columns 0 and 1 and device temperature takes column 2, so
            // column 3 of rows 10 and 11 stays empty.
            Children.Add(new TemperatureViewModel(_truOne) { Id = "Temperatures", Caption = Resources.Localization.SharedLocals.PoleTemperature.ToUpperInvariant(), ColumnIndex = 0, ColumnSpan = 2, RowIndex = 10, RowSpan = 2 });
            Children.Add(new MeasureValueViewModel(_truOne, "DeviceTemperature", () =>
            {
                double value = _truOne.MeasureCollection["DeviceTemperature"].Value;
                // For example, 41.26 becomes "41.3 °C" and NaN becomes "N/A".
                return !double.IsNaN(value) ? $"{value:F1} °C" : "N/A";
            }) { Id = "DeviceTemperature", Caption = Resources.Localization.SharedLocals.DeviceTemperature.ToUpperInvariant(), ColumnIndex = 2, ColumnSpan = 1, RowIndex = 10, RowSpan = 2, BottomVisible = false });
        }

        #endregion Functions
    }

    #endregion ViewModel
}
