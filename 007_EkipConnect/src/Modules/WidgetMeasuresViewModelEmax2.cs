/*
 * Builds the Emax2 measures widget's tabs once, in the constructor: currents always, and voltages
 * and powers only when the measure collection has them and the measuring module is active.
 * ReadProperty is called for the module flag before its value is taken.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Measures widget of an Emax2 trip unit: currents, and voltages and powers when the device
    /// measures them and its measuring module is active.
    /// </summary>
    public class WidgetMeasuresViewModelEmax2 : WidgetMeasuresViewModelBase
    {
        private readonly Emax2 _emax2;

        public WidgetMeasuresViewModelEmax2(Emax2 emax2)
        {
            _emax2 = emax2;
            initChildViewModels();
        }

        private void initChildViewModels()
        {
            _emax2.Information.ReadProperty(nameof(_emax2.Information.MeasuringModuleActive));
            var isMeasuringModuleActive = _emax2.Information.MeasuringModuleActive;

            // The order of the Adds sets the tab order, so currents is always child 0, which
            // SelectedIndex 0 shows.
            Children.Add(new CurrentsViewModelEmax2(_emax2) { Id = "Currents", Caption = SharedLocals.Currents.ToUpperInvariant() });
            if (_emax2.MeasureCollection.HasVoltages && isMeasuringModuleActive)
            {
                Children.Add(new VoltagesViewModelEmax2(_emax2) { Id = "Voltages", Caption = SharedLocals.Voltages.ToUpperInvariant() });
            }
            if (_emax2.MeasureCollection.HasPowers && isMeasuringModuleActive)
            {
                Children.Add(new PowersViewModelEmax2(_emax2) { Id = "Powers", Caption = SharedLocals.Powers.ToUpperInvariant() });
            }
        }
    }
}
