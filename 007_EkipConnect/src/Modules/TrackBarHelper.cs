/*
 * Converts between real values and integer track bar ticks, where tick 0 equals min and each tick
 * adds step, either for single values or for a pair mapped to a TrackBarRange.
 */
using EkipConnect.Helpers;
using System;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace EkipConnect.Modules
{
    public static class TrackBarHelper
    {
        public static int Value2Tick(double value, double min, double step)
        {
            // Rounds to the nearest tick. Example: value 2.6, min 1, step 0.5 gives 3.2, which
            // becomes tick 3; Math.Round's default rounds an exact .5 to the even tick.
            return (int)Math.Round((value - min) / step);
        }

        public static double Tick2Value(int tick, double min, double step)
        {
            // Inverse of Value2Tick: tick 3 with min 1 and step 0.5 gives 2.5, so a round trip can
            // shift a value onto the tick grid.
            return min + tick * step;
        }

        public static TrackBarRange Pair2TrackBarRange(Pair<double> pair, double min, double step)
        {
            return new TrackBarRange(Value2Tick(pair.First, min, step), Value2Tick(pair.Second, min, step));
        }

        public static Pair<double> TrackBarRange2Pair(TrackBarRange range, double min, double step)
        {
            return new Pair<double>(Tick2Value(range.Minimum, min, step), Tick2Value(range.Maximum, min, step));
        }
    }
}
