// Stand-in for the DevExpress chart series (DevExpress.XtraCharts): series with their points (given in code or
// read from a data source), their views (bar, line, step line, area, point, swift plot, polar and radar), labels
// and the draw options handed to CustomDrawSeriesPoint.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	public class SeriesPoint : ChartElement
	{
		object argument;
		internal Series Series;

		public SeriesPoint() { Values = new double[] { 0 }; }
		public SeriesPoint(object argument) : this() { Argument = argument?.ToString(); SetArgument(argument); }
		public SeriesPoint(object argument, params object[] values) : this(argument)
		{
			Values = values.Select(v => ChartValue.ToDouble(v) ?? 0).ToArray();
		}
		public SeriesPoint(object argument, params double[] values) : this(argument) { Values = values; }
		public SeriesPoint(double argument, params double[] values) : this((object)argument, values) { }
		public SeriesPoint(DateTime argument, params double[] values) : this((object)argument, values) { }
		public SeriesPoint(string argument, params double[] values) : this((object)argument, values) { }

		void SetArgument(object value)
		{
			argument = value;
			switch (value)
			{
				case DateTime t: DateTimeArgument = t; NumericalArgument = t.ToOADate(); break;
				case string s: NumericalArgument = double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : double.NaN; break;
				default: NumericalArgument = ChartValue.ToDouble(value) ?? double.NaN; break;
			}
		}

		/// <summary>The argument as text; setting it also sets the numerical or date argument when it reads as one.</summary>
		public string Argument
		{
			get { return argument is DateTime t ? t.ToString(CultureInfo.CurrentCulture) : Convert.ToString(argument, CultureInfo.InvariantCulture); }
			set { SetArgument(value); }
		}
		public double NumericalArgument { get; set; }
		public DateTime DateTimeArgument { get; set; }
		public double[] Values { get; set; }
		public double Value { get { return Values.Length > 0 ? Values[0] : 0; } set { if (Values.Length == 0) Values = new double[1]; Values[0] = value; Touch(); } }
		public bool IsEmpty { get; set; }
		public Color Color { get; set; }
		public object ArgumentValue { get { return argument; } }
		public string ToolTipHint { get; set; }

		/// <summary>The value of the point for the given value index.</summary>
		public double GetValue(int index) { return index < Values.Length ? Values[index] : 0; }
	}

	public class SeriesPointCollection : Collection<SeriesPoint>
	{
		readonly Series series;
		int updating;
		internal SeriesPointCollection(Series series) { this.series = series; }
		public void AddRange(IEnumerable<SeriesPoint> points) { updating++; foreach (var p in points) Add(p); updating--; ChartElement.Touch(); }
		public void AddRange(SeriesPoint[] points) { AddRange((IEnumerable<SeriesPoint>)points); }
		public void BeginUpdate() { updating++; }
		public void EndUpdate() { if (updating > 0) updating--; ChartElement.Touch(); }
		public void RemoveRange(int index, int count) { for (int i = 0; i < count && index < Count; i++) RemoveAt(index); }
		protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); item.Series = series; if (updating == 0) ChartElement.Touch(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); if (updating == 0) ChartElement.Touch(); }
		protected override void ClearItems() { base.ClearItems(); ChartElement.Touch(); }
		protected override void SetItem(int index, SeriesPoint item) { base.SetItem(index, item); item.Series = series; ChartElement.Touch(); }
	}

	public class SeriesLabelBase : ChartElement
	{
		public bool Visible { get; set; }
		public bool LineVisible { get; set; } = true;
		public DefaultBoolean LineVisibility { get; set; } = DefaultBoolean.Default;
		public Color LineColor { get; set; }
		public Color TextColor { get; set; }
		public Color BackColor { get; set; }
		public Font Font { get; set; }
		public string TextPattern { get; set; } = "";
		public DefaultBoolean EnableAntialiasing { get; set; } = DefaultBoolean.Default;
		public RectangularBorder Border { get; } = new RectangularBorder();
		public Shadow Shadow { get; } = new Shadow();
	}
	public class BarSeriesLabel : SeriesLabelBase
	{
		public bool ShowForZeroValues { get; set; }
	}
	public class SideBySideBarSeriesLabel : BarSeriesLabel { }
	public class PointSeriesLabel : SeriesLabelBase
	{
		public int Angle { get; set; } = 45;
	}
	public class RadarPointSeriesLabel : SeriesLabelBase { }
	public class AreaSeriesLabel : PointSeriesLabel { }
	public class SwiftPlotSeriesLabel : SeriesLabelBase { }

	public class CrosshairTextOptions : ChartElement
	{
		public Font Font { get; set; }
		public Color TextColor { get; set; }
	}

	/// <summary>
	/// The animation types here only hold values and carry no timing settings, unlike DevExpress,
	/// where series animations have settings such as a duration and a begin time.
	/// </summary>
	public class SeriesAnimationBase : ChartElement { }
	/// <summary>
	/// This easing function has no members here, unlike DevExpress, where easing functions take an
	/// EasingMode that applies the curve at the start, the end or both ends of an animation.
	/// </summary>
	public class QuinticEasingFunction : ChartElement { }
	public class BarGrowUpAnimation : SeriesAnimationBase
	{
		/// <summary>
		/// Any object is accepted here, while DevExpress types this property as an easing function.
		/// </summary>
		public object EasingFunction { get; set; }
	}

	public abstract class SeriesViewBase : ChartElement
	{
		Color color;
		public Color Color { get { return color; } set { color = value; Touch(); } }
		internal Series Series;
		internal abstract SeriesLabelBase CreateLabel();
		internal virtual DrawOptions CreateDrawOptions(Color color) { return new DrawOptions { Color = color }; }
	}

	/// <summary>Views drawn on an XY diagram, against an argument (X) axis and a value (Y) axis.</summary>
	public abstract class XYDiagramSeriesViewBase : SeriesViewBase
	{
		internal AxisXBase axisX;
		/// <summary>The axis given, else the diagram's (named by AxisXName, or the primary axis) once the series is on a chart.</summary>
		public AxisXBase AxisX { get { return axisX ?? Series?.Chart?.AxisXOf(Series) as AxisXBase; } set { axisX = value; } }
		public AxisYBase AxisY { get; set; }
		public string AxisXName { get; set; } = "";
		public string AxisYName { get; set; } = "";
		public XYDiagramPaneBase Pane { get; set; }
	}

	public class BarSeriesView : XYDiagramSeriesViewBase
	{
		public double BarWidth { get; set; } = 0.6;
		public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
		public RectangularBorder Border { get; } = new RectangularBorder();
		public int Transparency { get; set; }
		public SeriesAnimationBase Animation { get; set; }
		internal override SeriesLabelBase CreateLabel() { return new SideBySideBarSeriesLabel(); }
		internal override DrawOptions CreateDrawOptions(Color color) { return new BarDrawOptions { Color = color }; }
	}
	public class SideBySideBarSeriesView : BarSeriesView { }

	public class PointSeriesView : XYDiagramSeriesViewBase
	{
		public Marker PointMarkerOptions { get; } = new Marker();
		public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
		internal override SeriesLabelBase CreateLabel() { return new PointSeriesLabel(); }
		internal override DrawOptions CreateDrawOptions(Color color) { var o = new PointDrawOptions { Color = color }; PointMarkerOptions.CopyTo(o.Marker); return o; }
	}

	public class LineSeriesView : PointSeriesView
	{
		public LineSeriesView() { MarkerVisibility = DefaultBoolean.False; }
		public LineStyle LineStyle { get; } = new LineStyle() { Thickness = 2 };
		public Marker LineMarkerOptions { get { return PointMarkerOptions; } }
		internal override DrawOptions CreateDrawOptions(Color color)
		{
			var o = new LineDrawOptions { Color = color };
			LineMarkerOptions.CopyTo(o.Marker);
			o.Marker.Visible = MarkerVisibility == DefaultBoolean.True;
			o.LineStyle.DashStyle = LineStyle.DashStyle; o.LineStyle.Thickness = LineStyle.Thickness;
			return o;
		}
	}
	public class StepLineSeriesView : LineSeriesView
	{
		public bool InvertedStep { get; set; }
	}
	public class SplineSeriesView : LineSeriesView { }

	public class AreaSeriesView : XYDiagramSeriesViewBase
	{
		public int Transparency { get; set; } = 135;
		public PolygonFillStyle FillStyle { get; } = new PolygonFillStyle();
		public CustomBorder Border { get; } = new CustomBorder();
		public Marker MarkerOptions { get; } = new Marker();
		public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
		internal override SeriesLabelBase CreateLabel() { return new AreaSeriesLabel(); }
		internal override DrawOptions CreateDrawOptions(Color color) { return new AreaDrawOptions { Color = color }; }
	}
	public class StepAreaSeriesView : AreaSeriesView { }

	public abstract class SwiftPlotSeriesViewBase : SeriesViewBase
	{
		internal SwiftPlotDiagramAxisXBase axisX;
		/// <summary>The axis given, else the diagram's (named by AxisXName, or the primary axis) once the series is on a chart.</summary>
		public SwiftPlotDiagramAxisXBase AxisX { get { return axisX ?? Series?.Chart?.AxisXOf(Series) as SwiftPlotDiagramAxisXBase; } set { axisX = value; } }
		public SwiftPlotDiagramAxisYBase AxisY { get; set; }
		public string AxisXName { get; set; } = "";
		public string AxisYName { get; set; } = "";
		public XYDiagramPaneBase Pane { get; set; }
	}
	public class SwiftPlotSeriesView : SwiftPlotSeriesViewBase
	{
		public LineStyle LineStyle { get; } = new LineStyle();
		public bool Antialiasing { get; set; }
		internal override SeriesLabelBase CreateLabel() { return new SwiftPlotSeriesLabel(); }
		internal override DrawOptions CreateDrawOptions(Color color)
		{
			var o = new LineDrawOptions { Color = color };
			o.Marker.Visible = false;
			o.LineStyle.DashStyle = LineStyle.DashStyle; o.LineStyle.Thickness = LineStyle.Thickness;
			return o;
		}
	}

	/// <summary>Views drawn on a radar or polar diagram: the argument is the angle, the value the distance from the centre.</summary>
	public abstract class RadarSeriesViewBase : SeriesViewBase
	{
		public Marker MarkerOptions { get; } = new Marker();
		public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
		internal override SeriesLabelBase CreateLabel() { return new RadarPointSeriesLabel(); }
		internal override DrawOptions CreateDrawOptions(Color color) { var o = new PointDrawOptions { Color = color }; MarkerOptions.CopyTo(o.Marker); return o; }
	}
	public class RadarPointSeriesView : RadarSeriesViewBase { }
	public class RadarLineSeriesView : RadarSeriesViewBase
	{
		public LineStyle LineStyle { get; } = new LineStyle() { Thickness = 2 };
		public Marker LineMarkerOptions { get { return MarkerOptions; } }
		public bool Closed { get; set; }
		internal override DrawOptions CreateDrawOptions(Color color)
		{
			var o = new LineDrawOptions { Color = color };
			LineMarkerOptions.CopyTo(o.Marker);
			o.Marker.Visible = MarkerVisibility == DefaultBoolean.True;
			o.LineStyle.DashStyle = LineStyle.DashStyle; o.LineStyle.Thickness = LineStyle.Thickness;
			return o;
		}
	}
	public class RadarAreaSeriesView : RadarLineSeriesView
	{
		public int Transparency { get; set; } = 135;
		public PolygonFillStyle FillStyle { get; } = new PolygonFillStyle();
		public CustomBorder Border { get; } = new CustomBorder();
		internal override DrawOptions CreateDrawOptions(Color color) { return new AreaDrawOptions { Color = color }; }
	}
	public class PolarPointSeriesView : RadarPointSeriesView { }
	public class PolarLineSeriesView : RadarLineSeriesView { }
	public class PolarAreaSeriesView : RadarAreaSeriesView { }

	/// <summary>How one point is drawn; CustomDrawSeriesPoint handlers change it.</summary>
	public class DrawOptions
	{
		public Color Color { get; set; }
		public Color ActualColor { get { return Color; } }
	}
	public class PointDrawOptions : DrawOptions
	{
		public Marker Marker { get; } = new Marker();
	}
	public class LineDrawOptions : PointDrawOptions
	{
		public LineStyle LineStyle { get; } = new LineStyle();
	}
	public class BarDrawOptions : DrawOptions
	{
		public RectangularBorder Border { get; } = new RectangularBorder() { Visibility = DefaultBoolean.False };
		public Shadow Shadow { get; } = new Shadow();
		public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
	}
	public class AreaDrawOptions : DrawOptions
	{
		public CustomBorder Border { get; } = new CustomBorder();
		public PolygonFillStyle FillStyle { get; } = new PolygonFillStyle();
	}

	public class SeriesBase : ChartElementNamed
	{
		SeriesViewBase view;
		SeriesLabelBase label;

		public SeriesViewBase View
		{
			get { return view; }
			set
			{
				view = value ?? new SideBySideBarSeriesView();
				view.Series = this as Series;
				if (label == null || label.GetType() != view.CreateLabel().GetType()) label = view.CreateLabel();
				Touch();
			}
		}
		public SeriesLabelBase Label { get { return label; } set { label = value; } }
		public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
		public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
		public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
		public string ArgumentDataMember { get; set; } = "";
		public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
		public string ColorDataMember { get; set; } = "";
		public PointOptions PointOptions { get; set; } = new PointOptions();
		public string CrosshairLabelPattern { get; set; } = "";
		public CrosshairTextOptions CrosshairTextOptions { get; } = new CrosshairTextOptions();
		public bool ShowInLegend { get; set; } = true;
		public string LegendText { get; set; } = "";
		public bool CheckedInLegend { get; set; } = true;
		public bool CheckableInLegend { get; set; } = true;
	}

	public class ValueDataMemberCollection : Collection<string>
	{
		public void AddRange(string[] members) { foreach (var m in members) Add(m); }
	}

	public class Series : SeriesBase
	{
		bool visible = true;
		internal ChartControl Chart;

		public Series() : this("", ViewType.Bar) { }
		public Series(string name, ViewType viewType)
		{
			Name = name;
			Points = new SeriesPointCollection(this);
			View = CreateView(viewType);
		}

		internal static SeriesViewBase CreateView(ViewType type)
		{
			switch (type)
			{
				case ViewType.Point: return new PointSeriesView();
				case ViewType.Line: return new LineSeriesView();
				case ViewType.Spline: return new SplineSeriesView();
				case ViewType.StepLine: return new StepLineSeriesView();
				case ViewType.Area: return new AreaSeriesView();
				case ViewType.StepArea: return new StepAreaSeriesView();
				case ViewType.SwiftPlot: return new SwiftPlotSeriesView();
				case ViewType.PolarPoint: return new PolarPointSeriesView();
				case ViewType.PolarLine: return new PolarLineSeriesView();
				case ViewType.PolarArea: return new PolarAreaSeriesView();
				case ViewType.RadarPoint: return new RadarPointSeriesView();
				case ViewType.RadarLine: return new RadarLineSeriesView();
				case ViewType.RadarArea: return new RadarAreaSeriesView();
				default: return new SideBySideBarSeriesView();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesPointCollection Points { get; private set; }
		public bool Visible { get { return visible; } set { visible = value; Touch(); } }
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (dataSource is IBindingList old) old.ListChanged -= onListChanged;
				dataSource = value;
				if (value is IBindingList list) list.ListChanged += onListChanged;
				onListChanged(this, null);
			}
		}
		object dataSource;
		void onListChanged(object sender, ListChangedEventArgs e) { if (Chart != null) Chart.DataChanged = true; }
		public bool IsVisible { get { return visible && CheckedInLegend; } }

		/// <summary>Replaces the points with those read from the data source by ArgumentDataMember and ValueDataMembers.</summary>
		internal void BindData(object chartDataSource)
		{
			var ds = DataSource ?? chartDataSource;
			if (ds == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return;
			var helper = new DevExpress.Data.Helpers.ListSourceHelper(ds);
			Points.BeginUpdate();
			Points.Clear();
			for (int i = 0; i < helper.Count; i++)
			{
				var arg = helper.GetValue(i, ArgumentDataMember);
				var values = ValueDataMembers.Select(m => ChartValue.ToDouble(helper.GetValue(i, m)) ?? 0).ToArray();
				var p = new SeriesPoint(arg, values) { Tag = helper.GetRow(i) };
				if (!string.IsNullOrEmpty(ColorDataMember) && helper.GetValue(i, ColorDataMember) is Color c) p.Color = c;
				Points.Add(p);
			}
			Points.EndUpdate();
		}
	}

	public class SeriesCollection : Collection<Series>
	{
		readonly ChartControl chart;
		int updating;
		internal SeriesCollection(ChartControl chart) { this.chart = chart; }
		public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
		public void BeginUpdate() { updating++; }
		public void EndUpdate() { if (updating > 0) updating--; ChartElement.Touch(); }
		public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
		protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Chart = chart; ChartElement.Touch(); }
		protected override void RemoveItem(int index) { this[index].Chart = null; base.RemoveItem(index); ChartElement.Touch(); }
		protected override void ClearItems() { foreach (var s in this) s.Chart = null; base.ClearItems(); ChartElement.Touch(); }
	}
}
