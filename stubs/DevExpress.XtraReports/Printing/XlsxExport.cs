// Stand-in for the DevExpress xlsx export of report documents (DevExpress.XtraPrinting.Native): puts the text of each
// page into cells, a row per text line and a column per text start, and hands the workbook on to ClosedXML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.XtraPrinting.Native
{
	public static class XlsxExport
	{
		/// <summary>
		/// Only brick text, at rounded positions, and bold are written here, unlike the library's
		/// xlsx export, which also carries the bricks' other formatting, sizes and images into the
		/// workbook.
		/// </summary>
		public static void Write(PrintingSystemBase ps, Stream stream, XlsxExportOptions options)
		{
			using (var wb = new XLWorkbook())
			{
				string baseName = string.IsNullOrEmpty(options?.SheetName) ? "Sheet" : options.SheetName;
				bool pageByPage = options != null && options.ExportMode == XlsxExportMode.SingleFilePageByPage;
				IXLWorksheet ws = null;
				int rowOffset = 0;
				for (int i = 0; i < ps.Pages.Count; i++)
				{
					var page = ps.Pages[i];
					if (ws == null || pageByPage)
					{
						ws = wb.Worksheets.Add(SheetName(pageByPage ? baseName + (i + 1) : baseName, wb));
						rowOffset = 0;
					}
					ps.GetPageNumber(page, out int number, out int total);
					var texts = page.Bricks.Select(b => new { b, text = PdfExport.BrickText(b, number, total) })
						.Where(x => !string.IsNullOrEmpty(x.text)).ToList();
					var rows = texts.Select(x => (int)Math.Round(x.b.Rect.Y)).Distinct().OrderBy(v => v).ToList();
					var cols = texts.Select(x => (int)Math.Round(x.b.Rect.X)).Distinct().OrderBy(v => v).ToList();
					foreach (var t in texts)
					{
						var cell = ws.Cell(rowOffset + rows.IndexOf((int)Math.Round(t.b.Rect.Y)) + 1, cols.IndexOf((int)Math.Round(t.b.Rect.X)) + 1);
						cell.SetValue(t.text);
						if (t.b.Font != null && t.b.Font.Bold) cell.Style.Font.Bold = true;
					}
					rowOffset += rows.Count;
				}
				if (ws == null) wb.Worksheets.Add(SheetName(baseName, wb));
				wb.SaveAs(stream);
			}
		}

		static string SheetName(string name, XLWorkbook wb)
		{
			foreach (var ch in new[] { '[', ']', ':', '*', '?', '/', '\\' }) name = name.Replace(ch, '_');
			name = name.Trim();
			if (name.Length == 0) name = "Sheet";
			if (name.Length > 31) name = name.Substring(0, 31);
			string candidate = name;
			for (int n = 2; wb.Worksheets.Any(w => string.Equals(w.Name, candidate, StringComparison.OrdinalIgnoreCase)); n++)
			{
				string suffix = " (" + n + ")";
				candidate = (name.Length + suffix.Length > 31 ? name.Substring(0, 31 - suffix.Length) : name) + suffix;
			}
			return candidate;
		}
	}
}
