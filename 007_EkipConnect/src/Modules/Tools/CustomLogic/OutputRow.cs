/*
 * A signal row for an output signal that can be written only when the signal is a source for a
 * physical output.
 */
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OutputRow : SignalRow
    {
        private readonly OutputSignalInfo _outputSignal;

        /// <summary>
        /// Overrides the base writability rule: true only when the wrapped output signal is a
        /// physical output source.
        /// </summary>
        public override bool IsWritable => this._outputSignal.IsPhysicalOutputSource;

        public OutputRow(OutputSignalInfo outputSignal) : base(outputSignal)
        {
            this._outputSignal = outputSignal;
        }
    }
}
