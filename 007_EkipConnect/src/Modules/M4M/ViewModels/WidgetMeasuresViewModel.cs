/*
 * Builds the real-time measurements widget from three tabbed children, currents, voltages and
 * powers, all sharing the same device model. On the dashboard it is the widget that spans the top
 * two rows.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class WidgetMeasuresViewModel : WidgetMeasuresViewModelBase
    {
        private readonly M4MBase _m4m;

        #region Properties
        public override string Caption => SharedLocals.DevSpecRTMeasurement.ToUpperInvariant();
        public override string ButtonCaption => null;
        #endregion

        #region Constructor
        public WidgetMeasuresViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            initChildViewModels();
        }
        #endregion

        #region Private Methods
        private void initChildViewModels()
        {
            // Clears first so that the widget holds only these three children.
            Children.Clear();

            // CurrentsViewModel sizes its gauges from the transformer ratios and keeps them in
            // step with the configuration.
            Children.Add(new CurrentsViewModel(_m4m) { Id = "Currents", Caption = SharedLocals.Currents.ToUpperInvariant() });
            Children.Add(new VoltagesViewModel(_m4m) { Id = "Voltages", Caption = SharedLocals.Voltages.ToUpperInvariant() });
            Children.Add(new PowersViewModel(_m4m) { Id = "Powers", Caption = SharedLocals.Powers.ToUpperInvariant() });
        }
        #endregion
    }
}
