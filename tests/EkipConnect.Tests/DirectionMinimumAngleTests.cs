using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class DirectionMinimumAngleTests
	{
		[Fact]
		public void DirectionalProtectionAngleDrawsItsArrows()
		{
			// The D protection page's angle chart draws the arrow of its ImageCollection at the end of
			// each axis; without that image every paint threw NullReferenceException.
			using (var angle = new DirectionMinimumAngle { Size = new Size(240, 240) })
			using (var bitmap = new Bitmap(240, 240))
			{
				var chart = angle.Controls.OfType<ChartControl>().Single();
				chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, chart.Size));
			}
		}
	}
}
