using System.Collections.Generic;
using System.Windows;

namespace EkipConnect.Models.DataViewer
{
    /// <summary>
    /// The X (seconds) and Y (scaled value) points of one signal curve, in sample order.
    /// </summary>
    public class PointCollection : List<Point>
    {
    }
}
