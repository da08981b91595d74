/*
 * Base for transforms whose GetPoints output stands in for a signal's raw points.
 */
namespace EkipConnect.Models.DataViewer
{
    public abstract class SignalOperator
    {
        public abstract PointCollection GetPoints(Signal signal);
    }
}
