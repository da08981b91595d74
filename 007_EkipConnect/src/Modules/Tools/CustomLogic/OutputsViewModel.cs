/*
 * Lists the project's output signals as rows, keeping only those whose minimum version the
 * selected device's software version satisfies.
 */
using EkipConnect.Models.CustomLogic;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OutputsViewModel : SignalsViewModel
    {
        private readonly SignalRowCollection _signalRows = new SignalRowCollection();

        public override SignalRowCollection SignalRows => this._signalRows;

        public OutputsViewModel()
        {
        }

        /// <summary>
        /// Clears and refills the list on each call, with one OutputRow per output signal that
        /// passes the version check.
        /// </summary>
        protected override void loadSignalsRows()
        {
            this._signalRows.Clear();

            foreach (var item in Project.InfoRepository.OutputSignals.Where(x => this.minVersionValid(x)))
            {
                this._signalRows.Add(new OutputRow(item));
            }
        }
    }
}
