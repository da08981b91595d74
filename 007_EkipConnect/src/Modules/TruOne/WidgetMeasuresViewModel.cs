/*
 * Fills the dashboard measures widget with four bar view models over the same TruOneBase device:
 * currents, each source's voltages, and powers. Each gets an Id and an upper-cased localized
 * caption. Unlike the full measures page, this widget sets no grid positions and does not clear
 * Children first.
 */
using DevExpress.XtraCharts;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using System;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class WidgetMeasuresViewModel : WidgetMeasuresViewModelBase
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public WidgetMeasuresViewModel(TruOneBase truOne)
        {
            // This is assigned before initChildViewModels, which passes it to each child.
            _truOne = truOne;
            initChildViewModels();
        }

        #endregion Constructors

        #region Functions

        private void initChildViewModels()
        {
            Children.Add(new CurrentsViewModel(_truOne) { Id = "Currents", Caption = Resources.Localization.SharedLocals.Currents.ToUpperInvariant() });
            Children.Add(new Source1VoltagesViewModel(_truOne) { Id = "Source1Voltages", Caption = Resources.Localization.SharedLocals.S1Voltages.ToUpperInvariant() });
            Children.Add(new Source2VoltagesViewModel(_truOne) { Id = "Source2Voltages", Caption = Resources.Localization.SharedLocals.S2Voltages.ToUpperInvariant() });
            Children.Add(new PowersViewModel(_truOne) { Id = "Powers", Caption = Resources.Localization.SharedLocals.Powers.ToUpperInvariant() });
        }

        #endregion Functions
    }

    #endregion ViewModel
}
