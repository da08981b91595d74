// Stand-in for the smaller DevExpress pieces the project names (gauges, the scheduler's time zone editor and
// localizer, chart localization, printing and model palettes, data processing, grid filter info): a gauge
// control that shows its gauges' values, a time zone combo box, and plain helpers the other stand-ins use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGauges.Core.Base
{
	public interface IGauge
	{
		string Name { get; }
		void Draw(Graphics g, Rectangle bounds, Font font);
	}
}

namespace DevExpress.XtraGauges.Core.Model
{
	/// <summary>A scale of a round gauge: its value within a range.</summary>
	public class ArcScale
	{
		public float Value { get; set; }
		public float MinValue { get; set; }
		public float MaxValue { get; set; } = 100;
		public float StartAngle { get; set; } = 225;
		public float EndAngle { get; set; } = -45;
	}
}

namespace DevExpress.XtraGauges.Core.Drawing
{
	public class BaseShapeAppearance
	{
		public Color ContentColor { get; set; } = Color.SteelBlue;
		public Color BorderColor { get; set; } = Color.Gray;
	}
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
	using DevExpress.XtraGauges.Core.Base;
	using DevExpress.XtraGauges.Core.Drawing;
	using DevExpress.XtraGauges.Core.Model;

	/// <summary>A round gauge: an arc for each scale and a needle at its value.</summary>
	public class CircularGauge : IGauge
	{
		public string Name { get; set; } = "";
		public List<ArcScale> Scales { get; } = new List<ArcScale>();
		public BaseShapeAppearance Appearance { get; } = new BaseShapeAppearance();

		public void Draw(Graphics g, Rectangle bounds, Font font)
		{
			int size = Math.Min(bounds.Width, bounds.Height) - 8;
			if (size <= 0) return;
			var r = new Rectangle(bounds.X + (bounds.Width - size) / 2, bounds.Y + (bounds.Height - size) / 2, size, size);
			var center = new PointF(r.X + size / 2f, r.Y + size / 2f);
			foreach (var scale in Scales)
			{
				using (var pen = new Pen(Appearance.BorderColor, 3)) g.DrawArc(pen, r, -scale.StartAngle, scale.StartAngle - scale.EndAngle);
				float f = scale.MaxValue == scale.MinValue ? 0 : Math.Max(0, Math.Min(1, (scale.Value - scale.MinValue) / (scale.MaxValue - scale.MinValue)));
				double angle = (scale.StartAngle + f * (scale.EndAngle - scale.StartAngle)) * Math.PI / 180;
				using (var pen = new Pen(Appearance.ContentColor, 3))
					g.DrawLine(pen, center, new PointF((float)(center.X + size * 0.42 * Math.Cos(angle)), (float)(center.Y - size * 0.42 * Math.Sin(angle))));
				g.DrawString(scale.Value.ToString("G4", CultureInfo.CurrentCulture), font, Brushes.Black, center.X - 10, center.Y + size / 5f);
			}
		}
	}
}

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
	using DevExpress.XtraGauges.Core.Base;

	/// <summary>A digital gauge: its text in a box.</summary>
	public class DigitalGauge : IGauge
	{
		public string Name { get; set; } = "";
		public string Text { get; set; } = "";
		public void Draw(Graphics g, Rectangle bounds, Font font)
		{
			g.FillRectangle(Brushes.Black, bounds);
			using (var sf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
				g.DrawString(Text ?? "", new Font(FontFamily.GenericMonospace, Math.Max(8, bounds.Height / 2f), GraphicsUnit.Pixel), Brushes.LimeGreen, bounds, sf);
		}
	}
}

namespace DevExpress.XtraGauges.Win
{
	using DevExpress.XtraGauges.Core.Base;

	/// <summary>Shows its gauges side by side.</summary>
	public class GaugeControl : Control, ISupportInitialize
	{
		public GaugeControl() { SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true); }
		public List<IGauge> Gauges { get; } = new List<IGauge>();
		public void BeginInit() { }
		public void EndInit() { Invalidate(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Gauges.Count == 0) return;
			int w = Width / Gauges.Count;
			for (int i = 0; i < Gauges.Count; i++) Gauges[i].Draw(e.Graphics, new Rectangle(i * w, 0, w, Height), Font);
		}
	}
}

namespace DevExpress.XtraScheduler.Localization
{
	public static class SchedulerLocalizer
	{
		/// <summary>The text for a time zone: its display name.</summary>
		public static string GetTimeZoneText(TimeZoneInfo zone) { return zone.DisplayName; }
	}
}

namespace DevExpress.XtraScheduler.UI
{
	/// <summary>A combo box of the machine's time zones; TimeZoneId is the chosen zone's id.</summary>
	public class TimeZoneEdit : ComboBoxEdit
	{
		readonly List<TimeZoneInfo> zones = TimeZoneInfo.GetSystemTimeZones().ToList();

		public TimeZoneEdit()
		{
			foreach (var z in zones) Properties.Items.Add(Localization.SchedulerLocalizer.GetTimeZoneText(z));
		}

		public string TimeZoneId
		{
			get
			{
				var zone = zones.FirstOrDefault(z => Localization.SchedulerLocalizer.GetTimeZoneText(z) == Text);
				return zone?.Id;
			}
			set
			{
				var zone = zones.FirstOrDefault(z => z.Id == value);
				EditValue = zone == null ? null : Localization.SchedulerLocalizer.GetTimeZoneText(zone);
			}
		}
	}
}

namespace DevExpress.XtraCharts.Localization
{
	public static class ChartLocalizer
	{
		/// <summary>The name a chart shows for a series that has none.</summary>
		public static string GetSeriesName(int index) { return "Series " + (index + 1); }
	}
}

namespace DevExpress.XtraCharts.Printing
{
	/// <summary>Renders a chart to a bitmap of its size.</summary>
	public static class ChartImageRenderer
	{
		public static Bitmap Render(ChartControl chart)
		{
			var size = chart.Width > 0 && chart.Height > 0 ? chart.Size : new Size(800, 600);
			var bmp = new Bitmap(size.Width, size.Height);
			using (var g = Graphics.FromImage(bmp)) chart.DrawChart(g, new Rectangle(Point.Empty, size), true);
			return bmp;
		}
	}
}

namespace DevExpress.Charts.Model
{
	/// <summary>The colours of the built-in chart palettes.</summary>
	public static class PaletteColors
	{
		public static readonly Color[] Default = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89),
			Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70) };
		public static readonly Color[] NatureColors = { Color.FromArgb(103, 162, 57), Color.FromArgb(227, 185, 55), Color.FromArgb(212, 111, 50),
			Color.FromArgb(79, 129, 189), Color.FromArgb(150, 98, 61), Color.FromArgb(120, 160, 190) };
	}
}

namespace DevExpress.DataProcessing
{
	/// <summary>Orders two cell values: nulls first, same-type comparables by their order, others by text.</summary>
	public static class ValueComparer
	{
		public static int Compare(object v1, object v2)
		{
			if (v1 == null) return v2 == null ? 0 : -1;
			if (v2 == null) return 1;
			if (v1 is IComparable c && v1.GetType() == v2.GetType()) return c.CompareTo(v2);
			return string.Compare(Convert.ToString(v1, CultureInfo.CurrentCulture), Convert.ToString(v2, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
		}
	}
}

namespace DevExpress.XtraGrid.Filter
{
	/// <summary>A column's filter as the text of a criteria expression.</summary>
	public class ColumnFilterInfo
	{
		public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
		public string FilterString { get; private set; }
		public bool IsEmpty { get { return FilterString.Length == 0; } }
	}
}
