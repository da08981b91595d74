// Stand-in for the DevExpress report (DevExpress.XtraReports.UI.XtraReport): CreateDocument lays the bands out on
// pages, one detail per data row, detail reports per data member, with bindings and BeforePrint applied; the pages
// export to PDF (PDFsharp) and xlsx (ClosedXML). Controls without a size are stacked down their band; a vertical
// detail band prints one column per data row beside its header band's column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI
{
	public class ComponentStorage : System.Collections.ObjectModel.Collection<IComponent>
	{
		public void AddRange(IComponent[] components) { foreach (var c in components) Add(c); }
	}

	public class XtraReport : XtraReportBase, ISupportInitialize
	{
		public static Font DefaultFont = new Font("Arial", 9.75f);

		ReportUnit unit;
		int pageWidth, pageHeight;
		readonly PrintingSystem printingSystem = new PrintingSystem();
		bool documentCreated;
		Font font;

		public XtraReport() { Margins = new Margins(100, 100, 100, 100); }

		public new Font Font { get { return font ?? DefaultFont; } set { font = value; } }
		public ReportUnit ReportUnit
		{
			get { return unit; }
			set { unit = value; Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : value == ReportUnit.Pixels ? 96f : 100f; }
		}
		public Margins Margins { get; set; }
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		public bool Landscape { get; set; }
		public int PageWidth { get { return pageWidth > 0 ? pageWidth : PaperSize().Width; } set { pageWidth = value; } }
		public int PageHeight { get { return pageHeight > 0 ? pageHeight : PaperSize().Height; } set { pageHeight = value; } }
		public float SnapGridSize { get; set; }
		public string Version { get; set; }
		public string DisplayName { get; set; }
		public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
		public ComponentStorage ComponentStorage { get; } = new ComponentStorage();
		public ExportOptions ExportOptions { get { return printingSystem.ExportOptions; } }
		public PrintingSystemBase PrintingSystem { get { return printingSystem; } }
		public PageList Pages { get { return printingSystem.Pages; } }

		Size PaperSize()
		{
			// Sizes in hundredths of an inch, then in the report's unit.
			Size s;
			switch (PaperKind)
			{
				case PaperKind.A4: s = new Size(827, 1169); break;
				case PaperKind.A3: s = new Size(1169, 1654); break;
				case PaperKind.A5: s = new Size(583, 827); break;
				case PaperKind.Legal: s = new Size(850, 1400); break;
				// Every paper kind not listed above gets the Letter size in this stub, while
				// DevExpress sizes each standard PaperKind by its own dimensions.
				default: s = new Size(850, 1100); break;
			}
			if (Landscape) s = new Size(s.Height, s.Width);
			return new Size((int)Math.Round(s.Width * Dpi / 100f), (int)Math.Round(s.Height * Dpi / 100f));
		}

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Lays the report out again on new pages.</summary>
		public void CreateDocument() { CreateDocument(false); }
		/// <summary>
		/// The buildPagesInBackground argument is ignored here, so pages are always laid out before
		/// this returns; DevExpress can build the pages in the background when it is true.
		/// </summary>
		public void CreateDocument(bool buildPagesInBackground)
		{
			printingSystem.Pages.Clear();
			printingSystem.Building = true;
			try { new ReportBuilder(this, printingSystem.Pages).Run(); }
			finally { printingSystem.Building = false; }
			documentCreated = true;
		}

		void EnsureDocument() { if (!documentCreated) CreateDocument(); }

		public void ExportToPdf(string path) { ExportToPdf(path, null); }
		public void ExportToPdf(string path, PdfExportOptions options)
		{
			EnsureDocument();
			printingSystem.ExportToPdf(path, options ?? ExportOptions.Pdf);
		}
		public void ExportToPdf(Stream stream) { ExportToPdf(stream, null); }
		public void ExportToPdf(Stream stream, PdfExportOptions options)
		{
			EnsureDocument();
			printingSystem.ExportToPdf(stream, options ?? ExportOptions.Pdf);
		}
		public void ExportToXlsx(string path) { ExportToXlsx(path, null); }
		public void ExportToXlsx(string path, XlsxExportOptions options)
		{
			EnsureDocument();
			printingSystem.ExportToXlsx(path, options ?? ExportOptions.Xlsx);
		}
		public void ExportToXlsx(Stream stream, XlsxExportOptions options = null)
		{
			EnsureDocument();
			printingSystem.ExportToXlsx(stream, options ?? ExportOptions.Xlsx);
		}
	}
}

namespace DevExpress.XtraReports.Native
{
	using DevExpress.XtraReports.UI;

	/// <summary>Places bands and controls on pages. Works in report units; bricks are stored in points.</summary>
	class ReportBuilder
	{
		class Placed
		{
			public XRControl Control;
			public RectangleF Rect;
			public List<Placed> Children = new List<Placed>();
		}

		readonly XtraReport report;
		readonly PageList pages;
		readonly float dpi, scale;
		readonly float pageW, pageH, left, contentW;
		Page page;
		float y, contentBottom;
		bool pageHasContent;
		DataScope pageScope;

		public ReportBuilder(XtraReport report, PageList pages)
		{
			this.report = report; this.pages = pages;
			dpi = report.Dpi > 0 ? report.Dpi : 100f;
			scale = 72f / dpi;
			pageW = report.PageWidth; pageH = report.PageHeight;
			left = report.Margins.Left;
			contentW = Math.Max(10, pageW - report.Margins.Left - report.Margins.Right);
		}

		public void Run()
		{
			if (report.Bands.Count == 0) return;
			object data = DataHelper.Unwrap(report.DataSource);
			var rootScope = new DataScope(null, "", data);
			IEnumerable<object> rows;
			string path = "";
			if (report.DataSource == null) rows = new object[] { null };
			else if (string.IsNullOrEmpty(report.DataMember)) rows = DataHelper.Rows(data);
			else rows = rootScope.GetRows(report.DataMember, out path);
			var rowList = rows.ToList();
			pageScope = new DataScope(null, path, rowList.FirstOrDefault());

			NewPage();
			foreach (var b in report.Bands.OfType<ReportHeaderBand>()) PrintBand(b, pageScope);
			foreach (var row in rowList) PrintLevel(report, new DataScope(null, path, row));
			PrintVertical(rowList, path);
			foreach (var b in report.Bands.OfType<ReportFooterBand>()) PrintBand(b, pageScope);
			foreach (var p in pages) { p.OwnList = pages; p.OwnIndex = p.Index; }
		}

		void PrintLevel(XtraReportBase owner, DataScope scope)
		{
			// Group headers print with every data row, and group footers print after every row's
			// detail reports, because this stub does no grouping by field. DevExpress prints them
			// once for each group of rows that share the GroupFields values.
			foreach (var b in owner.Bands.Where(x => x is DetailBand || x is GroupHeaderBand))
				PrintBand(b, scope);
			foreach (var d in owner.Bands.OfType<DetailReportBand>().OrderBy(x => x.Level))
				PrintDetailReport(d, scope);
			foreach (var b in owner.Bands.OfType<GroupFooterBand>()) PrintBand(b, scope);
		}

		/// <summary>The header band's captions at the left, then one column a row across the page and down.</summary>
		void PrintVertical(List<object> rows, string path)
		{
			var detail = report.Bands.OfType<VerticalDetailBand>().FirstOrDefault();
			if (detail == null) return;
			var header = report.Bands.OfType<VerticalHeaderBand>().FirstOrDefault();
			float x = contentW, stripH = 0;
			foreach (var row in rows)
			{
				var scope = new DataScope(null, path, row);
				pageScope = scope;
				var placed = LayoutBand(detail, scope);
				if (placed == null) continue;
				float w = placed.Count == 0 ? detail.WidthF : Math.Max(detail.WidthF, placed.Max(p => p.Rect.Right));
				if (x + w > contentW)
				{
					y += stripH;
					var headerPlaced = header == null ? null : LayoutBand(header, scope);
					stripH = Math.Max(BandHeight(detail, placed), headerPlaced == null ? 0 : BandHeight(header, headerPlaced));
					if (y + stripH > contentBottom && pageHasContent) NewPage();
					x = 0;
					if (headerPlaced != null)
					{
						Emit(headerPlaced, left, y);
						x = headerPlaced.Count == 0 ? header.WidthF : Math.Max(header.WidthF, headerPlaced.Max(p => p.Rect.Right));
					}
					pageHasContent = true;
				}
				Emit(placed, left + x, y);
				x += w;
				detail.OnAfterPrint();
			}
			y += stripH;
		}

		void PrintDetailReport(DetailReportBand d, DataScope scope)
		{
			if (!d.Visible) return;
			ApplyBindings(d, scope);
			if (!d.OnBeforePrint()) return;
			var baseScope = scope;
			if (d.DataSource != null && d.DataSource != report.DataSource)
				baseScope = new DataScope(scope, "", DataHelper.Unwrap(d.DataSource));
			string path;
			var rows = baseScope.GetRows(d.DataMember, out path).ToList();
			if (rows.Count == 0 && !d.ReportPrintOptions.PrintOnEmptyDataSource) return;
			// BeforeBandExceptFirstEntry breaks here just like BeforeBand, the first entry
			// included, whenever the page already has content. DevExpress skips the break for the
			// first entry.
			if ((d.PageBreak == PageBreak.BeforeBand || d.PageBreak == PageBreak.BeforeBandExceptFirstEntry) && pageHasContent) NewPage();
			foreach (var b in d.Bands.OfType<ReportHeaderBand>()) PrintBand(b, scope);
			foreach (var row in rows) PrintLevel(d, new DataScope(baseScope, path, row));
			foreach (var b in d.Bands.OfType<ReportFooterBand>()) PrintBand(b, scope);
			if (d.PageBreak == PageBreak.AfterBand) NewPage();
		}

		void NewPage()
		{
			page = new Page(new SizeF(pageW * scale, pageH * scale));
			pages.Add(page);
			pageHasContent = false;
			// A margin band's height is the page's margin there, as the library keeps the two equal.
			float top = MarginHeight<TopMarginBand>(report.Margins.Top), bottomHeight = MarginHeight<BottomMarginBand>(report.Margins.Bottom);
			float bottom = pageH - bottomHeight;
			foreach (var b in report.Bands.OfType<TopMarginBand>()) PlaceStatic(b, 0, top);
			foreach (var b in report.Bands.OfType<BottomMarginBand>()) PlaceStatic(b, bottom, bottomHeight);
			foreach (var b in report.Bands.OfType<PageFooterBand>())
			{
				var placed = LayoutBand(b, pageScope);
				if (placed == null) continue;
				float h = BandHeight(b, placed);
				bottom -= h;
				Emit(placed, left, bottom);
			}
			contentBottom = bottom;
			y = top;
			foreach (var b in report.Bands.OfType<PageHeaderBand>())
			{
				var placed = LayoutBand(b, pageScope);
				if (placed == null) continue;
				Emit(placed, left, y);
				y += BandHeight(b, placed);
			}
		}

		float MarginHeight<T>(float margin) where T : Band
		{
			var band = report.Bands.OfType<T>().FirstOrDefault();
			return band != null && band.HeightF > 0 ? band.HeightF : margin;
		}

		void PlaceStatic(Band band, float top, float height)
		{
			var placed = LayoutBand(band, pageScope);
			if (placed != null) Emit(placed, left, top);
		}

		void PrintBand(Band band, DataScope scope)
		{
			if (band is DetailBand || band is VerticalDetailBand) pageScope = scope;
			var placed = LayoutBand(band, scope);
			if (placed == null) return;
			float h = BandHeight(band, placed);
			// BeforeBandExceptFirstEntry acts like BeforeBand here, first entry included, unlike
			// DevExpress. A band that doesn't fit is moved whole to a new page and is never split,
			// so a band taller than the content area runs past it; DevExpress can split a band
			// across pages.
			if ((band.PageBreak == PageBreak.BeforeBand || band.PageBreak == PageBreak.BeforeBandExceptFirstEntry) && pageHasContent) NewPage();
			if (y + h > contentBottom && pageHasContent) NewPage();
			Emit(placed, left, y);
			y += h;
			pageHasContent = true;
			band.OnAfterPrint();
			// Only AfterBand starts a new page here. AfterBandExceptLastEntry gives no break at
			// all, while DevExpress breaks after every entry but the last.
			if (band.PageBreak == PageBreak.AfterBand) NewPage();
		}

		static float BandHeight(Band band, List<Placed> placed)
		{
			float bottom = placed.Count == 0 ? 0 : placed.Max(p => p.Rect.Bottom);
			return Math.Max(band.HeightF, bottom);
		}

		/// <summary>Bindings, BeforePrint and layout of a band's controls; null when the band is not printed.</summary>
		List<Placed> LayoutBand(Band band, DataScope scope)
		{
			if (!band.Visible) return null;
			ApplyBindings(band, scope);
			if (!band.OnBeforePrint()) return null;
			return LayoutChildren(band, contentW);
		}

		#region Bindings

		void ApplyBindings(XRControl c, DataScope scope)
		{
			foreach (var eb in c.ExpressionBindings)
				SetProperty(c, eb.PropertyName, ExpressionEvaluator.Evaluate(eb.Expression, scope));
			foreach (var db in c.DataBindings)
			{
				object v = scope.GetValue(db.DataMember);
				if (!string.IsNullOrEmpty(db.FormatString) && v != null) v = string.Format(db.FormatString, v);
				SetProperty(c, db.PropertyName, v);
			}
			if (c is XtraReportBase) return;
			foreach (var child in c.Controls) ApplyBindings(child, scope);
		}

		static void SetProperty(XRControl c, string name, object value)
		{
			var p = c.GetType().GetProperty(name);
			if (p == null || !p.CanWrite) return;
			var t = p.PropertyType;
			if (t == typeof(string)) { p.SetValue(c, value == null ? "" : Convert.ToString(value), null); return; }
			if (value == null) { if (!t.IsValueType) p.SetValue(c, null, null); return; }
			if (t.IsInstanceOfType(value)) { p.SetValue(c, value, null); return; }
			if (t == typeof(Image) && value is byte[] bytes) { p.SetValue(c, Image.FromStream(new MemoryStream(bytes)), null); return; }
			if (t == typeof(Color) && value is string s) { p.SetValue(c, ColorTranslator.FromHtml(s), null); return; }
			if (t.IsEnum) { p.SetValue(c, value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value), null); return; }
			p.SetValue(c, Convert.ChangeType(value, t), null);
		}

		#endregion

		#region Layout

		float ToUnits(float value, float valueDpi) { return valueDpi > 0 ? value * dpi / valueDpi : value; }

		/// <summary>Natural height of a control's content in report units, for the given width.</summary>
		float ContentHeight(XRControl c, float width)
		{
			var pad = c.Padding;
			float padV = ToUnits(pad.Top + pad.Bottom, pad.Dpi), padH = ToUnits(pad.Left + pad.Right, pad.Dpi);
			if (c is XRLine) return ToUnits(12, 100);
			if (c is XRPictureBox pb)
			{
				var img = pb.Image;
				if (img == null) return 0;
				float w = ToUnits(img.Width, 96), h = ToUnits(img.Height, 96);
				return w > width && w > 0 ? h * width / w : h;
			}
			string text = c is XRPageInfo ? "0" : c.Text;
			if (c is XRCheckBox) width -= ToUnits(12, 72);
			if (string.IsNullOrEmpty(text)) return c is XRLabel || c is XRCheckBox ? (float)(TextMetrics.Height("X", c.Font, 0, false) / scale) + padV : 0;
			return (float)(TextMetrics.Height(text, c.Font, Math.Max(1, (width - padH) * scale), c.WordWrap || c.Multiline) / scale) + padV;
		}

		List<Placed> LayoutChildren(XRControl container, float width)
		{
			var result = new List<Placed>();
			float autoY = 0;
			var printed = new List<XRControl>();
			foreach (var c in container.Controls)
				if (!(c is Band) && c.Visible && c.OnBeforePrint()) printed.Add(c);
			// Controls that grow push down those that start below their designed bottom.
			var grown = new List<(float origBottom, float shift)>();
			foreach (var c in printed.OrderBy(x => x.SizeF.Height > 0 ? x.LocationFloat.Y : float.MaxValue))
			{
				var r = c.BoundsF;
				bool autoPlaced = r.Height <= 0;
				if (r.Width <= 0) r.Width = Math.Max(10, width - r.X);
				var p = new Placed { Control = c };
				float natural;
				if (c is XRTable t) natural = LayoutTable(t, r.Width, p.Children);
				else if (c is XRPanel) { p.Children = LayoutChildren(c, r.Width); natural = p.Children.Count == 0 ? 0 : p.Children.Max(x => x.Rect.Bottom); }
				else natural = ContentHeight(c, r.Width);
				if (autoPlaced) { r.Y = autoY; r.Height = natural; }
				else
				{
					float origBottom = r.Bottom;
					float shift = grown.Where(g => g.origBottom <= r.Y + 0.01f).Select(g => g.shift).DefaultIfEmpty(0).Max();
					r.Y += shift;
					float growth = 0;
					if (c.CanGrow && natural > r.Height && !(c is XRPictureBox) && !(c is XRLine)) { growth = natural - r.Height; r.Height = natural; }
					// A control shrinks here only when its text is empty. DevExpress CanShrink
					// also lowers a control that has text to the height that text needs.
					if (c.CanShrink && natural < r.Height && string.IsNullOrEmpty(c.Text) && !(c is XRPanel && p.Children.Count > 0)) { growth = natural - r.Height; r.Height = natural; }
					grown.Add((origBottom, shift + growth));
				}
				p.Rect = r;
				result.Add(p);
				autoY = Math.Max(autoY, r.Bottom);
			}
			return result;
		}

		/// <summary>Rows one below the other; cells split the width by their widths, or evenly by weight.</summary>
		float LayoutTable(XRTable table, float width, List<Placed> rows)
		{
			float ty = 0;
			foreach (var row in table.Rows.Where(x => x.Visible && x.OnBeforePrint()))
			{
				var cells = row.Cells.Where(x => x.Visible && x.OnBeforePrint()).ToList();
				var rp = new Placed { Control = row };
				bool sized = cells.Count > 0 && cells.All(x => x.WidthF > 0);
				float total = sized ? cells.Sum(x => x.WidthF) : cells.Sum(x => x.Weight > 0 ? x.Weight : 1);
				float cx = 0, rh = row.HeightF;
				foreach (var cell in cells)
				{
					float cw = width * (sized ? cell.WidthF : (cell.Weight > 0 ? cell.Weight : 1)) / Math.Max(0.0001f, total);
					var cp = new Placed { Control = cell, Rect = new RectangleF(cx, 0, cw, 0) };
					if (cell.Controls.Count > 0) cp.Children = LayoutChildren(cell, cw);
					float nat = Math.Max(ContentHeight(cell, cw), cp.Children.Count == 0 ? 0 : cp.Children.Max(x => x.Rect.Bottom));
					rh = Math.Max(rh, nat);
					rp.Children.Add(cp);
					cx += cw;
				}
				foreach (var cp in rp.Children) cp.Rect.Height = rh;
				rp.Rect = new RectangleF(0, ty, width, rh);
				rows.Add(rp);
				ty += rh;
			}
			return ty;
		}

		#endregion

		#region Bricks

		void Emit(List<Placed> placed, float ox, float oy)
		{
			foreach (var p in placed)
			{
				var r = new RectangleF(ox + p.Rect.X, oy + p.Rect.Y, p.Rect.Width, p.Rect.Height);
				EmitOne(p.Control, r);
				Emit(p.Children, r.X, r.Y);
				p.Control.OnAfterPrint();
			}
		}

		RectangleF Pt(RectangleF r) { return new RectangleF(r.X * scale, r.Y * scale, r.Width * scale, r.Height * scale); }

		void EmitOne(XRControl c, RectangleF r)
		{
			var rect = Pt(r);
			var b = new Brick
			{
				Rect = rect,
				Font = c.Font,
				ForeColor = c.ForeColor,
				BackColor = c.BackColor,
				BorderColor = c.BorderColor,
				Borders = c is XRTableRow ? BorderSide.None : c.Borders,
				BorderWidth = c.BorderWidth,
				Alignment = c.TextAlignment,
				WordWrap = c.WordWrap || c.Multiline,
			};
			var pad = c.Padding;
			b.PadLeft = ToUnits(pad.Left, pad.Dpi) * scale; b.PadRight = ToUnits(pad.Right, pad.Dpi) * scale;
			b.PadTop = ToUnits(pad.Top, pad.Dpi) * scale; b.PadBottom = ToUnits(pad.Bottom, pad.Dpi) * scale;
			switch (c)
			{
				case XRPageInfo pi:
					b.PageInfo = pi.PageInfo;
					b.PageInfoFormat = pi.TextFormatString;
					if (pi.PageInfo == PageInfo.DateTime)
						b.Text = string.IsNullOrEmpty(pi.TextFormatString) ? DateTime.Now.ToString() : string.Format(pi.TextFormatString, DateTime.Now);
					else if (pi.PageInfo == PageInfo.UserName) b.Text = Environment.UserName;
					else if (pi.PageInfo == PageInfo.None) b.Text = pi.Text;
					break;
				case XRCheckBox cb:
					b.Checked = cb.Checked; b.Text = cb.Text;
					break;
				case XRPictureBox pb:
					b.Image = pb.Image; b.Sizing = pb.Sizing;
					break;
				case XRLine line:
					b.LineWidth = line.LineWidth * 0.75f;
					float mx = rect.X + rect.Width / 2, my = rect.Y + rect.Height / 2;
					switch (line.LineDirection)
					{
						case LineDirection.Vertical: b.Line = new[] { new PointF(mx, rect.Top), new PointF(mx, rect.Bottom) }; break;
						case LineDirection.Slant: b.Line = new[] { new PointF(rect.Left, rect.Bottom), new PointF(rect.Right, rect.Top) }; break;
						case LineDirection.BackSlant: b.Line = new[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Bottom) }; break;
						default: b.Line = new[] { new PointF(rect.Left, my), new PointF(rect.Right, my) }; break;
					}
					break;
				case XRTable _:
				case XRTableRow _:
				case XRPanel _:
					break;
				default:
					b.Text = c.Text;
					break;
			}
			page.Bricks.Add(b);
		}

		#endregion
	}
}
