/*
 * Carries a signal name with the requested new amplitude and phase for one phasor change.
 */
using System;

namespace EkipConnect.Modules.Tools.Testing
{
    public class PhasorChangingEventArgs : EventArgs
    {
        public string SignalName { get; set; }
        public double NewAmplitude { get; set; }
        public double NewPhase { get; set; }
    }
}
