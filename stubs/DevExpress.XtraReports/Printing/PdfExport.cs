// Stand-in for the DevExpress PDF export of report documents (DevExpress.XtraPrinting.Native): hands each page's
// text, images and lines on to PDFsharp; fonts come from the machine's font files (DejaVu or Liberation on Linux).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting.Native
{
	/// <summary>Finds font files on this machine for PDFsharp; unknown families fall back to a sans-serif face.</summary>
	public class MachineFontResolver : IFontResolver
	{
		static readonly object sync = new object();
		static bool installed;
		readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public MachineFontResolver()
		{
			var dirs = new List<string> { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts",
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
			foreach (var dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
			{
				try
				{
					foreach (var f in Directory.EnumerateFiles(dir, "*.*", SearchOption.AllDirectories))
					{
						var ext = Path.GetExtension(f).ToLowerInvariant();
						if (ext != ".ttf" && ext != ".otf") continue;
						var key = Norm(Path.GetFileNameWithoutExtension(f));
						if (!files.ContainsKey(key)) files[key] = f;
					}
				}
				catch (UnauthorizedAccessException) { }
			}
		}

		/// <summary>Sets this resolver for PDFsharp once, unless the program set another.</summary>
		public static void Install()
		{
			lock (sync)
			{
				if (installed) return;
				installed = true;
				if (GlobalFontSettings.FontResolver == null)
					GlobalFontSettings.FontResolver = new MachineFontResolver();
			}
		}

		static string Norm(string s) { return new string(s.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant(); }

		static readonly string[][] aliases =
		{
			new[] { "times", "timesnewroman", "serif", "georgia", "cambria" },
			new[] { "courier", "couriernew", "consolas", "monospace", "lucidaconsole" },
		};

		IEnumerable<string> Candidates(string family)
		{
			var n = Norm(family);
			yield return n;
			if (aliases[0].Any(a => n.StartsWith(a))) { yield return "liberationserif"; yield return "dejavuserif"; }
			else if (aliases[1].Any(a => n.StartsWith(a))) { yield return "liberationmono"; yield return "dejavusansmono"; }
			yield return "arial"; yield return "liberationsans"; yield return "dejavusans";
		}

		string Find(string baseName, bool bold, bool italic, out bool simBold, out bool simItalic)
		{
			simBold = simItalic = false;
			string[] suffixes = bold && italic ? new[] { "bolditalic", "boldoblique", "bi", "z" }
				: bold ? new[] { "bold", "bd", "b" } : italic ? new[] { "italic", "oblique", "i" } : new[] { "", "regular", "book" };
			foreach (var s in suffixes)
				if (files.ContainsKey(baseName + s)) return baseName + s;
			if (!bold && !italic) return null;
			var regular = Find(baseName, false, false, out _, out _);
			if (regular == null) return null;
			simBold = bold; simItalic = italic;
			return regular;
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			foreach (var c in Candidates(familyName))
			{
				var key = Find(c, isBold, isItalic, out bool sb, out bool si);
				if (key != null) return new FontResolverInfo(key, sb, si);
			}
			var any = files.Keys.FirstOrDefault();
			if (any == null) throw new InvalidOperationException("No TrueType font was found on this machine; install one (on Debian: apt-get install fonts-dejavu-core).");
			return new FontResolverInfo(any, isBold, isItalic);
		}

		public byte[] GetFont(string faceName)
		{
			return files.TryGetValue(faceName, out var path) ? File.ReadAllBytes(path) : null;
		}
	}

	/// <summary>Text measuring and line breaking shared by the page layout and the PDF writer, so both agree.</summary>
	public static class TextMetrics
	{
		static XGraphics measure;
		static readonly Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();

		public static XFont ToXFont(Font font)
		{
			MachineFontResolver.Install();
			font = font ?? DevExpress.XtraReports.UI.XtraReport.DefaultFont;
			var style = XFontStyleEx.Regular;
			if (font.Bold) style |= XFontStyleEx.Bold;
			if (font.Italic) style |= XFontStyleEx.Italic;
			if (font.Underline) style |= XFontStyleEx.Underline;
			if (font.Strikeout) style |= XFontStyleEx.Strikeout;
			string name = string.IsNullOrEmpty(font.OriginalFontName) ? font.Name : font.OriginalFontName;
			float size = font.SizeInPoints > 0 ? font.SizeInPoints : 9.75f;
			string key = name + "|" + size + "|" + style;
			lock (fonts)
			{
				if (!fonts.TryGetValue(key, out var xf)) fonts[key] = xf = new XFont(name, size, style);
				return xf;
			}
		}

		static XGraphics Measure
		{
			get
			{
				MachineFontResolver.Install();
				return measure ?? (measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards));
			}
		}

		public static double LineHeight(XFont font) { return font.GetHeight(); }

		public static double Width(string text, XFont font) { lock (fonts) return Measure.MeasureString(text, font).Width; }

		/// <summary>Breaks text into lines at its line breaks and, when wrap is set, at spaces to fit width points.</summary>
		public static List<string> Lines(string text, Font font, double width, bool wrap)
		{
			var xf = ToXFont(font);
			var result = new List<string>();
			foreach (var para in (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
			{
				if (!wrap || width <= 0 || Width(para, xf) <= width) { result.Add(para); continue; }
				var words = para.Split(' ');
				string line = "";
				foreach (var w in words)
				{
					string candidate = line.Length == 0 ? w : line + " " + w;
					if (Width(candidate, xf) <= width || line.Length == 0)
					{
						line = candidate;
						// A single word wider than the line is broken by characters.
						while (Width(line, xf) > width && line.Length > 1)
						{
							int cut = line.Length - 1;
							while (cut > 1 && Width(line.Substring(0, cut), xf) > width) cut--;
							result.Add(line.Substring(0, cut));
							line = line.Substring(cut);
						}
					}
					else { result.Add(line); line = w; }
				}
				result.Add(line);
			}
			return result;
		}

		/// <summary>Height in points of the text laid out in width points.</summary>
		public static double Height(string text, Font font, double width, bool wrap)
		{
			return Lines(text, font, width, wrap).Count * LineHeight(ToXFont(font));
		}
	}

	public static class PdfExport
	{
		/// <summary>
		/// Of the export options, only the DocumentOptions author, title, subject, keywords and
		/// application are used. Other PdfExportOptions settings, such as the page range, PDF/A
		/// compatibility and image conversion, are ignored here, while DevExpress applies them.
		/// </summary>
		public static void Write(PrintingSystemBase ps, Stream stream, PdfExportOptions options)
		{
			MachineFontResolver.Install();
			using (var doc = new PdfDocument())
			{
				var o = options?.DocumentOptions;
				if (o != null)
				{
					if (o.Author != null) doc.Info.Author = o.Author;
					if (o.Title != null) doc.Info.Title = o.Title;
					if (o.Subject != null) doc.Info.Subject = o.Subject;
					if (o.Keywords != null) doc.Info.Keywords = o.Keywords;
					if (o.Application != null) doc.Info.Creator = o.Application;
				}
				foreach (var page in ps.Pages)
				{
					var pdfPage = doc.AddPage();
					pdfPage.Width = XUnit.FromPoint(page.Size.Width);
					pdfPage.Height = XUnit.FromPoint(page.Size.Height);
					using (var g = XGraphics.FromPdfPage(pdfPage))
					{
						ps.GetPageNumber(page, out int number, out int total);
						foreach (var b in page.Bricks) Draw(g, b, number, total);
					}
				}
				if (doc.PageCount == 0) doc.AddPage();
				doc.Save(stream, false);
			}
		}

		/// <summary>The text a brick shows, with page number fields filled in.</summary>
		public static string BrickText(Brick b, int number, int total)
		{
			switch (b.PageInfo)
			{
				case PageInfo.Number:
					return string.Format(string.IsNullOrEmpty(b.PageInfoFormat) ? "{0}" : b.PageInfoFormat, number, total);
				case PageInfo.NumberOfTotal:
					return string.Format(string.IsNullOrEmpty(b.PageInfoFormat) ? "{0} / {1}" : b.PageInfoFormat, number, total);
				case PageInfo.Total:
					return string.Format(string.IsNullOrEmpty(b.PageInfoFormat) ? "{0}" : b.PageInfoFormat, total);
				case PageInfo.RomLowNumber:
					return ToRoman(number).ToLowerInvariant();
				case PageInfo.RomHiNumber:
					return ToRoman(number);
				default:
					return b.Text;
			}
		}

		static string ToRoman(int n)
		{
			var vals = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
			var syms = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
			var s = "";
			for (int i = 0; i < vals.Length; i++) while (n >= vals[i]) { s += syms[i]; n -= vals[i]; }
			return s;
		}

		static XColor X(Color c) { return XColor.FromArgb(c.A, c.R, c.G, c.B); }

		static void Draw(XGraphics g, Brick b, int number, int total)
		{
			var r = new XRect(b.Rect.X, b.Rect.Y, b.Rect.Width, b.Rect.Height);
			if (!b.BackColor.IsEmpty && b.BackColor.A > 0)
				g.DrawRectangle(new XSolidBrush(X(b.BackColor)), r);

			if (b.Image != null) DrawImage(g, b.Image, b.Sizing, r);

			if (b.Line != null && b.Line.Length == 2)
				g.DrawLine(new XPen(X(b.ForeColor), Math.Max(0.1, b.LineWidth)), b.Line[0].X, b.Line[0].Y, b.Line[1].X, b.Line[1].Y);

			var textRect = new XRect(r.X + b.PadLeft, r.Y + b.PadTop, Math.Max(0, r.Width - b.PadLeft - b.PadRight), Math.Max(0, r.Height - b.PadTop - b.PadBottom));
			if (b.Checked.HasValue)
			{
				double box = Math.Min(9, Math.Max(4, textRect.Height));
				var br = new XRect(textRect.X, textRect.Y + (textRect.Height - box) / 2, box, box);
				var pen = new XPen(X(b.ForeColor), 0.75);
				g.DrawRectangle(pen, br);
				if (b.Checked.Value)
				{
					g.DrawLine(pen, br.Left + box * 0.2, br.Top + box * 0.55, br.Left + box * 0.42, br.Bottom - box * 0.2);
					g.DrawLine(pen, br.Left + box * 0.42, br.Bottom - box * 0.2, br.Right - box * 0.15, br.Top + box * 0.2);
				}
				textRect = new XRect(textRect.X + box + 3, textRect.Y, Math.Max(0, textRect.Width - box - 3), textRect.Height);
			}

			string text = BrickText(b, number, total);
			if (!string.IsNullOrEmpty(text)) DrawText(g, b, text, textRect);

			if (b.Borders != BorderSide.None && b.BorderWidth > 0)
			{
				var pen = new XPen(X(b.BorderColor), b.BorderWidth * 0.75);
				if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
				if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
				if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
				if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
			}
		}

		static void DrawText(XGraphics g, Brick b, string text, XRect r)
		{
			var font = TextMetrics.ToXFont(b.Font);
			var lines = TextMetrics.Lines(text, b.Font, r.Width, b.WordWrap);
			double lh = TextMetrics.LineHeight(font);
			double h = lines.Count * lh;
			string a = b.Alignment.ToString();
			double y = a.StartsWith("Middle") ? r.Y + (r.Height - h) / 2 : a.StartsWith("Bottom") ? r.Bottom - h : r.Y;
			var format = a.EndsWith("Center") ? XStringFormats.TopCenter : a.EndsWith("Right") ? XStringFormats.TopRight : XStringFormats.TopLeft;
			var brush = new XSolidBrush(X(b.ForeColor));
			foreach (var line in lines)
			{
				g.DrawString(line, font, brush, new XRect(r.X, y, r.Width, lh), format);
				y += lh;
			}
		}

		static void DrawImage(XGraphics g, Image image, ImageSizeMode sizing, XRect r)
		{
			XImage xi;
			var ms = new MemoryStream();
			lock (image) image.Save(ms, ImageFormat.Png);
			ms.Position = 0;
			xi = XImage.FromStream(ms);
			// Image sizes are taken at 96 pixels an inch.
			double w = image.Width * 72.0 / 96, h = image.Height * 72.0 / 96;
			XRect d;
			switch (sizing)
			{
				case ImageSizeMode.StretchImage:
					d = r; break;
				case ImageSizeMode.ZoomImage:
				case ImageSizeMode.AutoSize:
					{
						double s = Math.Min(r.Width / w, r.Height / h);
						d = new XRect(r.X + (r.Width - w * s) / 2, r.Y + (r.Height - h * s) / 2, w * s, h * s);
						break;
					}
				case ImageSizeMode.Squeeze:
					{
						double s = Math.Min(1, Math.Min(r.Width / w, r.Height / h));
						d = new XRect(r.X + (r.Width - w * s) / 2, r.Y + (r.Height - h * s) / 2, w * s, h * s);
						break;
					}
				case ImageSizeMode.CenterImage:
					d = new XRect(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h); break;
				default:
					d = new XRect(r.X, r.Y, w, h); break;
			}
			g.Save();
			g.IntersectClip(r);
			g.DrawImage(xi, d);
			g.Restore();
		}
	}
}
