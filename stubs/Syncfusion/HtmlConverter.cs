// Stand-in for the Syncfusion HTML-to-PDF converter (Syncfusion.HtmlConverter, Syncfusion.Pdf.HtmlToPdf): no browser
// engine; the HTML file is parsed with HtmlAgilityPack and its body rendered as plain text, one line per block element
// (table cells separated by tabs) wrapped to the width, into a bitmap and onto PDF pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using HtmlAgilityPack;
using PdfSharp.Drawing;
using StandIns.Pdf;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.HtmlToPdf
{
	public enum ImageType { Metafile, Bitmap }
	public enum AspectRatio { KeepWidth, PreserveWidth, FitPageSize }

	/// <summary>The converted page: its text lines and a picture of them.</summary>
	public class HtmlToPdfResult : IDisposable
	{
		internal HtmlToPdfResult(List<string> lines, Image image) { Lines = lines; RenderedImage = image; }
		public List<string> Lines { get; }
		public Image RenderedImage { get; }

		/// <summary>Lays the text on the page; what does not fit goes on the pages that follow when the document is saved.</summary>
		public void Render(PdfPage page, PdfMetafileLayoutFormat format)
		{
			page.Lines.AddRange(Lines);
		}

		public void Dispose() { RenderedImage?.Dispose(); }
	}
}

namespace Syncfusion.HtmlConverter
{
	using Syncfusion.Pdf.HtmlToPdf;

	public class HtmlConverter : IDisposable
	{
		static readonly HashSet<string> blocks = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
			{ "p", "div", "br", "tr", "li", "h1", "h2", "h3", "h4", "h5", "h6", "table", "ul", "ol", "hr", "title", "pre", "section", "header", "footer" };

		public bool AutoDetectPageBreak { get; set; }

		/// <summary>
		/// Reads the HTML file (a path or a file:// address), takes its text and draws it into a bitmap of the given pixel
		/// width (height from the text when not positive). A missing file throws FileNotFoundException.
		/// </summary>
		public HtmlToPdfResult Convert(string url, ImageType type, int width, int height, AspectRatio ratio)
		{
			string path = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
			var doc = new HtmlDocument();
			doc.Load(path, Encoding.UTF8);
			var text = new StringBuilder();
			Collect(doc.DocumentNode, text);
			var lines = new List<string>();
			foreach (var line in text.ToString().Split('\n'))
			{
				var t = line.Replace('\t', ' ').Trim();
				if (t.Length > 0) lines.Add(t);
			}
			if (width <= 0) width = 794;
			// Wrapped as the PDF writer wraps them at this width (pixels at 96 dpi), so the picture
			// holds as many lines as the page gets.
			FontFiles.Install();
			var pdfFont = new XFont("Arial", 10);
			lines = PdfDocument.Wrap(lines, pdfFont, width * 72.0 / 96).ToList();
			using (var font = new Font(FontFamily.GenericSansSerif, 10f))
			{
				// Lines are as far apart as the PDF writer sets them (1.2 font heights, in points),
				// so the picture's height in points holds all of them, as a metafile drawn to scale does.
				int lineHeight = (int)Math.Ceiling(pdfFont.Height * 1.2 * 96 / 72);
				if (height <= 0) height = Math.Max(1, lines.Count * lineHeight + 8);
				var image = new Bitmap(width, height);
				using (var g = Graphics.FromImage(image))
				{
					g.Clear(Color.White);
					for (int i = 0; i < lines.Count; i++)
						g.DrawString(lines[i], font, Brushes.Black, 4, 4 + i * lineHeight);
				}
				return new HtmlToPdfResult(lines, image);
			}
		}

		static void Collect(HtmlNode node, StringBuilder text)
		{
			foreach (var child in node.ChildNodes)
			{
				if (child.NodeType == HtmlNodeType.Comment) continue;
				if (child.NodeType == HtmlNodeType.Text)
				{
					text.Append(System.Text.RegularExpressions.Regex.Replace(HtmlEntity.DeEntitize(child.InnerText), @"\s+", " "));
					continue;
				}
				var name = child.Name;
				if (name == "script" || name == "style" || name == "head") continue;
				bool block = blocks.Contains(name);
				if (block) text.Append('\n');
				if (name == "td" || name == "th") text.Append("\t ");
				Collect(child, text);
				if (block) text.Append('\n');
			}
		}

		public void Dispose() { }
	}
}
