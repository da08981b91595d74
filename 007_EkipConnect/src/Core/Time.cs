using System.Diagnostics;

namespace EkipConnect.Core
{
    /// <summary>
    /// Clock of the custom logic simulation: milliseconds since the program started, the unit of
    /// the delay and pulse operators' times.
    /// </summary>
    public static class Time
    {
        private static readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        public static double GetTime() => _stopwatch.Elapsed.TotalMilliseconds;
    }
}
