// Stand-in for the DevExpress spreadsheet document API (DevExpress.Spreadsheet): a workbook of cells, widths, fills,
// borders and row groups, handed on to ClosedXML, which writes the .xlsx file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
	public enum DocumentFormat { Undefined, OpenXml, Xlsx = OpenXml, Xls, Csv, Text }
	public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair }
	public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
	public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify, Distributed }

	public class Workbook : IDisposable
	{
		readonly XLWorkbook book = new XLWorkbook();
		public Workbook()
		{
			Worksheets = new WorksheetCollection(book);
			Worksheets.Add("Sheet1");
		}
		public WorksheetCollection Worksheets { get; }
		/// <summary>
		/// The format is ignored in every SaveDocument overload, and ClosedXML writes an .xlsx file
		/// even when Xls, Csv or Text is asked for. DevExpress writes the format that is requested.
		/// </summary>
		public void SaveDocument(string fileName, DocumentFormat format) { book.SaveAs(fileName); }
		public void SaveDocument(string fileName) { book.SaveAs(fileName); }
		public void SaveDocument(Stream stream, DocumentFormat format) { book.SaveAs(stream); }
		public void Dispose() { book.Dispose(); }
	}

	public class WorksheetCollection : IEnumerable<Worksheet>
	{
		readonly XLWorkbook book;
		readonly List<Worksheet> sheets = new List<Worksheet>();
		internal WorksheetCollection(XLWorkbook book) { this.book = book; }
		public int Count { get { return sheets.Count; } }
		public Worksheet this[int index] { get { return sheets[index]; } }
		public Worksheet this[string name] { get { return sheets.Find(s => s.Name == name); } }
		public Worksheet Add(string name) { var s = new Worksheet(book.Worksheets.Add(name)); sheets.Add(s); return s; }
		public Worksheet Add() { return Add("Sheet" + (sheets.Count + 1)); }
		public IEnumerator<Worksheet> GetEnumerator() { return sheets.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return sheets.GetEnumerator(); }
	}

	public class WorksheetView
	{
		readonly IXLWorksheet ws;
		internal WorksheetView(IXLWorksheet ws) { this.ws = ws; }
		public bool ShowGridlines { get { return ws.ShowGridLines; } set { ws.ShowGridLines = value; } }
	}

	public class WorksheetOutlineOptions
	{
		readonly IXLWorksheet ws;
		internal WorksheetOutlineOptions(IXLWorksheet ws) { this.ws = ws; }
		public bool SummaryRowsBelow
		{
			get { return ws.Outline.SummaryVLocation == XLOutlineSummaryVLocation.Bottom; }
			set { ws.Outline.SummaryVLocation = value ? XLOutlineSummaryVLocation.Bottom : XLOutlineSummaryVLocation.Top; }
		}
		public bool SummaryColumnsRight
		{
			get { return ws.Outline.SummaryHLocation == XLOutlineSummaryHLocation.Right; }
			set { ws.Outline.SummaryHLocation = value ? XLOutlineSummaryHLocation.Right : XLOutlineSummaryHLocation.Left; }
		}
	}

	public class Worksheet
	{
		internal readonly IXLWorksheet Sheet;
		internal Worksheet(IXLWorksheet sheet)
		{
			Sheet = sheet;
			Cells = new CellCollection(this);
			Columns = new ColumnCollection(this);
			Rows = new RowCollection(this);
			Range = new RangeProvider(this);
			ActiveView = new WorksheetView(sheet);
			OutlineOptions = new WorksheetOutlineOptions(sheet);
		}
		public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }
		public CellCollection Cells { get; }
		public ColumnCollection Columns { get; }
		public RowCollection Rows { get; }
		public RangeProvider Range { get; }
		public WorksheetView ActiveView { get; }
		public WorksheetOutlineOptions OutlineOptions { get; }
		public Cell this[int row, int column] { get { return Cells[row, column]; } }
		/// <summary>From A1 to the last cell that holds a value.</summary>
		public Range GetUsedRange()
		{
			var last = Sheet.LastCellUsed();
			if (last == null) return new Range(Sheet.Cell(1, 1).AsRange());
			return new Range(Sheet.Range(1, 1, last.Address.RowNumber, Sheet.LastColumnUsed().ColumnNumber()));
		}
	}

	public class SpreadsheetFont
	{
		readonly IXLStyle style;
		internal SpreadsheetFont(IXLStyle style) { this.style = style; }
		public bool Bold { get { return style.Font.Bold; } set { style.Font.Bold = value; } }
		public bool Italic { get { return style.Font.Italic; } set { style.Font.Italic = value; } }
		public string Name { get { return style.Font.FontName; } set { style.Font.FontName = value; } }
		public double Size { get { return style.Font.FontSize; } set { style.Font.FontSize = value; } }
		public Color Color { get { return style.Font.FontColor.Color; } set { style.Font.FontColor = XLColor.FromColor(value); } }
	}

	public class Alignment
	{
		readonly IXLStyle style;
		internal Alignment(IXLStyle style) { this.style = style; }
		public SpreadsheetHorizontalAlignment Horizontal
		{
			get { return (SpreadsheetHorizontalAlignment)Enum.Parse(typeof(SpreadsheetHorizontalAlignment), style.Alignment.Horizontal.ToString()); }
			set { style.Alignment.Horizontal = (XLAlignmentHorizontalValues)Enum.Parse(typeof(XLAlignmentHorizontalValues), value.ToString()); }
		}
		public SpreadsheetVerticalAlignment Vertical
		{
			get { return (SpreadsheetVerticalAlignment)Enum.Parse(typeof(SpreadsheetVerticalAlignment), style.Alignment.Vertical.ToString()); }
			set { style.Alignment.Vertical = (XLAlignmentVerticalValues)Enum.Parse(typeof(XLAlignmentVerticalValues), value.ToString()); }
		}
		public bool WrapText { get { return style.Alignment.WrapText; } set { style.Alignment.WrapText = value; } }
	}

	public class Borders
	{
		readonly IXLStyle style;
		internal Borders(IXLStyle style) { this.style = style; }
		public void SetAllBorders(Color color, BorderLineStyle lineStyle)
		{
			var s = (XLBorderStyleValues)Enum.Parse(typeof(XLBorderStyleValues), lineStyle.ToString());
			var c = XLColor.FromColor(color);
			style.Border.OutsideBorder = s; style.Border.OutsideBorderColor = c;
			style.Border.InsideBorder = s; style.Border.InsideBorderColor = c;
		}
		public void SetOutsideBorders(Color color, BorderLineStyle lineStyle)
		{
			style.Border.OutsideBorder = (XLBorderStyleValues)Enum.Parse(typeof(XLBorderStyleValues), lineStyle.ToString());
			style.Border.OutsideBorderColor = XLColor.FromColor(color);
		}
	}

	/// <summary>A block of cells (zero-based indexes in the callers, one-based in ClosedXML).</summary>
	public class Range
	{
		internal readonly IXLRange XL;
		internal Range(IXLRange range) { XL = range; }
		public int RowCount { get { return XL.RowCount(); } }
		public int ColumnCount { get { return XL.ColumnCount(); } }
		public int TopRowIndex { get { return XL.RangeAddress.FirstAddress.RowNumber - 1; } }
		public int LeftColumnIndex { get { return XL.RangeAddress.FirstAddress.ColumnNumber - 1; } }
		public Color FillColor
		{
			get { return XL.Style.Fill.BackgroundColor.Color; }
			set { XL.Style.Fill.BackgroundColor = XLColor.FromColor(value); }
		}
		public SpreadsheetFont Font { get { return new SpreadsheetFont(XL.Style); } }
		public Alignment Alignment { get { return new Alignment(XL.Style); } }
		public Borders Borders { get { return new Borders(XL.Style); } }
		public string NumberFormat { get { return XL.Style.NumberFormat.Format; } set { XL.Style.NumberFormat.Format = value; } }
	}

	public class Cell : Range
	{
		readonly IXLCell cell;
		internal Cell(IXLCell cell) : base(cell.AsRange()) { this.cell = cell; }
		public object Value
		{
			get { return cell.Value; }
			set
			{
				if (value is string s) { cell.Value = s; cell.DataType = XLDataType.Text; }
				else cell.Value = value;
			}
		}
		public int RowIndex { get { return cell.Address.RowNumber - 1; } }
		public int ColumnIndex { get { return cell.Address.ColumnNumber - 1; } }
	}

	public class CellCollection
	{
		readonly Worksheet ws;
		internal CellCollection(Worksheet ws) { this.ws = ws; }
		public Cell this[int row, int column] { get { return new Cell(ws.Sheet.Cell(row + 1, column + 1)); } }
		public Cell this[string reference] { get { return new Cell(ws.Sheet.Cell(reference)); } }
	}

	public class RangeProvider
	{
		readonly Worksheet ws;
		internal RangeProvider(Worksheet ws) { this.ws = ws; }
		public Range this[string reference] { get { return new Range(ws.Sheet.Range(reference)); } }
		public Range FromLTRB(int leftColumn, int topRow, int rightColumn, int bottomRow)
		{
			return new Range(ws.Sheet.Range(Math.Min(topRow, bottomRow) + 1, Math.Min(leftColumn, rightColumn) + 1,
				Math.Max(topRow, bottomRow) + 1, Math.Max(leftColumn, rightColumn) + 1));
		}
	}

	public class Column : Range
	{
		readonly Worksheet ws; readonly int index;
		internal Column(Worksheet ws, int index) : base(ws.Sheet.Column(index + 1).AsRange()) { this.ws = ws; this.index = index; }
		public Cell this[int row] { get { return ws.Cells[row, index]; } }
		public double WidthInCharacters { get { return ws.Sheet.Column(index + 1).Width; } set { ws.Sheet.Column(index + 1).Width = value; } }
		public bool Visible { get { return !ws.Sheet.Column(index + 1).IsHidden; } set { if (value) ws.Sheet.Column(index + 1).Unhide(); else ws.Sheet.Column(index + 1).Hide(); } }
	}

	public class ColumnCollection
	{
		readonly Worksheet ws;
		internal ColumnCollection(Worksheet ws) { this.ws = ws; }
		public Column this[int index] { get { return new Column(ws, index); } }
	}

	public class Row : Range
	{
		readonly Worksheet ws; readonly int index;
		internal Row(Worksheet ws, int index) : base(ws.Sheet.Row(index + 1).AsRange()) { this.ws = ws; this.index = index; }
		public Cell this[int column] { get { return ws.Cells[index, column]; } }
		/// <summary>Height in document units (1/300 inch).</summary>
		public double Height { get { return ws.Sheet.Row(index + 1).Height * 300 / 72; } set { ws.Sheet.Row(index + 1).Height = value * 72 / 300; } }
		public new Alignment Alignment { get { return new Alignment(ws.Sheet.Row(index + 1).Style); } }
		public new SpreadsheetFont Font { get { return new SpreadsheetFont(ws.Sheet.Row(index + 1).Style); } }
		public bool Visible { get { return !ws.Sheet.Row(index + 1).IsHidden; } set { if (value) ws.Sheet.Row(index + 1).Unhide(); else ws.Sheet.Row(index + 1).Hide(); } }
	}

	public class RowCollection
	{
		readonly Worksheet ws;
		internal RowCollection(Worksheet ws) { this.ws = ws; }
		public Row this[int index] { get { return new Row(ws, index); } }
		/// <summary>Groups the rows between two indexes (either order) in an outline level.</summary>
		public void Group(int first, int last, bool collapse)
		{
			if (first < 0 && last < 0) return;
			int a = Math.Max(0, Math.Min(first, last)), b = Math.Max(first, last);
			ws.Sheet.Rows(a + 1, b + 1).Group(collapse);
		}
	}
}
