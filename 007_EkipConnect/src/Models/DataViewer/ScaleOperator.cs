/*
 * Builds a signal's scaled curve by pairing each scaled sample with its time, and it is used as
 * one of the operators that Signal.Points can call.
 */
using System.Linq;
using System.Windows;

namespace EkipConnect.Models.DataViewer
{
    /// <summary>
    /// Multiplies each raw sample by the signal's scale factor.
    /// </summary>
    public class ScaleOperator : SignalOperator
    {
        public override PointCollection GetPoints(Signal signal)
        {
            var points = new PointCollection();
            // Only the first MaxNumSamples samples are taken, and each of the two reads copies the
            // sample buffer.
            var values = Math.Scale(signal.Samples.Take(signal.MaxNumSamples).Select(x => (double)x).ToArray(), signal.ScaleFactor);

            points.AddRange(values.Select((x, i) => new Point()
            {
                X = signal.Acquisition.GetTime(i),
                Y = x
            }));

            return points;
        }
    }
}
