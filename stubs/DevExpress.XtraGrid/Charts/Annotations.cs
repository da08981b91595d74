// Stand-in for the DevExpress chart annotations, crosshair settings and event arguments (DevExpress.XtraCharts):
// text annotations anchored to a point, a pane position or a series point, and what the chart's events carry.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	public abstract class AnnotationAnchorPoint : ChartElement { }
	public class ChartAnchorPoint : AnnotationAnchorPoint
	{
		public ChartAnchorPoint() { }
		public ChartAnchorPoint(int x, int y) { X = x; Y = y; }
		public int X { get; set; }
		public int Y { get; set; }
	}
	public class AxisCoordinate : ChartElement
	{
		public AxisBase Axis { get; set; }
		public object AxisValue { get; set; }
		public string AxisValueSerializable { get { return Convert.ToString(AxisValue, System.Globalization.CultureInfo.InvariantCulture); } set { AxisValue = ChartValue.Parse(value); } }
	}
	public class PaneAnchorPoint : AnnotationAnchorPoint
	{
		public XYDiagramPaneBase Pane { get; set; }
		public AxisCoordinate AxisXCoordinate { get; } = new AxisCoordinate();
		public AxisCoordinate AxisYCoordinate { get; } = new AxisCoordinate();
	}
	public class SeriesPointAnchorPoint : AnnotationAnchorPoint
	{
		public SeriesPointAnchorPoint() { }
		public SeriesPointAnchorPoint(SeriesPoint point) { SeriesPoint = point; }
		public SeriesPoint SeriesPoint { get; set; }
	}

	public abstract class AnnotationShapePosition : ChartElement { }
	/// <summary>The annotation stands ConnectorLength pixels from its anchor, in the direction Angle (degrees, counterclockwise from the right).</summary>
	public class RelativePosition : AnnotationShapePosition
	{
		public RelativePosition() { }
		public RelativePosition(double angle, double connectorLength) { Angle = angle; ConnectorLength = connectorLength; }
		public double Angle { get; set; }
		public double ConnectorLength { get; set; }
	}
	public class FreePosition : AnnotationShapePosition
	{
		public DockCorner DockCorner { get; set; }
		public object DockTarget { get; set; }
		public RectangleIndents InnerIndents { get; } = new RectangleIndents();
		public RectangleIndents OuterIndents { get; } = new RectangleIndents();
	}

	public class Annotation : ChartElementNamed
	{
		bool visible = true;
		public Annotation() { }
		public Annotation(string name) { Name = name; }
		public AnnotationAnchorPoint AnchorPoint { get; set; } = new ChartAnchorPoint();
		public AnnotationShapePosition ShapePosition { get; set; } = new RelativePosition(45, 20);
		public bool Visible { get { return visible; } set { visible = value; Touch(); } }
		public int Width { get; set; } = 40;
		public int Height { get; set; } = 20;
		public bool AutoSize { get; set; } = true;
		public Color BackColor { get; set; }
		public RectangularBorder Border { get; } = new RectangularBorder();
		public AnnotationConnectorStyle ConnectorStyle { get; set; } = AnnotationConnectorStyle.Line;
		public ShapeKind ShapeKind { get; set; }
		public int ShapeFillet { get; set; }
		public RectangleIndents Padding { get; } = new RectangleIndents();
		public int ZOrder { get; set; }
		public bool LabelMode { get; set; }
		public bool RuntimeMoving { get; set; }
		internal RectangleF Bounds;
	}

	public class TextAnnotation : Annotation
	{
		public TextAnnotation() { }
		public TextAnnotation(string name) : base(name) { }
		public TextAnnotation(string name, string text) : base(name) { Text = text; }
		public string Text { get; set; } = "";
		public string[] Lines { get { return Text.Split('\n'); } set { Text = string.Join("\n", value); } }
		public Font Font { get; set; }
		public Color TextColor { get; set; }
		public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
		public DefaultBoolean EnableAntialiasing { get; set; } = DefaultBoolean.Default;
	}

	public class ImageAnnotation : Annotation
	{
		public ImageAnnotation() { }
		public ImageAnnotation(string name) : base(name) { }
		public ImageAnnotation(string name, Image image) : base(name) { Image = image; }
		public Image Image { get; set; }
	}

	public class AnnotationRepository : Collection<Annotation>
	{
		public void AddRange(Annotation[] annotations) { foreach (var a in annotations) Add(a); }
		public Annotation GetElementByName(string name) { return this.FirstOrDefault(a => a.Name == name); }
		protected override void InsertItem(int index, Annotation item) { base.InsertItem(index, item); ChartElement.Touch(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); ChartElement.Touch(); }
		protected override void ClearItems() { base.ClearItems(); ChartElement.Touch(); }
	}

	public abstract class CrosshairLabelPosition : ChartElement
	{
		public int OffsetX { get; set; }
		public int OffsetY { get; set; }
	}
	public class CrosshairMousePosition : CrosshairLabelPosition { }
	public class CrosshairFreePosition : CrosshairLabelPosition
	{
		public DockCorner DockCorner { get; set; } = DockCorner.RightTop;
		public object DockTarget { get; set; }
	}

	public class CrosshairOptions : ChartElement
	{
		public CrosshairLabelPosition CommonLabelPosition { get; set; } = new CrosshairMousePosition();
		public Color CrosshairLabelBackColor { get; set; }
		public CrosshairTextOptions CrosshairLabelTextOptions { get; } = new CrosshairTextOptions();
		public CrosshairTextOptions GroupHeaderTextOptions { get; } = new CrosshairTextOptions();
		public bool ShowArgumentLine { get; set; } = true;
		public bool ShowValueLine { get; set; }
		public bool ShowCrosshairLabels { get; set; } = true;
		public bool ShowGroupHeaders { get; set; } = true;
		public Color ArgumentLineColor { get; set; } = Color.Gray;
	}

	public class CrosshairLabelElement
	{
		public string Text { get; set; }
		public Color TextColor { get; set; }
		public Font Font { get; set; }
		public bool Visible { get; set; } = true;
	}
	public class CrosshairElement
	{
		internal CrosshairElement(Series series, SeriesPoint point, string text) { Series = series; SeriesPoint = point; LabelElement = new CrosshairLabelElement { Text = text }; }
		public Series Series { get; private set; }
		public SeriesPoint SeriesPoint { get; private set; }
		public CrosshairLabelElement LabelElement { get; private set; }
		public bool Visible { get; set; } = true;
	}
	public class CrosshairGroupHeaderElement
	{
		public string Text { get; set; }
		public Color TextColor { get; set; }
		public Font Font { get; set; }
		public bool Visible { get; set; } = true;
		public List<SeriesPoint> SeriesPoints { get; } = new List<SeriesPoint>();
	}
	public class CrosshairElementGroup
	{
		public CrosshairGroupHeaderElement HeaderElement { get; } = new CrosshairGroupHeaderElement();
		public List<CrosshairElement> CrosshairElements { get; } = new List<CrosshairElement>();
	}

	public class BorderOptions : ChartElement
	{
		public Color Color { get; set; }
		public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
		public bool Visible { get { return Visibility != DefaultBoolean.False; } set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; } }
		public int Thickness { get; set; } = 1;
	}

	/// <summary>What lies under a point of a chart.</summary>
	public class ChartHitInfo
	{
		public Series Series { get; internal set; }
		public SeriesPoint SeriesPoint { get; internal set; }
		public ConstantLine ConstantLine { get; internal set; }
		public Annotation Annotation { get; internal set; }
		public AxisLabelItem AxisLabelItem { get; internal set; }
		public AxisBase Axis { get; internal set; }
		public Diagram Diagram { get; internal set; }
		public Legend Legend { get; internal set; }
		public ChartTitle ChartTitle { get; internal set; }
		public Point HitPoint { get; internal set; }
		public bool InSeries { get { return Series != null; } }
		public bool InSeriesPoint { get { return SeriesPoint != null; } }
		public bool InConstantLine { get { return ConstantLine != null; } }
		public bool InAnnotation { get { return Annotation != null; } }
		public bool InDiagram { get { return Diagram != null; } }
		public bool InAxis { get { return Axis != null; } }
		public bool InLegend { get { return Legend != null; } }
		public object HitObject { get { return (object)Annotation ?? (object)SeriesPoint ?? (object)ConstantLine ?? (object)Series ?? (object)AxisLabelItem ?? Diagram; } }
	}

	public class AxisLabelItem
	{
		internal AxisLabelItem(AxisBase axis, double value, string text, Color color)
		{
			Axis = axis; AxisValueInternal = value; Text = text; TextColor = color;
			AxisValue = axis.QualitativeArguments != null ? (object)axis.QualitativeName(value) : value;
		}
		public AxisBase Axis { get; private set; }
		public object AxisValue { get; private set; }
		public double AxisValueInternal { get; private set; }
		public string Text { get; set; }
		public Color TextColor { get; set; }
		public Font Font { get; set; }
		public DefaultBoolean EnableAntialiasing { get; set; } = DefaultBoolean.Default;
		internal RectangleF Bounds;
	}

	public class RangeInfo
	{
		internal RangeInfo(double min, double max) { Min = min; Max = max; }
		public double Min { get; private set; }
		public double Max { get; private set; }
		/// <summary>
		/// Always the boxed double from Min, even on a date-time axis, whereas DevExpress reports
		/// the range edge in the axis's own value type (a DateTime there).
		/// </summary>
		public object MinValue { get { return Min; } }
		public object MaxValue { get { return Max; } }
	}

	public enum ChartZoomEventType { ZoomIn, ZoomOut, Undo, MouseWheelZooming, MouseWheelScrolling, Keyboard }
	public enum ChartScrollEventType { ArgumentAxis, ValueAxis, MouseDrag, Keyboard }

	public delegate void ChartZoomEventHandler(object sender, ChartZoomEventArgs e);
	public delegate void ChartScrollEventHandler(object sender, ChartScrollEventArgs e);
	public delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);
	public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
	public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
	public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
	public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
	public delegate void CustomPaintEventHandler(object sender, CustomPaintEventArgs e);
	public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

	public class ChartZoomEventArgs : EventArgs
	{
		internal ChartZoomEventArgs(ChartZoomEventType type, AxisBase axisX, AxisBase axisY, RangeInfo oldX, RangeInfo newX, RangeInfo oldY, RangeInfo newY)
		{
			Type = type; AxisX = axisX; AxisY = axisY; OldXRange = oldX; NewXRange = newX; OldYRange = oldY; NewYRange = newY;
		}
		public ChartZoomEventType Type { get; private set; }
		public AxisBase AxisX { get; private set; }
		public AxisBase AxisY { get; private set; }
		public RangeInfo OldXRange { get; private set; }
		public RangeInfo NewXRange { get; private set; }
		public RangeInfo OldYRange { get; private set; }
		public RangeInfo NewYRange { get; private set; }
	}

	public class ChartScrollEventArgs : EventArgs
	{
		internal ChartScrollEventArgs(ChartScrollEventType type, AxisBase axisX, AxisBase axisY, RangeInfo oldX, RangeInfo newX, RangeInfo oldY, RangeInfo newY)
		{
			Type = type; AxisX = axisX; AxisY = axisY; OldXRange = oldX; NewXRange = newX; OldYRange = oldY; NewYRange = newY;
		}
		public ChartScrollEventType Type { get; private set; }
		public AxisBase AxisX { get; private set; }
		public AxisBase AxisY { get; private set; }
		public RangeInfo OldXRange { get; private set; }
		public RangeInfo NewXRange { get; private set; }
		public RangeInfo OldYRange { get; private set; }
		public RangeInfo NewYRange { get; private set; }
	}

	public class AxisRangeChangedEventArgs : EventArgs
	{
		internal AxisRangeChangedEventArgs(AxisBase axis, RangeInfo oldRange, RangeInfo newRange) { Axis = axis; OldRange = oldRange; NewRange = newRange; }
		public AxisBase Axis { get; private set; }
		public RangeInfo OldRange { get; private set; }
		public RangeInfo NewRange { get; private set; }
		public bool Cancel { get; set; }
	}

	public class CustomDrawAxisLabelEventArgs : EventArgs
	{
		internal CustomDrawAxisLabelEventArgs(AxisLabelItem item) { Item = item; }
		public AxisLabelItem Item { get; private set; }
	}

	public class CustomDrawCrosshairEventArgs : EventArgs
	{
		internal CustomDrawCrosshairEventArgs(List<CrosshairElementGroup> groups) { CrosshairElementGroups = groups; }
		public List<CrosshairElementGroup> CrosshairElementGroups { get; private set; }
		public IEnumerable<CrosshairElement> CrosshairElements { get { return CrosshairElementGroups.SelectMany(g => g.CrosshairElements); } }
	}

	public class CustomDrawSeriesEventArgs : EventArgs
	{
		internal CustomDrawSeriesEventArgs(Series series, DrawOptions options) { Series = series; SeriesDrawOptions = options; LegendText = series.LegendText; }
		public Series Series { get; private set; }
		public DrawOptions SeriesDrawOptions { get; private set; }
		/// <summary>
		/// Hands back the very object in SeriesDrawOptions, so a change aimed at the legend marker
		/// also changes how the series is drawn; DevExpress gives the legend a separate options
		/// object.
		/// </summary>
		public DrawOptions LegendDrawOptions { get { return SeriesDrawOptions; } }
		public string LegendText { get; set; }
	}

	public class CustomDrawSeriesPointEventArgs : CustomDrawSeriesEventArgs
	{
		internal CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, DrawOptions options, string labelText) : base(series, options)
		{
			SeriesPoint = point; LabelText = labelText;
		}
		public SeriesPoint SeriesPoint { get; private set; }
		public string LabelText { get; set; }
	}

	public class CustomPaintEventArgs : EventArgs
	{
		internal CustomPaintEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }
		public Graphics Graphics { get; private set; }
		public Rectangle Bounds { get; private set; }
	}

	public class HotTrackEventArgs : EventArgs
	{
		internal HotTrackEventArgs(ChartHitInfo hitInfo) { HitInfo = hitInfo; }
		public ChartHitInfo HitInfo { get; private set; }
		public object Object { get { return HitInfo.HitObject; } }
		public object AdditionalObject { get { return HitInfo.SeriesPoint; } }
		public bool Cancel { get; set; }
	}
}
