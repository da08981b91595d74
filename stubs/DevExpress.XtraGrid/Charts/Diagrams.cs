// Stand-in for the DevExpress chart diagrams (DevExpress.XtraCharts): XY, swift plot, radar and polar diagrams
// with their axes and panes, and the mapping between values and control points that drawing and hit-testing use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	/// <summary>
	/// Lets a chart map values to control points and back, for the XY, swift plot, radar and polar
	/// diagrams with their panes and axes. Attach sets the owning chart and points every axis back
	/// at the diagram; the XY diagrams do the same through OnAdd for secondary axes added later. An
	/// XY diagram places an argument and a value inside a pane's lastMappingBounds by their
	/// fraction of each axis' visual range. For example, 25 on a 0 to 100 axis lands a quarter of
	/// the way across. It swaps the two directions when Rotated and flips the fraction for Reverse.
	/// Unmap reverses this for the first visible pane under the point, the default pane first, so
	/// all results depend on those bounds already holding the pane's plot area. Radar and polar
	/// diagrams turn the argument into an angle of 90 degrees plus StartAngleInDegrees, minus the
	/// argument when clockwise, and turn the value into a share of Radius around Center; a Radius
	/// of zero or less makes points hidden or empty.
	/// </summary>
	public class RectangleIndents : ChartElement
	{
		public int Left { get; set; } = 5;
		public int Right { get; set; } = 5;
		public int Top { get; set; } = 5;
		public int Bottom { get; set; } = 5;
		public int All { set { Left = Right = Top = Bottom = value; } get { return Left; } }
	}

	public class ScrollingOptions2D : ChartElement
	{
		public bool UseMouse { get; set; } = true;
		public bool UseKeyboard { get; set; } = true;
		public bool UseScrollBars { get; set; } = true;
	}

	public class ZoomingOptions2D : ChartElement
	{
		public bool UseMouseWheel { get; set; } = true;
		public bool UseKeyboard { get; set; } = true;
	}

	/// <summary>A point of the control as a diagram maps a value to it.</summary>
	public class ControlCoordinates
	{
		internal ControlCoordinates(Point point, bool inside) { Point = point; Visibility = inside ? ControlCoordinatesVisibility.Visible : ControlCoordinatesVisibility.Hidden; }
		public Point Point { get; private set; }
		public ControlCoordinatesVisibility Visibility { get; private set; }
		public XYDiagramPaneBase Pane { get; internal set; }
	}
	public enum ControlCoordinatesVisibility { Visible, Hidden, Undefined }

	/// <summary>The values under a point of the control.</summary>
	public class DiagramCoordinates
	{
		readonly Func<AxisBase, double?> valueOf;
		internal DiagramCoordinates(double argument, double value, bool empty, Func<AxisBase, double?> valueOf)
		{
			NumericalArgument = argument; NumericalValue = value; IsEmpty = empty; this.valueOf = valueOf;
		}
		public double NumericalArgument { get; private set; }
		public double NumericalValue { get; private set; }
		public DateTime DateTimeArgument { get { return DateTime.FromOADate(NumericalArgument); } }
		public bool IsEmpty { get; private set; }
		public XYDiagramPaneBase Pane { get; internal set; }
		/// <summary>The value of the point on the given axis, or null when the point is outside the axis' pane.</summary>
		public AxisValue GetAxisValue(AxisBase axis)
		{
			var v = valueOf?.Invoke(axis);
			return v.HasValue ? new AxisValue(axis, v.Value) : null;
		}
	}

	public abstract class Diagram : ChartElement
	{
		internal ChartControl Chart;
		internal abstract IEnumerable<AxisBase> AllAxes { get; }
		internal void Attach(ChartControl chart)
		{
			Chart = chart;
			foreach (var a in AllAxes) a.Diagram = this;
		}
	}

	public class XYDiagramPaneBase : ChartElementNamed
	{
		internal Rectangle lastMappingBounds;
		public Color BackColor { get; set; }
		public bool BorderVisible { get; set; } = true;
		public Color BorderColor { get; set; }
		public bool Visible { get { return Visibility != ChartElementVisibility.Hidden; } set { Visibility = value ? ChartElementVisibility.Visible : ChartElementVisibility.Hidden; } }
		public ChartElementVisibility Visibility { get; set; }
		public int PaneID { get; set; } = -1;
		public double Weight { get; set; } = 1;
		public bool EnableAxisXScrolling { get; set; }
		public bool EnableAxisXZooming { get; set; }
		/// <summary>The pane's plot area as last drawn.</summary>
		public Rectangle Bounds { get { return lastMappingBounds; } }
	}
	public class XYDiagramDefaultPane : XYDiagramPaneBase { }
	public class XYDiagramPane : XYDiagramPaneBase
	{
		public XYDiagramPane() { }
		public XYDiagramPane(string name) { Name = name; }
	}
	public class XYDiagramPaneCollection : ChartElementCollection<XYDiagramPane>
	{
		public XYDiagramPane this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
	}

	public abstract class XYDiagram2D : Diagram
	{
		public XYDiagramDefaultPane DefaultPane { get; } = new XYDiagramDefaultPane { Name = "Default Pane" };
		public XYDiagramPaneCollection Panes { get; } = new XYDiagramPaneCollection();
		public bool EnableAxisXScrolling { get; set; }
		public bool EnableAxisXZooming { get; set; }
		public bool EnableAxisYScrolling { get; set; }
		public bool EnableAxisYZooming { get; set; }
		public ScrollingOptions2D ScrollingOptions { get; } = new ScrollingOptions2D();
		public ZoomingOptions2D ZoomingOptions { get; } = new ZoomingOptions2D();
		public RectangleIndents Margins { get; } = new RectangleIndents();
		public bool Rotated { get; set; }
		public int PaneDistance { get; set; } = 10;

		internal abstract Axis PrimaryAxisX { get; }
		internal abstract Axis PrimaryAxisY { get; }
		internal abstract IEnumerable<Axis> SecondaryAxesXList { get; }
		internal abstract IEnumerable<Axis> SecondaryAxesYList { get; }
		internal override IEnumerable<AxisBase> AllAxes
		{
			get { return new AxisBase[] { PrimaryAxisX, PrimaryAxisY }.Concat(SecondaryAxesXList).Concat(SecondaryAxesYList); }
		}
		internal IEnumerable<Axis> AxesX { get { return new[] { PrimaryAxisX }.Concat(SecondaryAxesXList); } }
		internal IEnumerable<Axis> AxesY { get { return new[] { PrimaryAxisY }.Concat(SecondaryAxesYList); } }
		internal IEnumerable<XYDiagramPaneBase> VisiblePanes
		{
			get { return new XYDiagramPaneBase[] { DefaultPane }.Concat(Panes).Where(p => p.Visible); }
		}

		internal static double Fraction(AxisBase axis, double v)
		{
			var r = axis.ActualVisualRange();
			double f = r.max == r.min ? 0.5 : (v - r.min) / (r.max - r.min);
			return axis.Reverse ? 1 - f : f;
		}

		/// <summary>The control point of an argument and value in a pane, against the given axes.</summary>
		internal PointF Map(XYDiagramPaneBase pane, AxisBase axisX, AxisBase axisY, double argument, double value)
		{
			var b = pane.lastMappingBounds;
			double fx = Fraction(axisX, argument), fy = Fraction(axisY, value);
			if (Rotated) return new PointF((float)(b.Left + fy * b.Width), (float)(b.Bottom - fx * b.Height));
			return new PointF((float)(b.Left + fx * b.Width), (float)(b.Bottom - fy * b.Height));
		}

		internal double? Unmap(XYDiagramPaneBase pane, AxisBase axis, Point p)
		{
			var b = pane.lastMappingBounds;
			if (b.Width <= 0 || b.Height <= 0 || !b.Contains(p)) return null;
			bool isArgument = AxesX.Contains(axis);
			bool horizontal = isArgument != Rotated;
			double f = horizontal ? (p.X - b.Left) / (double)b.Width : (b.Bottom - p.Y) / (double)b.Height;
			if (axis.Reverse) f = 1 - f;
			var r = axis.ActualVisualRange();
			return r.min + f * (r.max - r.min);
		}

		internal XYDiagramPaneBase PaneAt(Point p)
		{
			return VisiblePanes.FirstOrDefault(pane => pane.lastMappingBounds.Contains(p));
		}

		public DiagramCoordinates PointToDiagram(Point p)
		{
			var pane = PaneAt(p);
			if (pane == null) return new DiagramCoordinates(double.NaN, double.NaN, true, a => null) { Pane = null };
			var arg = Unmap(pane, PrimaryAxisX, p);
			var val = Unmap(pane, PrimaryAxisY, p);
			return new DiagramCoordinates(arg ?? double.NaN, val ?? double.NaN, false, a => Unmap(pane, a, p)) { Pane = pane };
		}

		public ControlCoordinates DiagramToPoint(double argument, double value)
		{
			return DiagramToPoint(argument, value, PrimaryAxisX, PrimaryAxisY, DefaultPane);
		}
		public ControlCoordinates DiagramToPoint(double argument, double value, AxisBase axisX, AxisBase axisY)
		{
			return DiagramToPoint(argument, value, axisX, axisY, DefaultPane);
		}
		public ControlCoordinates DiagramToPoint(double argument, double value, AxisBase axisX, AxisBase axisY, XYDiagramPaneBase pane)
		{
			var p = Map(pane ?? DefaultPane, axisX ?? PrimaryAxisX, axisY ?? PrimaryAxisY, argument, value);
			var pt = Point.Round(p);
			return new ControlCoordinates(pt, (pane ?? DefaultPane).lastMappingBounds.Contains(pt)) { Pane = pane ?? DefaultPane };
		}
		public ControlCoordinates DiagramToPoint(DateTime argument, double value)
		{
			return DiagramToPoint(argument.ToOADate(), value);
		}
	}

	public class XYDiagram : XYDiagram2D
	{
		public XYDiagram()
		{
			AxisX.GridLines.Visible = false;
			SecondaryAxesX.OnAdd = a => a.Diagram = this;
			SecondaryAxesY.OnAdd = a => a.Diagram = this;
		}
		public AxisX AxisX { get; } = new AxisX();
		public AxisY AxisY { get; } = new AxisY();
		public SecondaryAxisXCollection SecondaryAxesX { get; } = new SecondaryAxisXCollection();
		public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
		internal override Axis PrimaryAxisX { get { return AxisX; } }
		internal override Axis PrimaryAxisY { get { return AxisY; } }
		internal override IEnumerable<Axis> SecondaryAxesXList { get { return SecondaryAxesX; } }
		internal override IEnumerable<Axis> SecondaryAxesYList { get { return SecondaryAxesY; } }
	}

	public class SwiftPlotDiagram : XYDiagram2D
	{
		public SwiftPlotDiagram()
		{
			AxisX.GridLines.Visible = false;
			SecondaryAxesX.OnAdd = a => a.Diagram = this;
			SecondaryAxesY.OnAdd = a => a.Diagram = this;
		}
		public SwiftPlotDiagramAxisX AxisX { get; } = new SwiftPlotDiagramAxisX();
		public SwiftPlotDiagramAxisY AxisY { get; } = new SwiftPlotDiagramAxisY();
		public SwiftPlotDiagramSecondaryAxisXCollection SecondaryAxesX { get; } = new SwiftPlotDiagramSecondaryAxisXCollection();
		public SwiftPlotDiagramSecondaryAxisYCollection SecondaryAxesY { get; } = new SwiftPlotDiagramSecondaryAxisYCollection();
		internal override Axis PrimaryAxisX { get { return AxisX; } }
		internal override Axis PrimaryAxisY { get { return AxisY; } }
		internal override IEnumerable<Axis> SecondaryAxesXList { get { return SecondaryAxesX; } }
		internal override IEnumerable<Axis> SecondaryAxesYList { get { return SecondaryAxesY; } }
	}

	public enum RadarDiagramRotationDirection { Counterclockwise, Clockwise }
	public enum RadarDiagramDrawingStyle { Circle, Polygon }

	/// <summary>A round diagram: arguments are angles (0 at the top, counterclockwise, turned by StartAngleInDegrees),
	/// values the distance from the centre.</summary>
	public class RadarDiagram : Diagram
	{
		RadarAxisX axisX;
		RadarAxisY axisY;
		internal PointF Center;
		internal float Radius;

		public RadarDiagram() : this(new RadarAxisX(), new RadarAxisY()) { }
		internal RadarDiagram(RadarAxisX x, RadarAxisY y) { axisX = x; axisY = y; }

		public RadarAxisX AxisX { get { return axisX; } }
		public RadarAxisY AxisY { get { return axisY; } }
		public double StartAngleInDegrees { get; set; }
		public RadarDiagramRotationDirection RotationDirection { get; set; }
		public RadarDiagramDrawingStyle DrawingStyle { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public bool BorderVisible { get; set; } = true;
		public PolygonFillStyle FillStyle { get; } = new PolygonFillStyle();
		public RectangleIndents Margins { get; } = new RectangleIndents();
		internal override IEnumerable<AxisBase> AllAxes { get { return new AxisBase[] { axisX, axisY }; } }

		internal double ScreenAngle(double argument)
		{
			double sign = RotationDirection == RadarDiagramRotationDirection.Clockwise ? -1 : 1;
			return (90 + StartAngleInDegrees + sign * argument) * Math.PI / 180;
		}

		internal PointF Map(double argument, double value)
		{
			var r = axisY.ActualVisualRange();
			double f = r.max == r.min ? 0 : (value - r.min) / (r.max - r.min);
			double a = ScreenAngle(argument);
			return new PointF((float)(Center.X + Radius * f * Math.Cos(a)), (float)(Center.Y - Radius * f * Math.Sin(a)));
		}

		public ControlCoordinates DiagramToPoint(double argument, double value)
		{
			var p = Point.Round(Map(argument, value));
			return new ControlCoordinates(p, Radius > 0);
		}

		public DiagramCoordinates PointToDiagram(Point p)
		{
			double dx = p.X - Center.X, dy = Center.Y - p.Y;
			double dist = Math.Sqrt(dx * dx + dy * dy);
			if (Radius <= 0 || dist > Radius) return new DiagramCoordinates(double.NaN, double.NaN, true, a => null);
			var r = axisY.ActualVisualRange();
			double value = r.min + dist / Radius * (r.max - r.min);
			double sign = RotationDirection == RadarDiagramRotationDirection.Clockwise ? -1 : 1;
			double argument = (Math.Atan2(dy, dx) * 180 / Math.PI - 90 - StartAngleInDegrees) * sign;
			argument = ((argument % 360) + 360) % 360;
			return new DiagramCoordinates(argument, value, false, a => a == axisX ? argument : a == axisY ? value : (double?)null);
		}
	}

	public class PolarDiagram : RadarDiagram
	{
		public PolarDiagram() : base(new PolarAxisX(), new PolarAxisY()) { }
		public new PolarAxisX AxisX { get { return (PolarAxisX)base.AxisX; } }
		public new PolarAxisY AxisY { get { return (PolarAxisY)base.AxisY; } }
	}
}
