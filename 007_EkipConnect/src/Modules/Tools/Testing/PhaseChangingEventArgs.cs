/*
 * Carries a signal name and the requested new phase for a phase change.
 */
using System;

namespace EkipConnect.Modules.Tools.Testing
{
    public class PhaseChangingEventArgs : EventArgs
    {
        public string SignalName { get; set; }
        public double NewPhase { get; set; }
    }
}
