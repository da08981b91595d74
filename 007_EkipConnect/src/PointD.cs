/*
 * A mutable point whose X and Y coordinates are doubles stored as public fields.
 */
namespace EkipConnect
{
    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X;
        public double Y;
    }
}
