// Part of the stand-ins for Syncfusion PDF and Microsoft.Reporting.WinForms (not of either library): gives PDFsharp
// the machine's TrueType files (DejaVu or Liberation on Linux, the Windows fonts folder on Windows).
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Fonts;

namespace StandIns.Pdf
{
	/// <summary>Regular and bold faces of one sans-serif family found on the machine.</summary>
	public class FontFiles : IFontResolver
	{
		static readonly object sync = new object();
		readonly Dictionary<string, string> faces = new Dictionary<string, string>();

		FontFiles()
		{
			var names = new[] { "DejaVuSans", "LiberationSans-Regular", "arial" };
			var bold = new[] { "DejaVuSans-Bold", "LiberationSans-Bold", "arialbd" };
			foreach (var dir in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts" })
			{
				if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) continue;
				foreach (var f in Directory.EnumerateFiles(dir, "*.ttf", SearchOption.AllDirectories))
				{
					var n = Path.GetFileNameWithoutExtension(f);
					if (!faces.ContainsKey("regular") && Array.IndexOf(names, n) >= 0) faces["regular"] = f;
					if (!faces.ContainsKey("bold") && Array.IndexOf(bold, n) >= 0) faces["bold"] = f;
				}
			}
			if (!faces.ContainsKey("regular"))
				throw new InvalidOperationException("No DejaVu Sans, Liberation Sans or Arial font file was found (on Debian: apt-get install fonts-dejavu-core).");
			if (!faces.ContainsKey("bold")) faces["bold"] = faces["regular"];
		}

		/// <summary>Sets the resolver once, unless the program has set one.</summary>
		public static void Install()
		{
			lock (sync)
				if (GlobalFontSettings.FontResolver == null)
					GlobalFontSettings.FontResolver = new FontFiles();
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			return new FontResolverInfo(isBold ? "bold" : "regular", false, isItalic);
		}

		public byte[] GetFont(string faceName)
		{
			return File.ReadAllBytes(faces[faceName]);
		}
	}
}
