using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpressExtras;

namespace PhasorExample
{
	/// <summary>
	/// A phasor control with three phasors 120 degrees apart (an "Origin" and an "Arrow" point each),
	/// reports the point under the tip of the first and saves a picture (first argument, default phasor.png).
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			var form = new Form { Text = "Phasor example", Size = new Size(420, 420) };
			var phasors = new PhasorControl { Dock = DockStyle.Fill, AllowDrag = true };
			foreach (var p in new[] { Tuple.Create("IL1", 0.0, 1.0), Tuple.Create("IL2", 240.0, 0.8), Tuple.Create("IL3", 120.0, 0.6) })
			{
				var series = new Series(p.Item1, ViewType.PolarLine);
				series.ArgumentScaleType = ScaleType.Numerical;
				series.Points.Add(new SeriesPoint(0.0, new double[] { 0.0 }) { Tag = "Origin" });
				series.Points.Add(new SeriesPoint(p.Item2, new double[] { p.Item3 }) { Tag = "Arrow" });
				phasors.Series.Add(series);
			}
			((PolarDiagram)phasors.Diagram).AxisY.Range.SetMinMaxValues(0, 1.2);
			form.Controls.Add(phasors);
			form.Shown += (s, e) =>
			{
				Application.DoEvents();
				Point tip = ((PolarDiagram)phasors.Diagram).DiagramToPoint(0.0, 1.0).Point;
				var hit = phasors.CalcHitInfo(tip);
				Console.WriteLine("at the tip of IL1: {0} {1}", hit.Series?.Name, hit.SeriesPoint?.Tag);
				using (var bmp = new Bitmap(form.Width, form.Height))
				{
					using (var g = Graphics.FromImage(bmp))
						g.CopyFromScreen(form.Location, Point.Empty, form.Size);
					bmp.Save(args.Length > 0 ? args[0] : "phasor.png");
				}
				form.Close();
			};
			Application.Run(form);
		}
	}
}
