/*
 * Carries a signal name and the requested new amplitude for an amplitude change.
 */
using System;

namespace EkipConnect.Modules.Tools.Testing
{
    public class AmplitudeChangingEventArgs : EventArgs
    {
        public string SignalName { get; set; }
        public double NewAmplitude { get; set; }
    }
}
