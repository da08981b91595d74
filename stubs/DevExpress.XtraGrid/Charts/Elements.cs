// Stand-in for the DevExpress chart library's small elements (DevExpress.XtraCharts): enums, line, fill, label,
// title, legend, strip, constant line and palette settings that the chart control reads when it draws.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	/// <summary>
	/// Holds the chart's enums and settings objects, which only store values apart from a few
	/// internal helpers. EndInit, collection edits, palette additions and the axis value and
	/// visibility setters bump a shared static Version counter with an interlocked increment, so a
	/// chart can tell that what it draws has changed. LineStyle, FillStyleBase and MarkerBase turn
	/// their settings into GDI+ pens, brushes and paths. ChartValue reads a serialized axis value
	/// as a number, then as a date, then as text. It also turns values into doubles, with OLE
	/// Automation dates for DateTime values and days for TimeSpan values, and null when a value
	/// cannot be converted. PaletteRepository returns the "Default" palette for a null or unknown
	/// name.
	/// </summary>
	public enum ViewType { Bar, StackedBar, Point, Line, StepLine, Spline, Area, StepArea, SwiftPlot, Pie, PolarPoint, PolarLine, PolarArea, RadarPoint, RadarLine, RadarArea }
	public enum ScaleType { Qualitative, Numerical, DateTime, Auto, TimeSpan }
	public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
	public enum FillMode { Empty, Solid, Gradient, Hatch }
	public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }
	public enum AxisAlignment { Near, Far, Zero }
	public enum ChartElementVisibility { Default, Visible, Hidden }
	public enum ConstantLineTitleAlignment { Near, Far, Center }
	public enum LegendMarkerMode { Marker, CheckBox, CheckBoxAndMarker, None }
	public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
	public enum PaletteScaleMode { Repeat, Extrapolate }
	public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
	public enum PolygonGradientMode { TopToBottom, BottomToTop, LeftToRight, RightToLeft, FromCenter, ToCenter }
	public enum RectangleGradientMode { TopToBottom, BottomToTop, LeftToRight, RightToLeft, FromCenter, ToCenter }
	public enum ShapeKind { Rectangle, RoundedRectangle, Ellipse }
	public enum DockCorner { LeftTop, RightTop, LeftBottom, RightBottom }
	public enum AnnotationConnectorStyle { None, Line, Arrow, Tail, NotchedArrow }
	public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
	public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
	public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
	public enum ChartTitleDockStyle { Top, Bottom, Left, Right }

	/// <summary>Base of the chart's settings objects; a change that moves what is drawn asks the charts to repaint.</summary>
	public class ChartElement : IDisposable, ISupportInitialize
	{
		internal static int Version;
		internal static void Touch() { System.Threading.Interlocked.Increment(ref Version); }
		public object Tag { get; set; }
		public void BeginInit() { }
		public void EndInit() { Touch(); }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}

	public class ChartElementNamed : ChartElement
	{
		public string Name { get; set; } = "";
		public override string ToString() { return Name; }
	}

	public class LineStyle : ChartElement
	{
		public DashStyle DashStyle { get; set; } = DashStyle.Solid;
		public int Thickness { get; set; } = 1;
		public LineJoin LineJoin { get; set; } = LineJoin.Miter;

		internal Pen CreatePen(Color color)
		{
			var pen = new Pen(color, Math.Max(1, Thickness)) { LineJoin = LineJoin };
			switch (DashStyle)
			{
				case DashStyle.Dash: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
				case DashStyle.Dot: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
				case DashStyle.DashDot: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
				case DashStyle.DashDotDot: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
			}
			return pen;
		}
	}

	public class FillOptionsBase : ChartElement { }
	public class SolidFillOptions : FillOptionsBase { }
	public class HatchFillOptions : FillOptionsBase
	{
		public Color Color2 { get; set; }
		public HatchStyle HatchStyle { get; set; }
	}
	public class RectangleGradientFillOptions : FillOptionsBase
	{
		public Color Color2 { get; set; }
		public RectangleGradientMode GradientMode { get; set; }
	}
	public class PolygonGradientFillOptions : FillOptionsBase
	{
		public Color Color2 { get; set; }
		public PolygonGradientMode GradientMode { get; set; }
	}

	public class FillStyleBase : ChartElement
	{
		public FillMode FillMode { get; set; } = FillMode.Solid;
		public FillOptionsBase Options { get; set; }

		internal Brush CreateBrush(Color color, RectangleF bounds)
		{
			if (FillMode == FillMode.Hatch && Options is HatchFillOptions h)
				return new HatchBrush(h.HatchStyle, h.Color2.IsEmpty ? Color.White : h.Color2, color);
			Color color2 = Options is RectangleGradientFillOptions r ? r.Color2 : Options is PolygonGradientFillOptions p ? p.Color2 : Color.Empty;
			// This stub ignores GradientMode. Every gradient runs vertically from Color2, or white
			// when Color2 is empty, to the series color, whereas the DevExpress library orients
			// the gradient by the fill options' GradientMode.
			if (FillMode == FillMode.Gradient && bounds.Width > 0 && bounds.Height > 0)
				return new LinearGradientBrush(bounds, color2.IsEmpty ? Color.White : color2, color, LinearGradientMode.Vertical);
			return new SolidBrush(color);
		}
	}
	public class RectangleFillStyle : FillStyleBase { }
	public class PolygonFillStyle : FillStyleBase { }

	public class BorderBase : ChartElement
	{
		public Color Color { get; set; }
		public int Thickness { get; set; } = 1;
		public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
		public bool Visible { get { return Visibility != DefaultBoolean.False; } set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; } }
	}
	public class RectangularBorder : BorderBase { }
	public class CustomBorder : BorderBase { }

	public class Shadow : ChartElement
	{
		public bool Visible { get; set; }
		public Color Color { get; set; }
		public int Size { get; set; }
	}

	public class MarkerBase : ChartElement
	{
		public MarkerKind Kind { get; set; } = MarkerKind.Circle;
		public int Size { get; set; } = 8;
		public Color Color { get; set; }
		public bool BorderVisible { get; set; } = true;
		public Color BorderColor { get; set; }
		public bool Visible { get; set; } = true;

		internal void CopyTo(MarkerBase m)
		{
			m.Kind = Kind; m.Size = Size; m.Color = Color; m.BorderVisible = BorderVisible; m.BorderColor = BorderColor; m.Visible = Visible;
		}

		internal void Draw(Graphics g, PointF center, Color seriesColor)
		{
			if (!Visible || Size <= 0) return;
			var color = Color.IsEmpty ? seriesColor : Color;
			float s = Size / 2f;
			using (var path = new GraphicsPath())
			{
				// Only squares, triangles, inverted triangles and diamonds get their own outline
				// in this stub. Plus, Cross, Star, Pentagon and Hexagon markers fall through to a
				// circle, unlike the DevExpress library, which draws each of those shapes.
				switch (Kind)
				{
					case MarkerKind.Square: path.AddRectangle(new RectangleF(center.X - s, center.Y - s, Size, Size)); break;
					case MarkerKind.Triangle: path.AddPolygon(new[] { new PointF(center.X, center.Y - s), new PointF(center.X + s, center.Y + s), new PointF(center.X - s, center.Y + s) }); break;
					case MarkerKind.InvertedTriangle: path.AddPolygon(new[] { new PointF(center.X, center.Y + s), new PointF(center.X + s, center.Y - s), new PointF(center.X - s, center.Y - s) }); break;
					case MarkerKind.Diamond: path.AddPolygon(new[] { new PointF(center.X, center.Y - s), new PointF(center.X + s, center.Y), new PointF(center.X, center.Y + s), new PointF(center.X - s, center.Y) }); break;
					default: path.AddEllipse(center.X - s, center.Y - s, Size, Size); break;
				}
				if (color.A > 0) using (var b = new SolidBrush(color)) g.FillPath(b, path);
				if (BorderVisible) using (var p = new Pen(BorderColor.IsEmpty ? ControlPaint.Dark(seriesColor) : BorderColor)) g.DrawPath(p, path);
			}
		}
	}
	public class Marker : MarkerBase { }
	public class SimpleMarker : MarkerBase { }

	public class ResolveOverlappingOptions : ChartElement
	{
		public bool AllowHide { get; set; } = true;
		public bool AllowRotate { get; set; } = true;
		public bool AllowStagger { get; set; } = true;
	}

	public class NumericOptions : ChartElement
	{
		public NumericFormat Format { get; set; } = NumericFormat.General;
		public int Precision { get; set; } = 2;
		internal string FormatValue(double value)
		{
			switch (Format)
			{
				case NumericFormat.Number: return value.ToString("N" + Precision);
				case NumericFormat.FixedPoint: return value.ToString("F" + Precision);
				case NumericFormat.Percent: return value.ToString("P" + Precision);
				case NumericFormat.Scientific: return value.ToString("E" + Precision);
				case NumericFormat.Currency: return value.ToString("C" + Precision);
			}
			return value.ToString("G");
		}
	}

	/// <summary>Label text settings of the older point-options API: Pattern with {A} (argument), {V} (value) and {S} (series).</summary>
	public class PointOptions : ChartElement
	{
		public string Pattern { get; set; } = "";
		public PointView PointView { get; set; } = PointView.Values;
		public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
		public NumericOptions ArgumentNumericOptions { get; } = new NumericOptions();
	}

	public class TextElement : ChartElement
	{
		public string Text { get; set; } = "";
		public Color TextColor { get; set; }
		public Font Font { get; set; }
		public DefaultBoolean EnableAntialiasing { get; set; } = DefaultBoolean.Default;
		public bool Antialiasing { get; set; } = true;
		public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
		public bool Visible { get { return Visibility != DefaultBoolean.False; } set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; } }
	}

	public class AxisLabel : TextElement
	{
		public string TextPattern { get; set; } = "";
		public string BeginText { get; set; } = "";
		public string EndText { get; set; } = "";
		public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
		public int Angle { get; set; }
		public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
	}

	public class AxisTitle : TextElement
	{
		public AxisTitle() { Visibility = DefaultBoolean.False; }
		public StringAlignment Alignment { get; set; } = StringAlignment.Center;
	}

	public class ChartTitle : TextElement
	{
		public int Indent { get; set; } = 5;
		public ChartTitleDockStyle Dock { get; set; }
		public StringAlignment Alignment { get; set; } = StringAlignment.Center;
		public bool WordWrap { get; set; }
	}

	/// <summary>Text shown in place of a chart whose series have no points.</summary>
	public class EmptyChartText : TextElement { }

	public class ConstantLineTitle : TextElement
	{
		public ConstantLineTitleAlignment Alignment { get; set; }
		public bool ShowBelowLine { get; set; }
	}

	public class GridLines : ChartElement
	{
		public bool Visible { get; set; } = true;
		public bool MinorVisible { get; set; }
		public Color Color { get; set; }
		public Color MinorColor { get; set; }
		public LineStyle LineStyle { get; } = new LineStyle();
	}

	public class Tickmarks : ChartElement
	{
		public bool Visible { get; set; } = true;
		public bool MinorVisible { get; set; } = true;
		public int Length { get; set; } = 5;
	}

	public class NumericScaleOptions : ChartElement
	{
		public bool AutoGrid { get; set; } = true;
		public double GridSpacing { get; set; } = 1;
		public double GridOffset { get; set; }
	}

	public class Legend : ChartElementNamed
	{
		public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
		public bool Visible { get { return Visibility != DefaultBoolean.False; } set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; } }
		public LegendMarkerMode MarkerMode { get; set; }
		public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
		public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
		public LegendDirection Direction { get; set; }
		public Color BackColor { get; set; }
		public Color TextColor { get; set; }
		public Font Font { get; set; }
		public RectangularBorder Border { get; } = new RectangularBorder();
	}

	public class StripLimit : ChartElement
	{
		object value;
		public bool Enabled { get; set; } = true;
		public object AxisValue { get { return value; } set { this.value = value; Touch(); } }
		public string AxisValueSerializable { get { return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture); } set { AxisValue = ChartValue.Parse(value); } }
	}

	public class Strip : ChartElementNamed
	{
		public Strip() { }
		public Strip(string name) { Name = name; }
		public Strip(string name, object minLimit, object maxLimit) { Name = name; MinLimit.AxisValue = minLimit; MaxLimit.AxisValue = maxLimit; }
		public StripLimit MinLimit { get; } = new StripLimit();
		public StripLimit MaxLimit { get; } = new StripLimit();
		public Color Color { get; set; } = Color.FromArgb(60, Color.Gray);
		public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
		public bool Visible { get; set; } = true;
		public bool ShowInLegend { get; set; }
		public string LegendText { get; set; } = "";
	}

	public class ConstantLine : ChartElementNamed
	{
		object axisValue;
		bool visible = true;
		public ConstantLine() { }
		public ConstantLine(string name) { Name = name; }
		public ConstantLine(string name, object value) { Name = name; axisValue = value; }
		public object AxisValue { get { return axisValue; } set { axisValue = value; Touch(); } }
		public string AxisValueSerializable { get { return Convert.ToString(axisValue, System.Globalization.CultureInfo.InvariantCulture); } set { AxisValue = ChartValue.Parse(value); } }
		public Color Color { get; set; } = Color.Black;
		public LineStyle LineStyle { get; } = new LineStyle();
		public ConstantLineTitle Title { get; } = new ConstantLineTitle();
		public bool Visible { get { return visible; } set { visible = value; Touch(); } }
		public bool ShowBehind { get; set; }
		public bool ShowInLegend { get; set; } = true;
		public string LegendText { get; set; } = "";
		internal AxisBase Axis;
	}

	public class CustomAxisLabel : ChartElementNamed
	{
		object axisValue;
		public CustomAxisLabel() { }
		public CustomAxisLabel(string name) { Name = name; }
		public CustomAxisLabel(string name, object value) { Name = name; axisValue = value; }
		public object AxisValue { get { return axisValue; } set { axisValue = value; Touch(); } }
		public string AxisValueSerializable { get { return Convert.ToString(axisValue, System.Globalization.CultureInfo.InvariantCulture); } set { AxisValue = ChartValue.Parse(value); } }
		public Color TextColor { get; set; }
		public bool Visible { get; set; } = true;
		public Font Font { get; set; }
	}

	public class ChartElementCollection<T> : Collection<T> where T : class
	{
		internal Action<T> OnAdd;
		public void AddRange(T[] items) { foreach (var i in items) Add(i); }
		public T GetElementByName(string name) { return this.FirstOrDefault(i => (i as ChartElementNamed)?.Name == name); }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnAdd?.Invoke(item); ChartElement.Touch(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); ChartElement.Touch(); }
		protected override void ClearItems() { base.ClearItems(); ChartElement.Touch(); }
	}

	public class ConstantLineCollection : ChartElementCollection<ConstantLine> { }
	public class StripCollection : ChartElementCollection<Strip> { }
	public class CustomAxisLabelCollection : ChartElementCollection<CustomAxisLabel> { }
	public class ChartTitleCollection : ChartElementCollection<ChartTitle> { }

	public class PaletteEntry
	{
		public PaletteEntry(Color color) : this(color, color) { }
		public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; }
		public Color Color { get; set; }
		public Color Color2 { get; set; }
	}

	public class Palette : Collection<PaletteEntry>
	{
		public Palette(string name) : this(name, PaletteScaleMode.Repeat) { }
		public Palette(string name, PaletteScaleMode scaleMode) { Name = name; ScaleMode = scaleMode; }
		public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) : this(name, scaleMode)
		{
			foreach (var e in entries) Add(e);
		}
		public string Name { get; private set; }
		public PaletteScaleMode ScaleMode { get; private set; }
	}

	public class PaletteRepository
	{
		readonly Dictionary<string, Palette> palettes = new Dictionary<string, Palette>();
		internal PaletteRepository()
		{
			Add("Default", new Palette("Default", PaletteScaleMode.Repeat, Charts.Model.PaletteColors.Default.Select(c => new PaletteEntry(c)).ToArray()));
			Add("Nature Colors", new Palette("Nature Colors", PaletteScaleMode.Repeat, Charts.Model.PaletteColors.NatureColors.Select(c => new PaletteEntry(c)).ToArray()));
		}
		public void Add(string name, Palette palette) { palettes[name] = palette; ChartElement.Touch(); }
		public void RegisterPalette(Palette palette) { Add(palette.Name, palette); }
		public Palette this[string name] { get { return palettes.TryGetValue(name ?? "", out var p) ? p : palettes["Default"]; } }
		public string[] PaletteNames { get { return palettes.Keys.ToArray(); } }
	}

	static class ChartValue
	{
		/// <summary>A serialized axis value: a number when it reads as one (invariant culture), else a date, else the text.</summary>
		public static object Parse(string text)
		{
			if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d)) return d;
			if (DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var t)) return t;
			return text;
		}

		public static double? ToDouble(object value)
		{
			switch (value)
			{
				case null: return null;
				case DateTime t: return t.ToOADate();
				case TimeSpan s: return s.TotalDays;
				case string str: return double.TryParse(str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : (double?)null;
				case IConvertible c:
					try { return c.ToDouble(System.Globalization.CultureInfo.InvariantCulture); } catch (Exception) { return null; }
			}
			return null;
		}
	}
}
