// Stand-in for the DevExpress chart control (DevExpress.XtraCharts.ChartControl): draws its diagram, axes, strips,
// constant lines, series, labels, annotations, legend and titles with GDI+, raises the custom-draw, hot-track,
// zoom, scroll and range events, hit-tests points, shows a crosshair, and exports what it draws to an image.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	public class ChartControl : Control, ISupportInitialize
	{
		Diagram diagram;
		readonly Timer refreshTimer = new Timer { Interval = 100 };
		int paintedVersion = -1;
		readonly List<(RectangleF bounds, Series series, SeriesPoint point)> pointHits = new List<(RectangleF, Series, SeriesPoint)>();
		readonly List<(PointF a, PointF b, ConstantLine line)> lineHits = new List<(PointF, PointF, ConstantLine)>();
		readonly List<AxisLabelItem> labelHits = new List<AxisLabelItem>();
		Point? crosshairPoint;
		Point? dragStart;
		/// <summary>Each axis's data range while a drawing lasts: it is worked out once, not again for each point mapped.</summary>
		internal Dictionary<AxisBase, (double min, double max)?> drawnDataRanges;

		public ChartControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.White;
			Series = new SeriesCollection(this);
			refreshTimer.Tick += (s, e) => { if (DataChanged && Visible) { DataChanged = false; RefreshData(); } else if (paintedVersion != ChartElement.Version && Visible) Invalidate(); };
		}

		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); refreshTimer.Start(); }
		protected override void OnHandleDestroyed(EventArgs e) { refreshTimer.Stop(); base.OnHandleDestroyed(e); }
		protected override void Dispose(bool disposing) { if (disposing) refreshTimer.Dispose(); base.Dispose(disposing); }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesCollection Series { get; private set; }
		public Series[] SeriesSerializable
		{
			get { return Series.ToArray(); }
			set { Series.Clear(); if (value != null) Series.AddRange(value); }
		}
		public SeriesBase SeriesTemplate { get; } = new SeriesBase { View = new SideBySideBarSeriesView() };

		/// <summary>The diagram; when none is set, one fitting the first series' view is made.</summary>
		public Diagram Diagram
		{
			get
			{
				if (diagram == null && Series.Count > 0) Diagram = CreateDiagramFor(Series[0].View);
				return diagram;
			}
			set { diagram = value; diagram?.Attach(this); ChartElement.Touch(); }
		}

		/// <summary>
		/// Any view that is not a swift plot, polar or radar view gets an XYDiagram here, pie views
		/// included, whereas the library gives pie and funnel views a SimpleDiagram.
		/// </summary>
		static Diagram CreateDiagramFor(SeriesViewBase view)
		{
			if (view is SwiftPlotSeriesViewBase) return new SwiftPlotDiagram();
			if (view is PolarPointSeriesView || view is PolarLineSeriesView || view is PolarAreaSeriesView) return new PolarDiagram();
			if (view is RadarSeriesViewBase) return new RadarDiagram();
			return new XYDiagram();
		}

		public Legend Legend { get; } = new Legend { Name = "Default Legend" };
		public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
		public EmptyChartText EmptyChartText { get; } = new EmptyChartText();
		public AnnotationRepository AnnotationRepository { get; } = new AnnotationRepository();
		public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
		public string PaletteName { get; set; } = "Default";
		public int PaletteBaseColorNumber { get; set; }
		public string AppearanceName { get; set; } = "";
		public BorderOptions BorderOptions { get; } = new BorderOptions();
		public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
		public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
		public bool RuntimeHitTesting { get; set; }
		/// <summary>A binding list's changes (the chart's or a series' list), from any thread, re-read the points on the next refresh tick.</summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (dataSource is IBindingList old) old.ListChanged -= onListChanged;
				dataSource = value;
				if (value is IBindingList list) list.ListChanged += onListChanged;
				DataChanged = true;
			}
		}
		object dataSource;
		internal volatile bool DataChanged;
		void onListChanged(object sender, ListChangedEventArgs e) { DataChanged = true; }
		public new RectangleIndents Padding { get; } = new RectangleIndents();

		public event AxisRangeChangedEventHandler AxisVisualRangeChanged;
		public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
		public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
		public event CustomDrawSeriesEventHandler CustomDrawSeries;
		public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
		public event CustomPaintEventHandler CustomPaint;
		public event HotTrackEventHandler ObjectHotTracked;
		public event HotTrackEventHandler ObjectSelected;
		public new event ChartScrollEventHandler Scroll;
		public event ChartZoomEventHandler Zoom;

		/// <summary>
		/// BeginInit does nothing in this stub, so changes made before EndInit can already repaint
		/// on a refresh tick; the library holds back updates from BeginInit until EndInit.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { Diagram?.Attach(this); ChartElement.Touch(); }

		/// <summary>Re-reads the points of series bound to a data source and repaints.</summary>
		public void RefreshData()
		{
			foreach (var s in Series) s.BindData(DataSource);
			Invalidate();
		}

		public Palette GetPalette() { return PaletteRepository[PaletteName]; }
		public PaletteEntry[] GetPaletteEntries(int count)
		{
			var palette = GetPalette();
			return Enumerable.Range(0, count).Select(i => palette[(i + Math.Max(0, PaletteBaseColorNumber - 1)) % palette.Count]).ToArray();
		}
		public string[] GetPaletteNames() { return PaletteRepository.PaletteNames; }

		Color SeriesColor(Series s)
		{
			if (!s.View.Color.IsEmpty) return s.View.Color;
			int i = Math.Max(0, Series.IndexOf(s));
			var palette = GetPalette();
			return palette[(i + Math.Max(0, PaletteBaseColorNumber - 1)) % palette.Count].Color;
		}

		// ---- data and axes -------------------------------------------------------------------------------

		IEnumerable<Series> VisibleSeries { get { return Series.Where(s => s.Visible && s.CheckedInLegend); } }

		internal AxisBase AxisXOf(Series s)
		{
			if (diagram is XYDiagram2D xy)
			{
				AxisBase axis = s.View is XYDiagramSeriesViewBase v ? v.axisX : (s.View as SwiftPlotSeriesViewBase)?.axisX;
				string name = s.View is XYDiagramSeriesViewBase v2 ? v2.AxisXName : (s.View as SwiftPlotSeriesViewBase)?.AxisXName;
				return axis ?? xy.SecondaryAxesXList.FirstOrDefault(a => !string.IsNullOrEmpty(name) && a.Name == name) ?? xy.PrimaryAxisX;
			}
			return (diagram as RadarDiagram)?.AxisX;
		}

		internal AxisBase AxisYOf(Series s)
		{
			if (diagram is XYDiagram2D xy)
			{
				AxisBase axis = s.View is XYDiagramSeriesViewBase v ? v.AxisY : (s.View as SwiftPlotSeriesViewBase)?.AxisY;
				string name = s.View is XYDiagramSeriesViewBase v2 ? v2.AxisYName : (s.View as SwiftPlotSeriesViewBase)?.AxisYName;
				return axis ?? xy.SecondaryAxesYList.FirstOrDefault(a => !string.IsNullOrEmpty(name) && a.Name == name) ?? xy.PrimaryAxisY;
			}
			return (diagram as RadarDiagram)?.AxisY;
		}

		XYDiagramPaneBase PaneOf(Series s)
		{
			var xy = (XYDiagram2D)diagram;
			var pane = (s.View as XYDiagramSeriesViewBase)?.Pane ?? (s.View as SwiftPlotSeriesViewBase)?.Pane;
			return pane != null && pane.Visible ? pane : xy.DefaultPane;
		}

		bool IsQualitative(Series s)
		{
			if (s.ArgumentScaleType == ScaleType.Qualitative) return true;
			if (s.ArgumentScaleType != ScaleType.Auto) return false;
			return s.Points.Count > 0 && s.Points.All(p => double.IsNaN(p.NumericalArgument) && p.ArgumentValue is string);
		}

		internal bool IsDateTimeAxis(AxisBase axis)
		{
			return axis.IsArgumentAxis && VisibleSeries.Any(s => AxisXOf(s) == axis && (s.ArgumentScaleType == ScaleType.DateTime
				|| (s.ArgumentScaleType == ScaleType.Auto && s.Points.Count > 0 && s.Points[0].ArgumentValue is DateTime)));
		}

		/// <summary>Numbers the distinct text arguments of qualitative series on each argument axis.</summary>
		void PrepareQualitative()
		{
			if (diagram == null) return;
			foreach (var axis in diagram.AllAxes) axis.QualitativeArguments = null;
			foreach (var s in VisibleSeries.Where(IsQualitative))
			{
				var axis = AxisXOf(s);
				if (axis == null) continue;
				if (axis.QualitativeArguments == null) axis.QualitativeArguments = new List<string>();
				foreach (var p in s.Points)
					if (!axis.QualitativeArguments.Contains(p.Argument)) axis.QualitativeArguments.Add(p.Argument);
			}
		}

		internal double ArgumentOf(Series s, SeriesPoint p)
		{
			var axis = AxisXOf(s);
			if (axis?.QualitativeArguments != null && double.IsNaN(p.NumericalArgument)) return axis.QualitativeArguments.IndexOf(p.Argument);
			if (axis?.QualitativeArguments != null && IsQualitative(s)) return axis.QualitativeArguments.IndexOf(p.Argument);
			return p.NumericalArgument;
		}

		internal (double min, double max)? DataRange(AxisBase axis)
		{
			if (axis.QualitativeArguments == null && axis.IsArgumentAxis) PrepareQualitative();
			double min = double.MaxValue, max = double.MinValue;
			bool stacked = false;
			foreach (var s in VisibleSeries)
			{
				bool isX = AxisXOf(s) == axis, isY = AxisYOf(s) == axis;
				if (!isX && !isY) continue;
				foreach (var p in s.Points)
				{
					if (p.IsEmpty) continue;
					double v = isX ? ArgumentOf(s, p) : p.GetValue(0);
					if (double.IsNaN(v) || double.IsInfinity(v)) continue;
					min = Math.Min(min, v); max = Math.Max(max, v);
				}
				if (isY && s.View is BarSeriesView) stacked = true;
			}
			if (min > max) return null;
			if (stacked) { min = Math.Min(min, 0); max = Math.Max(max, 0); }
			if (axis.IsArgumentAxis && axis.QualitativeArguments != null) return (0, axis.QualitativeArguments.Count - 1);
			if (axis is RadarAxisY && !(axis.Diagram?.Chart == null)) min = Math.Min(min, 0);
			return (min, max);
		}

		internal void OnAxisVisualRangeSet(AxisBase axis) { Invalidate(); }

		/// <summary>Applies a new visual range to an axis unless an AxisVisualRangeChanged handler cancels it.</summary>
		bool ApplyVisualRange(AxisBase axis, double min, double max)
		{
			var old = axis.ActualVisualRange();
			var args = new AxisRangeChangedEventArgs(axis, new RangeInfo(old.min, old.max), new RangeInfo(min, max));
			AxisVisualRangeChanged?.Invoke(this, args);
			if (args.Cancel) return false;
			axis.VisualRange.SetMinMaxValues(min, max);
			return true;
		}

		// ---- painting ------------------------------------------------------------------------------------

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Only a paint of the whole chart shows every change: one of a part (where a closed dialog stood) leaves the rest stale.
			if (e.ClipRectangle.Contains(ClientRectangle)) paintedVersion = ChartElement.Version;
			DrawChart(e.Graphics, ClientRectangle);
		}

		/// <summary>Draws the whole chart into bounds.</summary>
		internal void DrawChart(Graphics g, Rectangle bounds, bool exporting = false)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, bounds);
			pointHits.Clear(); lineHits.Clear(); labelHits.Clear();
			drawnDataRanges = new Dictionary<AxisBase, (double min, double max)?>();
			foreach (var s in Series) if (!string.IsNullOrEmpty(s.ArgumentDataMember) && (s.DataSource ?? DataSource) != null && s.Points.Count == 0) s.BindData(DataSource);
			var area = Rectangle.FromLTRB(bounds.Left + Padding.Left, bounds.Top + Padding.Top, bounds.Right - Padding.Right, bounds.Bottom - Padding.Bottom);
			area = DrawTitles(g, area);
			if (!string.IsNullOrEmpty(EmptyChartText.Text) && Series.Cast<Series>().All(s => s.Points.Count == 0))
			{
				using (var b = new SolidBrush(EmptyChartText.TextColor.IsEmpty ? XtraEditors.AppearanceHelper.TextColorOf(this) : EmptyChartText.TextColor))
				using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
					g.DrawString(EmptyChartText.Text, EmptyChartText.Font ?? Font, b, area, sf);
				drawnDataRanges = null;
				return;
			}
			area = DrawLegend(g, area);
			var d = Diagram;
			if (d is XYDiagram2D xy) DrawXY(g, xy, area);
			else if (d is RadarDiagram radar) DrawRadar(g, radar, area);
			foreach (var a in AnnotationRepository) DrawAnnotation(g, a);
			if (!exporting && crosshairPoint.HasValue && CrosshairEnabled != DefaultBoolean.False && d is XYDiagram2D) DrawCrosshair(g, (XYDiagram2D)d, crosshairPoint.Value);
			if (BorderOptions.Visibility == DefaultBoolean.True)
				using (var p = new Pen(BorderOptions.Color.IsEmpty ? Color.Gray : BorderOptions.Color)) g.DrawRectangle(p, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			CustomPaint?.Invoke(this, new CustomPaintEventArgs(g, bounds));
			drawnDataRanges = null;
		}

		Rectangle DrawTitles(Graphics g, Rectangle area)
		{
			foreach (var t in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
			{
				var font = t.Font ?? new Font(Font.FontFamily, 14f);
				// Titles take the same simple HTML tags as captions (<color=...>).
				string text = DevExpress.XtraEditors.HtmlText.Strip(t.Text);
				var size = g.MeasureString(text, font, area.Width);
				// Only Bottom docking is told apart: every other dock, Left and Right included,
				// puts the title at the top across the whole width, while the library docks a Left
				// or Right title along that side.
				var r = new RectangleF(area.X, t.Dock == ChartTitleDockStyle.Bottom ? area.Bottom - size.Height : area.Y, area.Width, size.Height);
				using (var b = new SolidBrush(t.TextColor.IsEmpty ? XtraEditors.AppearanceHelper.TextColorOf(this) : t.TextColor))
				using (var sf = new StringFormat { Alignment = t.Alignment })
					g.DrawString(text, font, b, r, sf);
				int h = (int)size.Height + t.Indent;
				area = t.Dock == ChartTitleDockStyle.Bottom ? new Rectangle(area.X, area.Y, area.Width, area.Height - h) : new Rectangle(area.X, area.Y + h, area.Width, area.Height - h);
			}
			return area;
		}

		/// <summary>
		/// The legend is always drawn at the top right of the area, and only RightOutside takes its
		/// width off the area; the library places it by both AlignmentHorizontal and
		/// AlignmentVertical, inside or outside the diagram.
		/// </summary>
		Rectangle DrawLegend(Graphics g, Rectangle area)
		{
			var items = VisibleLegendItems().ToList();
			if (!Legend.Visible || Legend.Visibility == DefaultBoolean.Default && items.Count < 1 || items.Count == 0) return area;
			var font = Legend.Font ?? Font;
			float width = items.Max(i => g.MeasureString(i.text, font).Width) + 30;
			float lineHeight = font.Height + 4;
			var r = new RectangleF(area.Right - width, area.Y, width, lineHeight * items.Count + 6);
			if (!Legend.BackColor.IsEmpty) using (var b = new SolidBrush(Legend.BackColor)) g.FillRectangle(b, r);
			float y = r.Y + 3;
			foreach (var (text, color) in items)
			{
				using (var b = new SolidBrush(color)) g.FillRectangle(b, r.X + 4, y + lineHeight / 2 - 5, 14, 10);
				using (var b = new SolidBrush(Legend.TextColor.IsEmpty ? ForeColor : Legend.TextColor)) g.DrawString(text, font, b, r.X + 22, y);
				y += lineHeight;
			}
			bool outside = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.RightOutside;
			return outside ? new Rectangle(area.X, area.Y, area.Width - (int)width - 4, area.Height) : area;
		}

		IEnumerable<(string text, Color color)> VisibleLegendItems()
		{
			foreach (var s in Series.Where(s => s.Visible && s.ShowInLegend))
				yield return (string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText, SeriesColor(s));
		}

		static double[] Ticks(double min, double max, float pixels, NumericScaleOptions options)
		{
			if (!(max > min) || double.IsInfinity(max - min)) return new double[0];
			double step;
			if (!options.AutoGrid && options.GridSpacing > 0) step = options.GridSpacing;
			else
			{
				double rough = (max - min) / Math.Max(2, pixels / 60);
				double mag = Math.Pow(10, Math.Floor(Math.Log10(rough)));
				double n = rough / mag;
				step = (n < 1.5 ? 1 : n < 3.5 ? 2 : n < 7.5 ? 5 : 10) * mag;
			}
			if ((max - min) / step > 500) step = (max - min) / 500;
			var ticks = new List<double>();
			for (double v = Math.Ceiling(min / step) * step; v <= max + step * 1e-9; v += step) ticks.Add(Math.Abs(v) < step * 1e-9 ? 0 : v);
			return ticks.ToArray();
		}

		Color AxisColor(AxisBase axis) { return axis.Color.IsEmpty ? Color.Gray : axis.Color; }
		/// <summary>The colour of axis and point texts that set none: a light one on the "Dark" appearance (a black chart), else
		/// the chart's text colour (an inherited one that reads on its face).</summary>
		Color DefaultTextColor { get { return AppearanceName == "Dark" ? Color.Gainsboro : XtraEditors.AppearanceHelper.TextColorOf(this); } }

		void DrawAxisLabel(Graphics g, AxisBase axis, double value, string text, PointF at, StringFormat sf, Color color, Font font)
		{
			var item = new AxisLabelItem(axis, value, text, color.IsEmpty ? (axis.Label.TextColor.IsEmpty ? DefaultTextColor : axis.Label.TextColor) : color) { Font = font };
			CustomDrawAxisLabel?.Invoke(this, new CustomDrawAxisLabelEventArgs(item));
			if (string.IsNullOrEmpty(item.Text)) return;
			var size = g.MeasureString(item.Text, item.Font ?? font);
			float x = sf.Alignment == StringAlignment.Far ? at.X - size.Width : sf.Alignment == StringAlignment.Center ? at.X - size.Width / 2 : at.X;
			float y = sf.LineAlignment == StringAlignment.Far ? at.Y - size.Height : sf.LineAlignment == StringAlignment.Center ? at.Y - size.Height / 2 : at.Y;
			item.Bounds = new RectangleF(x, y, size.Width, size.Height);
			// As the library (ResolveOverlappingOptions AllowHide, MinIndent 5), a label closer than 5 px to one already drawn on its axis is left out.
			if (labelHits.Any(l => l.Axis == axis && RectangleF.Inflate(l.Bounds, 5, 0).IntersectsWith(item.Bounds))) return;
			labelHits.Add(item);
			using (var b = new SolidBrush(item.TextColor)) g.DrawString(item.Text, item.Font ?? font, b, x, y);
		}

		void DrawXY(Graphics g, XYDiagram2D xy, Rectangle area)
		{
			PrepareQualitative();
			var font = Font;
			var axesY = xy.AxesY.Where(a => a.Visible && (a == xy.PrimaryAxisY || VisibleSeries.Any(s => AxisYOf(s) == a))).ToList();
			var leftAxes = axesY.Where(a => a.Alignment != AxisAlignment.Far).ToList();
			var rightAxes = axesY.Where(a => a.Alignment == AxisAlignment.Far).ToList();
			int axisWidth = 55;
			int left = area.X + xy.Margins.Left + leftAxes.Count * axisWidth + (leftAxes.Any(a => a.Title.Visibility == DefaultBoolean.True) ? font.Height + 4 : 0);
			int right = area.Right - xy.Margins.Right - rightAxes.Count * axisWidth - (rightAxes.Any(a => a.Title.Visibility == DefaultBoolean.True) ? font.Height + 4 : 0);
			var axesX = xy.AxesX.Where(a => a.Visible && (a == xy.PrimaryAxisX || VisibleSeries.Any(s => AxisXOf(s) == a))).ToList();
			int bottomSpace = axesX.Count * (font.Height + 8) + (axesX.Any(a => a.Title.Visibility == DefaultBoolean.True) ? font.Height + 4 : 0);
			int top = area.Y + xy.Margins.Top + font.Height / 2;
			int bottom = area.Bottom - xy.Margins.Bottom - bottomSpace;
			if (xy.Rotated) { left += 30; }
			// As the library, the diagram leaves room for the half of the last argument label that stands past its end.
			else if (rightAxes.Count == 0)
				right -= (int)axesX.Where(a => a.Label.Visible && a.CustomLabels.Count == 0).Select(a => g.MeasureString(a.FormatValue(a.ActualVisualRange().max), a.Label.Font ?? font).Width / 2).DefaultIfEmpty(0).Max();
			var panes = xy.VisiblePanes.ToList();
			int gap = xy.PaneDistance;
			float paneHeight = Math.Max(10, (bottom - top - gap * (panes.Count - 1)) / (float)Math.Max(1, panes.Count));
			for (int i = 0; i < panes.Count; i++)
				panes[i].lastMappingBounds = new Rectangle(left, (int)(top + i * (paneHeight + gap)), Math.Max(10, right - left), (int)paneHeight);

			foreach (var pane in panes)
			{
				var b = pane.lastMappingBounds;
				if (!pane.BackColor.IsEmpty && pane.BackColor.A > 0) using (var br = new SolidBrush(pane.BackColor)) g.FillRectangle(br, b);
				var paneSeries = VisibleSeries.Where(s => PaneOf(s) == pane).ToList();
				var paneAxesY = axesY.Where(a => a == xy.PrimaryAxisY && pane == xy.DefaultPane || paneSeries.Any(s => AxisYOf(s) == a)).Distinct().ToList();
				if (paneAxesY.Count == 0) paneAxesY.Add(xy.PrimaryAxisY);
				foreach (var axis in axesX) DrawXYStripsAndGrid(g, xy, pane, axis, true);
				foreach (var axis in paneAxesY) DrawXYStripsAndGrid(g, xy, pane, axis, false);
				foreach (var axis in axesX.Concat(paneAxesY)) DrawConstantLines(g, xy, pane, axis, axesX.Contains(axis), true);
				var barSeries = paneSeries.Where(s => s.View is BarSeriesView).ToList();
				foreach (var s in paneSeries) DrawXYSeries(g, xy, pane, s, barSeries);
				foreach (var axis in axesX.Concat(paneAxesY)) DrawConstantLines(g, xy, pane, axis, axesX.Contains(axis), false);
				if (pane.BorderVisible) using (var p = new Pen(pane.BorderColor.IsEmpty ? Color.LightGray : pane.BorderColor)) g.DrawRectangle(p, b);
				int leftIndex = 0, rightIndex = 0;
				foreach (var axis in paneAxesY.Where(a => a.Visible))
				{
					bool far = axis.Alignment == AxisAlignment.Far;
					int offset = far ? rightIndex++ : leftIndex++;
					DrawValueAxis(g, xy, pane, axis, far, offset * axisWidth);
				}
			}
			var lastPane = panes.LastOrDefault() ?? xy.DefaultPane;
			for (int i = 0; i < axesX.Count; i++) DrawArgumentAxis(g, xy, lastPane, axesX[i], i * (font.Height + 8));
		}

		IEnumerable<double> AxisTickValues(XYDiagram2D xy, AxisBase axis, Rectangle b, bool isArgument)
		{
			var r = axis.ActualVisualRange();
			if (axis.QualitativeArguments != null)
				return Enumerable.Range(0, axis.QualitativeArguments.Count).Select(i => (double)i).Where(v => v >= r.min - 1e-9 && v <= r.max + 1e-9);
			// A date axis with no points and no range set has no dates to mark (its 0 would read 30 December 1899): no labels, as in the library.
			if (IsDateTimeAxis(axis) && axis.DataRange() == null && (axis.WholeRange.ExplicitMin ?? axis.VisualRange.ExplicitMin ?? axis.Range.ExplicitMin) == null) return Enumerable.Empty<double>();
			bool horizontal = isArgument != xy.Rotated;
			return Ticks(r.min, r.max, horizontal ? b.Width : b.Height, axis.NumericScaleOptions);
		}

		/// <summary>
		/// Strips and grid lines are drawn here, but no interlaced bands for an axis with
		/// Interlaced set, as the library would draw between alternate grid lines.
		/// </summary>
		void DrawXYStripsAndGrid(Graphics g, XYDiagram2D xy, XYDiagramPaneBase pane, AxisBase axis, bool isArgument)
		{
			var b = pane.lastMappingBounds;
			var other = isArgument ? xy.PrimaryAxisY : xy.PrimaryAxisX;
			var state = g.Save();
			g.SetClip(b);
			foreach (var strip in axis.Strips.Where(s => s.Visible))
			{
				double? min = ChartValue.ToDouble(strip.MinLimit.AxisValue), max = ChartValue.ToDouble(strip.MaxLimit.AxisValue);
				var r = axis.ActualVisualRange();
				var p1 = isArgument ? xy.Map(pane, axis, other, min ?? r.min, 0) : xy.Map(pane, other, axis, 0, min ?? r.min);
				var p2 = isArgument ? xy.Map(pane, axis, other, max ?? r.max, 0) : xy.Map(pane, other, axis, 0, max ?? r.max);
				bool vertical = isArgument != xy.Rotated;
				var rect = vertical ? RectangleF.FromLTRB(Math.Min(p1.X, p2.X), b.Top, Math.Max(p1.X, p2.X), b.Bottom) : RectangleF.FromLTRB(b.Left, Math.Min(p1.Y, p2.Y), b.Right, Math.Max(p1.Y, p2.Y));
				using (var br = strip.FillStyle.CreateBrush(strip.Color, rect)) g.FillRectangle(br, rect);
			}
			if (axis.GridLines.Visible)
				using (var pen = axis.GridLines.LineStyle.CreatePen(axis.GridLines.Color.IsEmpty ? Color.FromArgb(225, 225, 225) : axis.GridLines.Color))
					foreach (var v in AxisTickValues(xy, axis, b, isArgument))
					{
						var p = isArgument ? xy.Map(pane, axis, other, v, 0) : xy.Map(pane, other, axis, 0, v);
						if (isArgument != xy.Rotated) g.DrawLine(pen, p.X, b.Top, p.X, b.Bottom);
						else g.DrawLine(pen, b.Left, p.Y, b.Right, p.Y);
					}
			g.Restore(state);
		}

		void DrawConstantLines(Graphics g, XYDiagram2D xy, XYDiagramPaneBase pane, AxisBase axis, bool isArgument, bool behind)
		{
			var b = pane.lastMappingBounds;
			var other = isArgument ? xy.PrimaryAxisY : xy.PrimaryAxisX;
			foreach (var line in axis.ConstantLines.Where(l => l.Visible && l.ShowBehind == behind))
			{
				double? v = ChartValue.ToDouble(line.AxisValue);
				if (axis.QualitativeArguments != null && line.AxisValue is string q) v = axis.QualitativeArguments.IndexOf(q);
				if (!v.HasValue) continue;
				var p = isArgument ? xy.Map(pane, axis, other, v.Value, 0) : xy.Map(pane, other, axis, 0, v.Value);
				bool vertical = isArgument != xy.Rotated;
				PointF a = vertical ? new PointF(p.X, b.Top) : new PointF(b.Left, p.Y), c = vertical ? new PointF(p.X, b.Bottom) : new PointF(b.Right, p.Y);
				if (vertical ? p.X < b.Left - 0.5f || p.X > b.Right + 0.5f : p.Y < b.Top - 0.5f || p.Y > b.Bottom + 0.5f) continue;
				using (var pen = line.LineStyle.CreatePen(line.Color)) g.DrawLine(pen, a, c);
				lineHits.Add((a, c, line));
				if (line.Title.Visible && !string.IsNullOrEmpty(line.Title.Text))
				{
					var font = line.Title.Font ?? Font;
					using (var br = new SolidBrush(line.Title.TextColor.IsEmpty ? line.Color : line.Title.TextColor))
					{
						var size = g.MeasureString(line.Title.Text, font);
						float tx = vertical ? p.X + 2 : line.Title.Alignment == ConstantLineTitleAlignment.Far ? b.Right - size.Width - 2 : b.Left + 2;
						float ty = vertical ? (line.Title.Alignment == ConstantLineTitleAlignment.Far ? b.Top + 2 : b.Bottom - size.Height - 2) : p.Y - size.Height;
						g.DrawString(line.Title.Text, font, br, tx, ty);
					}
				}
			}
		}

		/// <summary>
		/// This stub draws no tick marks on a value axis whatever Tickmarks.Visible says, unlike
		/// the argument axis below and unlike the library, which draws them on value axes too.
		/// </summary>
		void DrawValueAxis(Graphics g, XYDiagram2D xy, XYDiagramPaneBase pane, AxisBase axis, bool far, int offset)
		{
			var b = pane.lastMappingBounds;
			var font = axis.Label.Font ?? Font;
			if (xy.Rotated)
			{
				int y = b.Bottom + offset;
				using (var pen = new Pen(AxisColor(axis))) g.DrawLine(pen, b.Left, y, b.Right, y);
				if (axis.Label.Visible)
					foreach (var v in AxisTickValues(xy, axis, b, false))
					{
						var p = xy.Map(pane, xy.PrimaryAxisX, axis, 0, v);
						DrawAxisLabel(g, axis, v, axis.FormatValue(v), new PointF(p.X, y + 3), new StringFormat { Alignment = StringAlignment.Center }, Color.Empty, font);
					}
				return;
			}
			int x = far ? b.Right + offset : b.Left - offset;
			using (var pen = new Pen(AxisColor(axis))) g.DrawLine(pen, x, b.Top, x, b.Bottom);
			if (axis.Label.Visible)
			{
				if (axis.CustomLabels.Count > 0)
					foreach (var cl in axis.CustomLabels.Where(c => c.Visible))
					{
						double? v = ChartValue.ToDouble(cl.AxisValue);
						if (!v.HasValue) continue;
						var p = xy.Map(pane, xy.PrimaryAxisX, axis, 0, v.Value);
						if (p.Y < b.Top - 1 || p.Y > b.Bottom + 1) continue;
						DrawAxisLabel(g, axis, v.Value, cl.Name, new PointF(far ? x + 4 : x - 4, p.Y), new StringFormat { Alignment = far ? StringAlignment.Near : StringAlignment.Far, LineAlignment = StringAlignment.Center }, cl.TextColor, cl.Font ?? font);
					}
				else
					foreach (var v in AxisTickValues(xy, axis, b, false))
					{
						var p = xy.Map(pane, xy.PrimaryAxisX, axis, 0, v);
						DrawAxisLabel(g, axis, v, axis.FormatValue(v), new PointF(far ? x + 4 : x - 4, p.Y), new StringFormat { Alignment = far ? StringAlignment.Near : StringAlignment.Far, LineAlignment = StringAlignment.Center }, Color.Empty, font);
					}
			}
			if (axis.Title.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(axis.Title.Text))
			{
				var tf = axis.Title.Font ?? Font;
				var state = g.Save();
				float tx = far ? x + 50 : x - 50;
				g.TranslateTransform(tx, b.Top + b.Height / 2f);
				g.RotateTransform(far ? 90 : -90);
				using (var br = new SolidBrush(axis.Title.TextColor.IsEmpty ? DefaultTextColor : axis.Title.TextColor))
				using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
					g.DrawString(axis.Title.Text, tf, br, 0, 0, sf);
				g.Restore(state);
			}
		}

		void DrawArgumentAxis(Graphics g, XYDiagram2D xy, XYDiagramPaneBase pane, AxisBase axis, int offset)
		{
			var b = pane.lastMappingBounds;
			var font = axis.Label.Font ?? Font;
			if (xy.Rotated)
			{
				using (var pen = new Pen(AxisColor(axis))) g.DrawLine(pen, b.Left, b.Top, b.Left, b.Bottom);
				if (axis.Label.Visible)
					foreach (var v in AxisTickValues(xy, axis, b, true))
					{
						var p = xy.Map(pane, axis, xy.PrimaryAxisY, v, 0);
						DrawAxisLabel(g, axis, v, axis.FormatValue(v), new PointF(b.Left - 4, p.Y), new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }, Color.Empty, font);
					}
				return;
			}
			int y = b.Bottom + offset;
			using (var pen = new Pen(AxisColor(axis))) g.DrawLine(pen, b.Left, y, b.Right, y);
			if (axis.Label.Visible)
			{
				var labels = axis.CustomLabels.Count > 0
					? axis.CustomLabels.Where(c => c.Visible).Select(c => (v: ChartValue.ToDouble(c.AxisValue), text: c.Name, color: c.TextColor)).Where(c => c.v.HasValue).Select(c => (c.v.Value, c.text, c.color))
					: AxisTickValues(xy, axis, b, true).Select(v => (v, axis.FormatValue(v), Color.Empty));
				foreach (var (v, text, color) in labels)
				{
					var p = xy.Map(pane, axis, xy.PrimaryAxisY, v, 0);
					if (p.X < b.Left - 1 || p.X > b.Right + 1) continue;
					if (axis.Tickmarks.Visible) using (var pen = new Pen(AxisColor(axis))) g.DrawLine(pen, p.X, y, p.X, y + 3);
					DrawAxisLabel(g, axis, v, text, new PointF(p.X, y + 3), new StringFormat { Alignment = StringAlignment.Center }, color, font);
				}
			}
			if (axis.Title.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(axis.Title.Text))
				using (var br = new SolidBrush(axis.Title.TextColor.IsEmpty ? DefaultTextColor : axis.Title.TextColor))
				using (var sf = new StringFormat { Alignment = StringAlignment.Center })
					g.DrawString(axis.Title.Text, axis.Title.Font ?? Font, br, new RectangleF(b.Left, y + font.Height + 6, b.Width, font.Height + 4), sf);
		}

		string LabelText(Series s, SeriesPoint p)
		{
			string pattern = !string.IsNullOrEmpty(s.PointOptions?.Pattern) ? s.PointOptions.Pattern : s.Label?.TextPattern;
			if (!string.IsNullOrEmpty(pattern)) return ChartPatterns.Format(p.GetValue(0), pattern, p.Argument, s.Name);
			string value = s.PointOptions != null && s.PointOptions.ValueNumericOptions.Format != NumericFormat.General ? s.PointOptions.ValueNumericOptions.FormatValue(p.GetValue(0)) : p.GetValue(0).ToString("G6");
			return s.PointOptions?.PointView == PointView.ArgumentAndValues ? p.Argument + ": " + value : value;
		}

		bool LabelsShown(Series s)
		{
			if (s.LabelsVisibility == DefaultBoolean.True) return true;
			if (s.LabelsVisibility == DefaultBoolean.False) return false;
			return (s.Label?.Visible ?? false) || !string.IsNullOrEmpty(s.PointOptions?.Pattern);
		}

		DrawOptions PointOptionsFor(Series s, SeriesPoint p, Color color, ref string label)
		{
			var options = s.View.CreateDrawOptions(p.Color.IsEmpty ? color : p.Color);
			if (CustomDrawSeriesPoint != null && !(s.View is SwiftPlotSeriesViewBase))
			{
				var args = new CustomDrawSeriesPointEventArgs(s, p, options, label);
				CustomDrawSeriesPoint(this, args);
				label = args.LabelText;
			}
			return options;
		}

		void DrawXYSeries(Graphics g, XYDiagram2D xy, XYDiagramPaneBase pane, Series s, List<Series> barSeries)
		{
			var axisX = AxisXOf(s); var axisY = AxisYOf(s);
			if (axisX == null || axisY == null) return;
			var b = pane.lastMappingBounds;
			var color = SeriesColor(s);
			var seriesOptions = s.View.CreateDrawOptions(color);
			if (CustomDrawSeries != null) { var a = new CustomDrawSeriesEventArgs(s, seriesOptions); CustomDrawSeries(this, a); color = seriesOptions.Color; }
			bool labels = LabelsShown(s);
			var state = g.Save();
			g.SetClip(Rectangle.Inflate(b, 1, 1));
			var points = s.Points.Where(p => !p.IsEmpty).ToList();
			if (s.View is BarSeriesView bar)
			{
				int index = barSeries.IndexOf(s), count = Math.Max(1, barSeries.Count);
				var args = points.Select(p => ArgumentOf(s, p)).OrderBy(v => v).ToList();
				double spacing = axisX.QualitativeArguments != null || args.Count < 2 ? 1 : args.Zip(args.Skip(1), (x1, x2) => x2 - x1).Where(d => d > 0).DefaultIfEmpty(1).Min();
				double width = bar.BarWidth * spacing / count;
				var r = axisY.ActualVisualRange();
				double baseValue = Math.Max(r.min, Math.Min(r.max, 0));
				foreach (var p in points)
				{
					double x = ArgumentOf(s, p) - bar.BarWidth * spacing / 2 + index * width;
					var p1 = xy.Map(pane, axisX, axisY, x, baseValue);
					var p2 = xy.Map(pane, axisX, axisY, x + width, p.GetValue(0));
					var rect = RectangleF.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
					string label = LabelText(s, p);
					var o = PointOptionsFor(s, p, color, ref label) as BarDrawOptions;
					var c = o?.Color ?? color;
					using (var br = bar.FillStyle.CreateBrush(Color.FromArgb(255 - Math.Max(0, Math.Min(255, bar.Transparency)), c), rect)) g.FillRectangle(br, rect);
					if (o != null && o.Border.Visibility == DefaultBoolean.True) using (var pen = new Pen(o.Border.Color.IsEmpty ? ControlPaint.Dark(c) : o.Border.Color, o.Border.Thickness)) g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
					pointHits.Add((rect, s, p));
					if (labels && !string.IsNullOrEmpty(label) && (p.GetValue(0) != 0 || (s.Label as BarSeriesLabel)?.ShowForZeroValues == true))
						DrawPointLabel(g, s, label, new PointF(rect.X + rect.Width / 2, p.GetValue(0) >= 0 ? rect.Top : rect.Bottom), c);
				}
			}
			else
			{
				var mapped = points.Select(p => xy.Map(pane, axisX, axisY, ArgumentOf(s, p), p.GetValue(0))).ToList();
				var lineOptions = seriesOptions as LineDrawOptions;
				if (s.View is AreaSeriesView area && mapped.Count > 1)
				{
					var r = axisY.ActualVisualRange();
					float baseY = xy.Map(pane, axisX, axisY, 0, Math.Max(r.min, Math.Min(r.max, 0))).Y;
					var poly = new List<PointF> { new PointF(mapped[0].X, baseY) };
					poly.AddRange(area is StepAreaSeriesView ? Steps(mapped, false) : mapped);
					poly.Add(new PointF(mapped[mapped.Count - 1].X, baseY));
					using (var br = area.FillStyle.CreateBrush(Color.FromArgb(255 - Math.Max(0, Math.Min(255, area.Transparency)), color), b)) g.FillPolygon(br, poly.ToArray());
					if (area.Border.Visibility != DefaultBoolean.False) using (var pen = new Pen(area.Border.Color.IsEmpty ? color : area.Border.Color, area.Border.Thickness)) g.DrawLines(pen, (area is StepAreaSeriesView ? Steps(mapped, false) : mapped).ToArray());
				}
				else if (lineOptions != null && mapped.Count > 1)
				{
					var line = s.View is StepLineSeriesView step ? Steps(mapped, step.InvertedStep) : mapped;
					using (var pen = lineOptions.LineStyle.CreatePen(color)) DrawPolyline(g, pen, line, b);
				}
				bool perPoint = !(s.View is SwiftPlotSeriesViewBase);
				for (int i = 0; i < points.Count && perPoint; i++)
				{
					var p = points[i];
					string label = LabelText(s, p);
					var o = PointOptionsFor(s, p, color, ref label) as PointDrawOptions;
					if (o != null && (o.Marker.Visible && !(s.View is LineSeriesView lv && lv.MarkerVisibility != DefaultBoolean.True && !(o is LineDrawOptions ld && ld.Marker.Visible)) || s.View is PointSeriesView && !(s.View is LineSeriesView)))
						o.Marker.Draw(g, mapped[i], o.Color);
					if (labels && !string.IsNullOrEmpty(label)) DrawPointLabel(g, s, label, mapped[i], color);
				}
				for (int i = 0; i < points.Count; i++)
					if (b.Contains(Point.Round(mapped[i]))) pointHits.Add((new RectangleF(mapped[i].X - 4, mapped[i].Y - 4, 8, 8), s, points[i]));
			}
			g.Restore(state);
		}

		static void DrawPolyline(Graphics g, Pen pen, List<PointF> points, Rectangle clip)
		{
			// Points far outside the pane are kept out of GDI+, which fails on huge coordinates.
			var safe = points.Select(p => new PointF(Math.Max(-1e5f, Math.Min(1e5f, p.X)), Math.Max(-1e5f, Math.Min(1e5f, p.Y)))).ToArray();
			if (safe.Length > 1) g.DrawLines(pen, safe);
		}

		static List<PointF> Steps(List<PointF> points, bool inverted)
		{
			var result = new List<PointF>();
			for (int i = 0; i < points.Count; i++)
			{
				if (i > 0) result.Add(inverted ? new PointF(points[i - 1].X, points[i].Y) : new PointF(points[i].X, points[i - 1].Y));
				result.Add(points[i]);
			}
			return result;
		}

		void DrawPointLabel(Graphics g, Series s, string text, PointF at, Color seriesColor)
		{
			var label = s.Label;
			var font = label?.Font ?? Font;
			var size = g.MeasureString(text, font);
			var r = new RectangleF(at.X - size.Width / 2, at.Y - size.Height - 6, size.Width, size.Height);
			if (label != null && !label.BackColor.IsEmpty) using (var br = new SolidBrush(label.BackColor)) g.FillRectangle(br, r);
			using (var br = new SolidBrush(label == null || label.TextColor.IsEmpty ? DefaultTextColor : label.TextColor)) g.DrawString(text, font, br, r.Location);
		}

		void DrawRadar(Graphics g, RadarDiagram radar, Rectangle area)
		{
			PrepareQualitative();
			var font = Font;
			float size = Math.Max(10, Math.Min(area.Width, area.Height) - 2 * (font.Height + 10));
			radar.Center = new PointF(area.X + area.Width / 2f, area.Y + area.Height / 2f);
			radar.Radius = size / 2;
			var circle = new RectangleF(radar.Center.X - radar.Radius, radar.Center.Y - radar.Radius, size, size);
			using (var br = radar.FillStyle.CreateBrush(radar.BackColor.IsEmpty ? BackColor : radar.BackColor, circle)) g.FillEllipse(br, circle);
			var axisY = radar.AxisY; var axisX = radar.AxisX;
			var r = axisY.ActualVisualRange();
			if (axisY.Interlaced || axisY.GridLines.Visible)
			{
				var ticks = Ticks(r.min, r.max, radar.Radius, axisY.NumericScaleOptions);
				using (var pen = new Pen(axisY.GridLines.Color.IsEmpty ? Color.LightGray : axisY.GridLines.Color))
					foreach (var v in ticks)
					{
						float rr = (float)((v - r.min) / (r.max - r.min) * radar.Radius);
						if (rr <= 0) continue;
						g.DrawEllipse(pen, radar.Center.X - rr, radar.Center.Y - rr, 2 * rr, 2 * rr);
						if (axisY.Visible && axisY.Label.Visible) DrawAxisLabel(g, axisY, v, axisY.FormatValue(v), new PointF(radar.Center.X + 2, radar.Center.Y - rr), new StringFormat(), Color.Empty, axisY.Label.Font ?? font);
					}
			}
			double step = axisX.NumericScaleOptions.AutoGrid ? 30 : Math.Max(1, axisX.NumericScaleOptions.GridSpacing);
			using (var pen = new Pen(axisX.GridLines.Color.IsEmpty ? Color.LightGray : axisX.GridLines.Color))
				for (double a = 0; a < 360 - 1e-9; a += step)
				{
					var end = radar.Map(a, r.max);
					if (axisX.GridLines.Visible) g.DrawLine(pen, radar.Center, end);
					if (axisX.Label.Visible)
					{
						var lp = radar.Map(a, r.max + (r.max - r.min) * 0.08);
						DrawAxisLabel(g, axisX, a, axisX.FormatValue(a), lp, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }, Color.Empty, axisX.Label.Font ?? font);
					}
				}
			if (radar.BorderVisible) using (var pen = new Pen(radar.BorderColor.IsEmpty ? Color.Gray : radar.BorderColor)) g.DrawEllipse(pen, circle);
			foreach (var s in VisibleSeries)
			{
				var color = SeriesColor(s);
				var points = s.Points.Where(p => !p.IsEmpty).ToList();
				var mapped = points.Select(p => radar.Map(ArgumentOf(s, p), p.GetValue(0))).ToList();
				var seriesOptions = s.View.CreateDrawOptions(color);
				if (s.View is RadarAreaSeriesView areaView && mapped.Count > 2)
					using (var br = new SolidBrush(Color.FromArgb(255 - Math.Max(0, Math.Min(255, areaView.Transparency)), color))) g.FillPolygon(br, mapped.ToArray());
				if (seriesOptions is LineDrawOptions lo && mapped.Count > 1)
					using (var pen = lo.LineStyle.CreatePen(color))
					{
						var line = new List<PointF>(mapped);
						if ((s.View as RadarLineSeriesView)?.Closed == true) line.Add(mapped[0]);
						DrawPolyline(g, pen, line, area);
					}
				for (int i = 0; i < points.Count; i++)
				{
					string label = LabelText(s, points[i]);
					var o = PointOptionsFor(s, points[i], color, ref label) as PointDrawOptions;
					bool marker = o != null && o.Marker.Visible && ((s.View as RadarSeriesViewBase)?.MarkerVisibility == DefaultBoolean.True || s.View is RadarPointSeriesView || o is LineDrawOptions && ((RadarSeriesViewBase)s.View).MarkerVisibility != DefaultBoolean.False && false);
					if (marker) o.Marker.Draw(g, mapped[i], o.Color);
					if (LabelsShown(s) && !string.IsNullOrEmpty(label)) DrawPointLabel(g, s, label, mapped[i], color);
					pointHits.Add((new RectangleF(mapped[i].X - 4, mapped[i].Y - 4, 8, 8), s, points[i]));
				}
			}
		}

		PointF? AnchorOf(Annotation a)
		{
			switch (a.AnchorPoint)
			{
				case ChartAnchorPoint c: return new PointF(c.X, c.Y);
				case SeriesPointAnchorPoint sp when sp.SeriesPoint?.Series != null:
					var s = sp.SeriesPoint.Series;
					if (!s.Visible || s.Chart != this) return null;
					if (diagram is XYDiagram2D xy) return xy.Map(PaneOf(s), AxisXOf(s), AxisYOf(s), ArgumentOf(s, sp.SeriesPoint), sp.SeriesPoint.GetValue(0));
					if (diagram is RadarDiagram radar) return radar.Map(ArgumentOf(s, sp.SeriesPoint), sp.SeriesPoint.GetValue(0));
					return null;
				case PaneAnchorPoint pa when diagram is XYDiagram2D xy2:
					var pane = pa.Pane ?? xy2.DefaultPane;
					var ax = pa.AxisXCoordinate.Axis ?? xy2.PrimaryAxisX; var ay = pa.AxisYCoordinate.Axis ?? xy2.PrimaryAxisY;
					double? x = ChartValue.ToDouble(pa.AxisXCoordinate.AxisValue), y = ChartValue.ToDouble(pa.AxisYCoordinate.AxisValue);
					if (!x.HasValue || !y.HasValue) return null;
					return xy2.Map(pane, ax, ay, x.Value, y.Value);
			}
			return null;
		}

		void DrawAnnotation(Graphics g, Annotation a)
		{
			a.Bounds = RectangleF.Empty;
			if (!a.Visible) return;
			var anchor = AnchorOf(a);
			if (!anchor.HasValue) return;
			var text = (a as TextAnnotation)?.Text ?? "";
			var font = (a as TextAnnotation)?.Font ?? Font;
			var image = (a as ImageAnnotation)?.Image;
			var content = image != null ? (SizeF)image.Size : g.MeasureString(text, font);
			var size = a.AutoSize ? content + new SizeF(a.Padding.Left + a.Padding.Right, a.Padding.Top + a.Padding.Bottom) : new SizeF(a.Width, a.Height);
			if (a.AutoSize) { a.Width = (int)size.Width; a.Height = (int)size.Height; }
			var center = anchor.Value;
			if (a.ShapePosition is RelativePosition rel)
			{
				double angle = rel.Angle * Math.PI / 180;
				center = new PointF((float)(anchor.Value.X + rel.ConnectorLength * Math.Cos(angle)), (float)(anchor.Value.Y - rel.ConnectorLength * Math.Sin(angle)));
			}
			var r = new RectangleF(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height);
			a.Bounds = r;
			if (a.ConnectorStyle != AnnotationConnectorStyle.None && center != anchor.Value)
				using (var pen = new Pen(a.Border.Color.IsEmpty ? Color.Gray : a.Border.Color)) g.DrawLine(pen, anchor.Value, center);
			if (!a.BackColor.IsEmpty)
				using (var br = new SolidBrush(a.BackColor))
					if (a.ShapeKind == ShapeKind.Ellipse) g.FillEllipse(br, r); else g.FillRectangle(br, r);
			if (a.Border.Visibility != DefaultBoolean.False)
				using (var pen = new Pen(a.Border.Color.IsEmpty ? Color.Gray : a.Border.Color, a.Border.Thickness))
					if (a.ShapeKind == ShapeKind.Ellipse) g.DrawEllipse(pen, r); else g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
			if (image != null)
				g.DrawImage(image, r.X + (r.Width - image.Width) / 2, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
			if (text.Length > 0)
				using (var br = new SolidBrush((a as TextAnnotation)?.TextColor.IsEmpty == false ? ((TextAnnotation)a).TextColor : ForeColor))
				using (var sf = new StringFormat { Alignment = (a as TextAnnotation)?.TextAlignment ?? StringAlignment.Center, LineAlignment = StringAlignment.Center })
					g.DrawString(text, font, br, r, sf);
		}

		/// <summary>The crosshair: a line at the argument under the mouse and, for each series, its nearest point.</summary>
		void DrawCrosshair(Graphics g, XYDiagram2D xy, Point mouse)
		{
			var pane = xy.PaneAt(mouse);
			if (pane == null) return;
			var groups = new List<CrosshairElementGroup>();
			var group = new CrosshairElementGroup();
			foreach (var s in VisibleSeries)
			{
				var axisX = AxisXOf(s);
				var arg = xy.Unmap(pane, axisX, mouse);
				if (!arg.HasValue || s.Points.Count == 0) continue;
				var nearest = s.Points.Where(p => !p.IsEmpty).OrderBy(p => Math.Abs(ArgumentOf(s, p) - arg.Value)).FirstOrDefault();
				if (nearest == null) continue;
				string text = string.IsNullOrEmpty(s.CrosshairLabelPattern) ? s.Name + ": " + nearest.GetValue(0).ToString("G6") : ChartPatterns.Format(nearest.GetValue(0), s.CrosshairLabelPattern, nearest.Argument, s.Name);
				group.CrosshairElements.Add(new CrosshairElement(s, nearest, text));
				if (!group.HeaderElement.SeriesPoints.Contains(nearest)) group.HeaderElement.SeriesPoints.Add(nearest);
			}
			if (group.CrosshairElements.Count == 0) return;
			var first = group.CrosshairElements[0];
			group.HeaderElement.Text = first.SeriesPoint.Argument;
			groups.Add(group);
			CustomDrawCrosshair?.Invoke(this, new CustomDrawCrosshairEventArgs(groups));
			var b = pane.lastMappingBounds;
			if (CrosshairOptions.ShowArgumentLine)
				using (var pen = new Pen(CrosshairOptions.ArgumentLineColor)) g.DrawLine(pen, mouse.X, b.Top, mouse.X, b.Bottom);
			// A series' line keeps its series' colour, as its curve and the legend; a line in the chart's colour that would not read
			// on the label's face takes one that does.
			var face = CrosshairOptions.CrosshairLabelBackColor.IsEmpty ? Color.White : CrosshairOptions.CrosshairLabelBackColor;
			var lines = groups.SelectMany(gr => new[] { (text: gr.HeaderElement.Visible ? gr.HeaderElement.Text : null, color: gr.HeaderElement.TextColor, font: CrosshairOptions.GroupHeaderTextOptions.Font) }
				.Concat(gr.CrosshairElements.Where(e => e.Visible && e.LabelElement.Visible).Select(e => (text: e.LabelElement.Text, color: e.LabelElement.TextColor.IsEmpty ? SeriesColor(e.Series) : e.LabelElement.TextColor, font: CrosshairOptions.CrosshairLabelTextOptions.Font))))
				.Where(l => !string.IsNullOrEmpty(l.text)).ToList();
			if (lines.Count == 0) return;
			var sizes = lines.Select(l => g.MeasureString(l.text, l.font ?? Font)).ToList();
			var box = new SizeF(sizes.Max(s => s.Width) + 8, sizes.Sum(s => s.Height) + 8);
			PointF at = new PointF(mouse.X + 12, mouse.Y + 12);
			if (CrosshairOptions.CommonLabelPosition is CrosshairFreePosition free)
			{
				var target = (free.DockTarget as XYDiagramPaneBase)?.lastMappingBounds ?? b;
				bool right = free.DockCorner == DockCorner.RightTop || free.DockCorner == DockCorner.RightBottom;
				bool bottom = free.DockCorner == DockCorner.LeftBottom || free.DockCorner == DockCorner.RightBottom;
				at = new PointF(right ? target.Right - box.Width - free.OffsetX : target.Left + free.OffsetX, bottom ? target.Bottom - box.Height - free.OffsetY : target.Top + free.OffsetY);
			}
			using (var br = new SolidBrush(CrosshairOptions.CrosshairLabelBackColor.IsEmpty ? Color.FromArgb(235, Color.White) : CrosshairOptions.CrosshairLabelBackColor)) g.FillRectangle(br, at.X, at.Y, box.Width, box.Height);
			g.DrawRectangle(Pens.Gray, at.X, at.Y, box.Width, box.Height);
			float y = at.Y + 4;
			for (int i = 0; i < lines.Count; i++)
			{
				var color = lines[i].color.IsEmpty ? (CrosshairOptions.CrosshairLabelTextOptions.TextColor.IsEmpty ? XtraEditors.AppearanceHelper.TextColorOn(face, ForeColor) : CrosshairOptions.CrosshairLabelTextOptions.TextColor) : lines[i].color;
				using (var br = new SolidBrush(color)) g.DrawString(lines[i].text, lines[i].font ?? Font, br, at.X + 4, y);
				y += sizes[i].Height;
			}
		}

		// ---- hit testing and mouse -----------------------------------------------------------------------

		public ChartHitInfo CalcHitInfo(Point point) { return CalcHitInfo(point, false); }
		public ChartHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
		public ChartHitInfo CalcHitInfo(Point point, bool useCache)
		{
			var info = new ChartHitInfo { HitPoint = point };
			info.Annotation = AnnotationRepository.LastOrDefault(a => a.Visible && a.Bounds.Contains(point));
			var hit = pointHits.LastOrDefault(h => RectangleF.Inflate(h.bounds, 2, 2).Contains(point));
			info.SeriesPoint = hit.point; info.Series = hit.series;
			info.ConstantLine = lineHits.LastOrDefault(l => DistanceToSegment(point, l.a, l.b) <= 4).line;
			info.AxisLabelItem = labelHits.LastOrDefault(l => l.Bounds.Contains(point));
			info.Axis = info.AxisLabelItem?.Axis;
			if (diagram is XYDiagram2D xy && xy.PaneAt(point) != null) info.Diagram = diagram;
			if (diagram is RadarDiagram radar && !radar.PointToDiagram(point).IsEmpty) info.Diagram = diagram;
			return info;
		}

		static double DistanceToSegment(Point p, PointF a, PointF b)
		{
			double dx = b.X - a.X, dy = b.Y - a.Y;
			double len = dx * dx + dy * dy;
			double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
			double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
			return Math.Sqrt(x * x + y * y);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (CrosshairEnabled == DefaultBoolean.True || CrosshairEnabled == DefaultBoolean.Default && diagram is XYDiagram2D)
			{
				crosshairPoint = e.Location;
				Invalidate();
			}
			if (ObjectHotTracked != null && RuntimeHitTesting)
				ObjectHotTracked(this, new HotTrackEventArgs(CalcHitInfo(e.Location)));
			if (dragStart.HasValue && e.Button == MouseButtons.Left && diagram is XYDiagram2D xy && xy.ScrollingOptions.UseMouse && (xy.EnableAxisXScrolling || xy.EnableAxisYScrolling))
			{
				var pane = xy.PaneAt(dragStart.Value) ?? xy.DefaultPane;
				ScrollBy(xy, pane, dragStart.Value, e.Location);
				dragStart = e.Location;
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			crosshairPoint = null;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			dragStart = e.Location;
			if (ObjectSelected != null && RuntimeHitTesting) ObjectSelected(this, new HotTrackEventArgs(CalcHitInfo(e.Location)));
		}

		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragStart = null; }

		void ScrollBy(XYDiagram2D xy, XYDiagramPaneBase pane, Point from, Point to)
		{
			var ax = xy.PrimaryAxisX; var ay = xy.PrimaryAxisY;
			var oldX = ax.ActualVisualRange(); var oldY = ay.ActualVisualRange();
			double? x0 = xy.Unmap(pane, ax, from), x1 = xy.Unmap(pane, ax, to), y0 = xy.Unmap(pane, ay, from), y1 = xy.Unmap(pane, ay, to);
			var newX = oldX; var newY = oldY;
			if (xy.EnableAxisXScrolling && x0.HasValue && x1.HasValue)
			{
				var whole = ax.ActualWholeRange();
				double d = x0.Value - x1.Value;
				d = Math.Max(whole.min - oldX.min, Math.Min(whole.max - oldX.max, d));
				if (d != 0 && ApplyVisualRange(ax, oldX.min + d, oldX.max + d)) newX = (oldX.min + d, oldX.max + d);
			}
			if (xy.EnableAxisYScrolling && y0.HasValue && y1.HasValue)
			{
				double d = y0.Value - y1.Value;
				if (d != 0 && ApplyVisualRange(ay, oldY.min + d, oldY.max + d)) newY = (oldY.min + d, oldY.max + d);
			}
			Scroll?.Invoke(this, new ChartScrollEventArgs(ChartScrollEventType.MouseDrag, ax, ay, new RangeInfo(oldX.min, oldX.max), new RangeInfo(newX.min, newX.max), new RangeInfo(oldY.min, oldY.max), new RangeInfo(newY.min, newY.max)));
			Invalidate();
		}

		/// <summary>The wheel zooms the diagram around the mouse: in when turned up, out (to the whole range) when turned down.</summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (!(diagram is XYDiagram2D xy) || !xy.ZoomingOptions.UseMouseWheel || !(xy.EnableAxisXZooming || xy.EnableAxisYZooming)) return;
			var pane = xy.PaneAt(e.Location);
			if (pane == null) return;
			var ax = xy.PrimaryAxisX; var ay = xy.PrimaryAxisY;
			var oldX = ax.ActualVisualRange(); var oldY = ay.ActualVisualRange();
			double factor = e.Delta > 0 ? 0.8 : 1.25;
			(double, double) Zoomed((double min, double max) r, (double min, double max) whole, double center)
			{
				double min = center - (center - r.min) * factor, max = center + (r.max - center) * factor;
				if (factor > 1) { min = Math.Max(whole.min, min); max = Math.Min(whole.max, max); }
				return (min, max);
			}
			var newX = oldX; var newY = oldY;
			if (xy.EnableAxisXZooming)
			{
				var z = Zoomed(oldX, ax.ActualWholeRange(), xy.Unmap(pane, ax, e.Location) ?? (oldX.min + oldX.max) / 2);
				if (ApplyVisualRange(ax, z.Item1, z.Item2)) newX = z;
			}
			if (xy.EnableAxisYZooming)
			{
				var z = Zoomed(oldY, (double.MinValue, double.MaxValue), xy.Unmap(pane, ay, e.Location) ?? (oldY.min + oldY.max) / 2);
				newY = z;
				ApplyVisualRange(ay, z.Item1, z.Item2);
			}
			Zoom?.Invoke(this, new ChartZoomEventArgs(e.Delta > 0 ? ChartZoomEventType.MouseWheelZooming : ChartZoomEventType.MouseWheelScrolling, ax, ay,
				new RangeInfo(oldX.min, oldX.max), new RangeInfo(newX.Item1, newX.Item2), new RangeInfo(oldY.min, oldY.max), new RangeInfo(newY.Item1, newY.Item2)));
			Invalidate();
		}

		// ---- export --------------------------------------------------------------------------------------

		public void ExportToImage(string filePath, ImageFormat format)
		{
			using (var bmp = Printing.ChartImageRenderer.Render(this)) bmp.Save(filePath, format);
		}

		public void ExportToImage(Stream stream, ImageFormat format)
		{
			using (var bmp = Printing.ChartImageRenderer.Render(this)) bmp.Save(stream, format);
		}
	}
}
