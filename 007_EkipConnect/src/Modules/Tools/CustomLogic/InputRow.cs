/*
 * A signal row for an input signal that also reports whether the signal is a programmable status.
 */
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class InputRow : SignalRow
    {
        private readonly InputSignalInfo _inputSignal;

        /// <summary>
        /// Read from the wrapped signal info each time it is accessed and never cached.
        /// </summary>
        public bool IsProgrammableStatus => this._inputSignal.IsProgrammableStatus;

        public InputRow(InputSignalInfo inputSignal) : base(inputSignal)
        {
            this._inputSignal = inputSignal;
        }
    }
}
