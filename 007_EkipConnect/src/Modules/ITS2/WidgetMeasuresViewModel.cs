/*
 * Groups the ITS2 currents, voltages and powers views as the children of one measures widget. Each
 * child gets an Id and an upper-cased localized caption.
 */
using EkipConnect.Models.ITS2;
using EkipConnect.Resources.Localization;
using System.Drawing.Drawing2D;

namespace EkipConnect.Modules.ITS2
{
    public class WidgetMeasuresViewModel : WidgetMeasuresViewModelBase
    {
        #region Private Fields

        private readonly ITS2Base _its2;

        #endregion

        #region ViewModel Protocol

        public WidgetMeasuresViewModel(ITS2Base its2)
        {
            _its2 = its2;

            initChildViewModels();
        }

        #endregion

        /// <summary>
        /// ToUpperInvariant keeps the caption's casing the same whatever the current culture is.
        /// </summary>
        public override string Caption => SharedLocals.Measures.ToUpperInvariant();
        public override string ButtonCaption => null;

        private void initChildViewModels()
        {
            // Clearing first means the widget ends up with exactly these three children in this
            // order, whatever the list held before.
            Children.Clear();

            Children.Add(new CurrentsViewModel(_its2) { Id = "Currents", Caption = SharedLocals.Currents.ToUpperInvariant() });
            Children.Add(new VoltagesViewModel(_its2) { Id = "Voltages", Caption = SharedLocals.Voltages.ToUpperInvariant() });
            Children.Add(new PowersViewModel(_its2) { Id = "Powers", Caption = SharedLocals.Powers.ToUpperInvariant() });
        }
    }
}
