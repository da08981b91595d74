// Stand-in for Microsoft.Reporting.WinForms' LocalReport: reads an RDLC file (data sets with their fields and equality
// filters, parameters, text boxes, tables with their drillthrough and bookmark actions and document map labels) and
// lays its data out as plain text boxes and tables; PDF export writes those with PDFsharp 6.2.4. Expressions: field,
// parameter and quoted text parts joined with "&".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using PdfSharp.Drawing;
using StandIns.Pdf;

namespace Microsoft.Reporting.WinForms
{
	public abstract class Report
	{
		internal readonly Dictionary<string, List<string>> Values = new Dictionary<string, List<string>>();
		public string DisplayName { get; set; } = "";

		public void SetParameters(ReportParameter parameter) { SetParameters(new[] { parameter }); }
		/// <summary>
		/// Names not defined in the report are accepted and kept here, and GetParameters lists them
		/// too. The library's LocalReport instead rejects a parameter that the report does not
		/// define.
		/// </summary>
		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			foreach (var p in parameters) Values[p.Name] = new List<string>(p.Values);
		}

		/// <summary>The report's parameters with the values set, else their defaults.</summary>
		public ReportParameterInfoCollection GetParameters()
		{
			var list = new List<ReportParameterInfo>();
			var defined = Definition() == null ? new Dictionary<string, List<string>>() : Defaults(Definition());
			foreach (var name in defined.Keys.Union(Values.Keys))
				list.Add(new ReportParameterInfo(name, Values.ContainsKey(name) ? Values[name] : defined[name]));
			return new ReportParameterInfoCollection(list);
		}

		/// <summary>
		/// Empty in this stub. Nothing is cached between calls, because Layout reads the data
		/// sources afresh each time it is used.
		/// </summary>
		public void Refresh() { }

		internal abstract XElement Definition();

		static Dictionary<string, List<string>> Defaults(XElement root)
		{
			var d = new Dictionary<string, List<string>>();
			foreach (var p in All(root, "ReportParameter"))
				d[(string)p.Attribute("Name")] = All(p, "Value").Select(v => v.Value).ToList();
			return d;
		}

		internal static IEnumerable<XElement> All(XElement e, string name) { return e.Descendants().Where(x => x.Name.LocalName == name); }
		internal static XElement Child(XElement e, string name) { return e?.Elements().FirstOrDefault(x => x.Name.LocalName == name); }
	}

	public class LocalReport : Report
	{
		XElement definition;
		string loadedFrom;

		public string ReportPath { get; set; }
		public string ReportEmbeddedResource { get; set; }
		public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

		/// <summary>
		/// The definition from ReportPath; when that file is missing (or no path is set), from the embedded resource whose
		/// name ends with ReportEmbeddedResource in the loaded assemblies (a test host runs from another folder).
		/// </summary>
		internal override XElement Definition()
		{
			string path = string.IsNullOrEmpty(ReportPath) ? null : (Path.DirectorySeparatorChar == '\\' ? ReportPath : ReportPath.Replace('\\', '/'));
			string source = path ?? ReportEmbeddedResource;
			if (source == null) return null;
			if (definition != null && loadedFrom == source) return definition;
			if (path != null && (File.Exists(path) || string.IsNullOrEmpty(ReportEmbeddedResource)))
			{
				definition = XDocument.Load(path).Root;
			}
			else
			{
				var found = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
					.SelectMany(a => a.GetManifestResourceNames().Where(n => n.EndsWith(ReportEmbeddedResource, StringComparison.OrdinalIgnoreCase)).Select(n => new { a, n }))
					.FirstOrDefault();
				if (found == null) throw new FileNotFoundException("No report definition " + source);
				using (var s = found.a.GetManifestResourceStream(found.n)) definition = XDocument.Load(s).Root;
			}
			loadedFrom = source;
			return definition;
		}

		/// <summary>One node for the report, with a child for each distinct document map label of its table rows.</summary>
		public DocumentMapNode GetDocumentMap()
		{
			// A report without any DocumentMapLabel still gets this root node, with no children.
			// The library's GetDocumentMap returns null when the report has no document map.
			var root = new DocumentMapNode(DisplayName, "root");
			foreach (var table in Layout().OfType<RenderedTable>())
				foreach (var row in table.Rows)
					if (row.MapId != null) root.Children.Add(new DocumentMapNode(row.MapLabel, row.MapId));
			return root;
		}

		/// <summary>Only "PDF": the laid-out text boxes and tables, A4 pages.</summary>
		public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
		{
			if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
				throw new NotSupportedException("This report viewer exports PDF only, not " + format);
			// deviceInfo is ignored, so page size and margins given there take no effect and pages
			// are always A4. Warnings are always empty, where the library reports processing
			// warnings through this argument.
			mimeType = "application/pdf"; encoding = ""; fileNameExtension = "pdf"; streams = new string[0]; warnings = new Warning[0];
			FontFiles.Install();
			using (var doc = new PdfSharp.Pdf.PdfDocument())
			using (var output = new MemoryStream())
			{
				doc.Info.Title = DisplayName;
				var font = new XFont("Arial", 9); var bold = new XFont("Arial", 9, XFontStyleEx.Bold); var title = new XFont("Arial", 14, XFontStyleEx.Bold);
				const double margin = 40;
				XGraphics g = null; double y = 0, width = 0, height = 0;
				Action<double> room = need =>
				{
					if (g != null && y + need <= height - margin) return;
					g?.Dispose();
					var page = doc.AddPage();
					g = XGraphics.FromPdfPage(page); y = margin; width = page.Width.Point; height = page.Height.Point;
				};
				foreach (var item in Layout())
				{
					if (item is RenderedText text)
					{
						room(title.Height * 1.5);
						g.DrawString(text.Text, title, XBrushes.Black, margin, y + title.Height);
						y += title.Height * 1.5;
						continue;
					}
					var table = (RenderedTable)item;
					double col = (width - 2 * margin) / Math.Max(1, table.Header.Count);
					Action<IList<string>, XFont> line = (cells, f) =>
					{
						room(f.Height * 1.4);
						for (int i = 0; i < cells.Count; i++)
							g.DrawString(Fit(g, cells[i], f, col - 4), f, XBrushes.Black, margin + i * col, y + f.Height);
						y += f.Height * 1.4;
					};
					line(table.Header, bold);
					foreach (var row in table.Rows) line(row.Cells.Select(c => c.Text).ToList(), font);
					y += font.Height;
				}
				if (g == null) doc.AddPage();
				g?.Dispose();
				doc.Save(output, false);
				return output.ToArray();
			}
		}

		static string Fit(XGraphics g, string s, XFont f, double w)
		{
			while (s.Length > 1 && g.MeasureString(s, f).Width > w) s = s.Substring(0, s.Length - 2) + "…";
			return s;
		}

		/// <summary>The report's text boxes and tables with their data, in the order of the definition's body.</summary>
		internal List<object> Layout()
		{
			var root = Definition() ?? throw new InvalidOperationException("The report definition has not been specified");
			var body = All(root, "Body").First();
			var items = new List<object>();
			var parameters = GetParameters();
			Func<string, string> param = n => parameters.Any(p => p.Name == n) ? parameters[n].Values.FirstOrDefault() : null;
			foreach (var e in Child(body, "ReportItems").Elements())
			{
				if (e.Name.LocalName == "Textbox")
				{
					var t = Cell(e, n => null, param);
					items.Add(new RenderedText { Text = t.Text, BookmarkLink = t.BookmarkLink });
				}
				else if (e.Name.LocalName == "Tablix")
				{
					items.Add(Table(root, e, param));
				}
			}
			return items;
		}

		RenderedTable Table(XElement root, XElement tablix, Func<string, string> param)
		{
			var table = new RenderedTable();
			var rows = All(tablix, "TablixRow").ToList();
			var members = Child(Child(tablix, "TablixRowHierarchy"), "TablixMembers").Elements().ToList();
			string dataSetName = (string)Child(tablix, "DataSetName");
			int mapCount = 0;
			for (int r = 0; r < rows.Count; r++)
			{
				var group = r < members.Count ? Child(members[r], "Group") : null;
				var textboxes = All(rows[r], "Textbox").ToList();
				if (group == null)
				{
					table.Header.AddRange(textboxes.Select(t => Cell(t, n => null, param).Text));
					continue;
				}
				var mapLabel = Child(group, "DocumentMapLabel");
				var seen = new HashSet<string>();
				foreach (var field in DataRows(root, dataSetName, param))
				{
					var row = new RenderedRow();
					row.Cells.AddRange(textboxes.Select(t => Cell(t, field, param)));
					if (mapLabel != null)
					{
						row.MapLabel = Eval(mapLabel.Value, field, param);
						if (seen.Add(row.MapLabel)) row.MapId = "dm" + (++mapCount);
					}
					table.Rows.Add(row);
				}
			}
			return table;
		}

		/// <summary>The rows of a data set that pass its equality filters, each as a field reader.</summary>
		IEnumerable<Func<string, object>> DataRows(XElement root, string dataSetName, Func<string, string> param)
		{
			var ds = DataSources[dataSetName];
			if (ds == null || ds.Value == null)
				throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSetName + "'.");
			var dataSet = All(root, "DataSet").FirstOrDefault(d => (string)d.Attribute("Name") == dataSetName);
			var fields = dataSet == null ? new Dictionary<string, string>() : All(dataSet, "Field").ToDictionary(f => (string)f.Attribute("Name"), f => (string)Child(f, "DataField") ?? (string)f.Attribute("Name"));
			var filters = dataSet == null ? new List<XElement>() : All(dataSet, "Filter").ToList();
			IEnumerable list = ds.Value is DataTable dt ? dt.DefaultView : ds.Value as IEnumerable;
			foreach (var item in list)
			{
				Func<string, object> field = name =>
				{
					string column = fields.ContainsKey(name) ? fields[name] : name;
					if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(column) ? drv[column] : null;
					return TypeDescriptor.GetProperties(item)[column]?.GetValue(item);
				};
				if (filters.All(f => Eval((string)Child(f, "FilterExpression"), field, param) == Eval(All(f, "FilterValue").First().Value, field, param)))
					yield return field;
			}
		}

		static RenderedCell Cell(XElement textbox, Func<string, object> field, Func<string, string> param)
		{
			var cell = new RenderedCell { Text = string.Concat(All(textbox, "TextRun").Select(t => Eval((string)Child(t, "Value"), field, param))) };
			var drill = All(textbox, "Drillthrough").FirstOrDefault();
			if (drill != null)
			{
				cell.DrillReport = (string)Child(drill, "ReportName");
				foreach (var p in All(drill, "Parameter"))
					cell.DrillParameters[(string)p.Attribute("Name")] = Eval((string)Child(p, "Value"), field, param);
			}
			cell.BookmarkLink = (string)All(textbox, "BookmarkLink").FirstOrDefault();
			return cell;
		}

		/// <summary>
		/// A part that is not quoted text, Fields! or Parameters! is returned as written. For
		/// example "=Sum(Fields!A.Value)" yields "Sum(Fields!A.Value)", where the library evaluates
		/// the expression as Visual Basic.
		/// </summary>
		internal static string Eval(string expr, Func<string, object> field, Func<string, string> param)
		{
			if (expr == null) return "";
			if (!expr.StartsWith("=")) return expr;
			var parts = new List<string>();
			bool quoted = false; int start = 1;
			for (int i = 1; i <= expr.Length; i++)
			{
				if (i < expr.Length && expr[i] == '"') quoted = !quoted;
				if (i == expr.Length || (!quoted && expr[i] == '&')) { parts.Add(expr.Substring(start, i - start).Trim()); start = i + 1; }
			}
			return string.Concat(parts.Select(p =>
			{
				if (p.StartsWith("\"") && p.EndsWith("\"") && p.Length >= 2) return p.Substring(1, p.Length - 2).Replace("\"\"", "\"");
				if (p.StartsWith("Fields!") && p.EndsWith(".Value")) return Convert.ToString(field(p.Substring(7, p.Length - 13)));
				if (p.StartsWith("Parameters!") && p.EndsWith(".Value")) return param(p.Substring(11, p.Length - 17));
				return p;
			}));
		}
	}

	internal class RenderedText { public string Text; public string BookmarkLink; }
	internal class RenderedCell { public string Text; public string DrillReport; public string BookmarkLink; public Dictionary<string, string> DrillParameters = new Dictionary<string, string>(); }
	internal class RenderedRow { public List<RenderedCell> Cells = new List<RenderedCell>(); public string MapLabel; public string MapId; }
	internal class RenderedTable { public List<string> Header = new List<string>(); public List<RenderedRow> Rows = new List<RenderedRow>(); }
}
