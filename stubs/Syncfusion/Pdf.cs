// Stand-in for the Syncfusion PDF library (Syncfusion.Pdf, Syncfusion.Pdf.Graphics): a document of pages whose
// content is lines of text, saved with PDFsharp 6.2.4. Only the members PDFInterface calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Drawing;
using StandIns.Pdf;

namespace Syncfusion.Pdf
{
	public enum PdfPageOrientation { Portrait, Landscape }

	/// <summary>Page size (A4 by default, in points), orientation and margins of new pages.</summary>
	public class PdfPageSettings
	{
		public PdfPageOrientation Orientation { get; set; }
		public float Width { get; set; } = 595f;
		public float Height { get; set; } = 842f;
		public float Margins { get; private set; } = 40f;
		public void SetMargins(float all) { Margins = all; }
	}

	public class PdfPageCollection
	{
		readonly PdfDocument document;
		internal readonly List<PdfPage> List = new List<PdfPage>();
		internal PdfPageCollection(PdfDocument document) { this.document = document; }
		public int Count { get { return List.Count; } }
		public PdfPage Add()
		{
			var page = new PdfPage(document);
			List.Add(page);
			return page;
		}
	}

	/// <summary>A page; the text laid on it flows onto further pages when it does not fit.</summary>
	public class PdfPage
	{
		readonly PdfDocument document;
		internal readonly List<string> Lines = new List<string>();
		internal PdfPage(PdfDocument document) { this.document = document; }
		/// <summary>The document's one section, whose page settings are the document's.</summary>
		public PdfSection Section => new PdfSection(document.PageSettings);
		public SizeF GetClientSize()
		{
			var s = document.PageSettings;
			float w = s.Orientation == PdfPageOrientation.Portrait ? s.Width : s.Height;
			float h = s.Orientation == PdfPageOrientation.Portrait ? s.Height : s.Width;
			return new SizeF(w - 2 * s.Margins, h - 2 * s.Margins);
		}
	}

	public class PdfSection
	{
		internal PdfSection(PdfPageSettings pageSettings) { PageSettings = pageSettings; }
		public PdfPageSettings PageSettings { get; }
	}

	public class PdfDocument
	{
		public PdfDocument() { Pages = new PdfPageCollection(this); }
		public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
		public PdfPageCollection Pages { get; }

		/// <summary>Writes every page's text, 10 pt, wrapped to the client width; a full page continues on a new one.</summary>
		public void Save(string fileName)
		{
			FontFiles.Install();
			using (var doc = new PdfSharp.Pdf.PdfDocument())
			{
				var font = new XFont("Arial", 10);
				foreach (var page in Pages.List)
				{
					var size = page.GetClientSize();
					float margin = PageSettings.Margins;
					XGraphics g = null;
					double y = 0;
					foreach (var line in Wrap(page.Lines, font, size.Width))
					{
						if (g == null || y + font.Height > size.Height)
						{
							g?.Dispose();
							var p = doc.AddPage();
							p.Width = XUnit.FromPoint(size.Width + 2 * margin);
							p.Height = XUnit.FromPoint(size.Height + 2 * margin);
							g = XGraphics.FromPdfPage(p);
							y = 0;
						}
						g.DrawString(line, font, XBrushes.Black, margin, margin + y + font.Height * 0.8);
						y += font.Height * 1.2;
					}
					if (g == null)
						doc.AddPage();
					g?.Dispose();
				}
				if (doc.PageCount == 0)
					doc.AddPage();
				doc.Save(fileName);
			}
		}

		internal static IEnumerable<string> Wrap(IEnumerable<string> lines, XFont font, double width)
		{
			using (var g = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards))
			{
				foreach (var line in lines)
				{
					var rest = line;
					while (rest.Length > 0 && g.MeasureString(rest, font).Width > width)
					{
						int cut = rest.Length - 1;
						while (cut > 1 && g.MeasureString(rest.Substring(0, cut), font).Width > width) cut--;
						int space = rest.LastIndexOf(' ', cut - 1);
						if (space > 0) cut = space;
						yield return rest.Substring(0, cut);
						rest = rest.Substring(cut).TrimStart();
					}
					yield return rest;
				}
			}
		}

		public void Close() { }
	}
}

namespace Syncfusion.Pdf.Graphics
{
	public enum PdfGraphicsUnit { Point, Pixel, Inch, Millimeter }
	public enum PdfLayoutBreakType { FitPage, FitElement }
	public enum PdfLayoutType { Paginate, OnePage }

	public class PdfUnitConvertor
	{
		/// <summary>Pixels at 96 dpi.</summary>
		public float ConvertToPixels(float value, PdfGraphicsUnit from)
		{
			switch (from)
			{
				case PdfGraphicsUnit.Point: return value * 96f / 72f;
				case PdfGraphicsUnit.Inch: return value * 96f;
				case PdfGraphicsUnit.Millimeter: return value * 96f / 25.4f;
				default: return value;
			}
		}

		public float ConvertFromPixels(float value, PdfGraphicsUnit to) => value / ConvertToPixels(1f, to);
	}

	/// <summary>The rendered HTML as an image to place on a page (kept; the text is what gets written).</summary>
	public class PdfMetafile
	{
		public PdfMetafile(System.Drawing.Imaging.Metafile metafile) { Metafile = metafile; }
		public System.Drawing.Imaging.Metafile Metafile { get; }
		public int Quality { get; set; }
	}

	public class PdfMetafileLayoutFormat
	{
		public PdfLayoutBreakType Break { get; set; }
		public PdfLayoutType Layout { get; set; }
		public bool SplitTextLines { get; set; }
		public bool SplitImages { get; set; }
	}
}
