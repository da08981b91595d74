// Stand-in for the DevExpress report controls and bands (DevExpress.XtraReports.UI): plain components holding the
// properties that designer code and the project set; the report's CreateDocument (Report.cs) lays them out on pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
	public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
	public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
	public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
	public enum VerticalBandLayout { AcrossThenDown, DownThenAcross, LargestControl }
	[Flags]
	public enum HorizontalAnchorStyles { None = 0, Left = 1, Right = 2, Both = 3 }
	[Flags]
	public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }

	/// <summary>Which of a control's own style values win over its style sheet style.</summary>
	public class StylePriority
	{
		public bool UseFont { get; set; } = true;
		public bool UseForeColor { get; set; } = true;
		public bool UseBackColor { get; set; } = true;
		public bool UseBorderColor { get; set; } = true;
		public bool UseBorders { get; set; } = true;
		public bool UseBorderWidth { get; set; } = true;
		public bool UseBorderDashStyle { get; set; } = true;
		public bool UseTextAlignment { get; set; } = true;
		public bool UsePadding { get; set; } = true;
	}

	/// <summary>Evaluates an expression when its event comes and sets the control's property to the result.</summary>
	public class ExpressionBinding
	{
		public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
		public ExpressionBinding(string eventName, string propertyName, string expression)
		{
			EventName = eventName; PropertyName = propertyName; Expression = expression;
		}
		public string EventName { get; set; }
		public string PropertyName { get; set; }
		public string Expression { get; set; }
	}

	public class ExpressionBindingCollection : System.Collections.ObjectModel.Collection<ExpressionBinding>
	{
		public void AddRange(ExpressionBinding[] items) { foreach (var i in items) Add(i); }
	}

	/// <summary>A data binding in the older form: a property filled from a dotted data member path.</summary>
	public class XRBinding
	{
		public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
		{
			PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
		}
		public string PropertyName { get; }
		public object DataSource { get; }
		public string DataMember { get; }
		public string FormatString { get; set; }
	}

	public class XRBindingCollection : System.Collections.ObjectModel.Collection<XRBinding>
	{
		public XRBinding Add(string propertyName, object dataSource, string dataMember)
		{
			var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b;
		}
		public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
		{
			var b = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(b); return b;
		}
		public XRBinding this[string propertyName] { get { return this.FirstOrDefault(x => x.PropertyName == propertyName); } }
	}

	public class XRControlCollection : IEnumerable<XRControl>
	{
		readonly XRControl owner;
		readonly List<XRControl> items = new List<XRControl>();
		public XRControlCollection(XRControl owner) { this.owner = owner; }
		public int Count { get { return items.Count; } }
		public XRControl this[int index] { get { return items[index]; } }
		/// <summary>The child with that Name, or null.</summary>
		public XRControl this[string name] { get { return items.FirstOrDefault(x => x.Name == name); } }
		public void Add(XRControl control) { if (control == null) return; control.Parent?.Controls.Remove(control); control.Parent = owner; items.Add(control); }
		public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
		public void Remove(XRControl control) { if (items.Remove(control)) control.Parent = null; }
		public void Clear() { foreach (var c in items) c.Parent = null; items.Clear(); }
		public bool Contains(XRControl control) { return items.Contains(control); }
		public int IndexOf(XRControl control) { return items.IndexOf(control); }
		public IEnumerator<XRControl> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>Base of report controls and bands. Positions and sizes are in the report's units (see Dpi).</summary>
	public class XRControl : Component
	{
		Font font; Color foreColor = Color.Empty, backColor = Color.Empty, borderColor = Color.Empty;
		BorderSide? borders; float? borderWidth; TextAlignment? textAlignment;

		public XRControl()
		{
			Controls = new XRControlCollection(this);
		}

		public string Name { get; set; }
		public virtual string Text { get; set; }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public XRControl Parent { get; internal set; }
		public float Dpi { get; set; } = 100f;
		public PointFloat LocationFloat { get; set; }
		public PointF LocationF { get { return LocationFloat.ToPointF(); } set { LocationFloat = new PointFloat(value); } }
		public virtual SizeF SizeF { get; set; }
		public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
		public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
		public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
		public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
		public RectangleF BoundsF { get { return new RectangleF(LocationFloat.ToPointF(), SizeF); } set { LocationF = value.Location; SizeF = value.Size; } }
		public PaddingInfo Padding { get; set; }
		public bool CanGrow { get; set; } = true;
		public bool CanShrink { get; set; }
		public bool KeepTogether { get; set; }
		public bool Multiline { get; set; }
		public bool WordWrap { get; set; } = true;
		public bool AutoWidth { get; set; }
		public bool AllowMarkupText { get; set; }
		public StringTrimming TextTrimming { get; set; }
		public HorizontalAnchorStyles AnchorHorizontal { get; set; }
		public VerticalAnchorStyles AnchorVertical { get; set; }
		public string Bookmark { get; set; }
		public XRControl BookmarkParent { get; set; }
		public string StyleName { get; set; }
		public string TextFormatString { get; set; }
		public XRControlCollection Controls { get; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StylePriority StylePriority { get; } = new StylePriority();
		public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
		public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

		/// <summary>Own font, else the parent's, else the report default.</summary>
		public Font Font { get { return font ?? Parent?.Font ?? XtraReport.DefaultFont; } set { font = value; } }
		public Color ForeColor { get { return !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black; } set { foreColor = value; } }
		public Color BackColor { get { return backColor; } set { backColor = value; } }
		public Color BorderColor { get { return !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black; } set { borderColor = value; } }
		public BorderSide Borders { get { return borders ?? (this is Band ? BorderSide.None : Parent?.Borders ?? BorderSide.None); } set { borders = value; } }
		public float BorderWidth { get { return borderWidth ?? (Parent != null && !(this is Band) ? Parent.BorderWidth : 1f); } set { borderWidth = value; } }
		public TextAlignment TextAlignment { get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); } set { textAlignment = value; } }

		/// <summary>The report this control belongs to.</summary>
		public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
		public XtraReport Report { get { return RootReport; } }

		public event PrintEventHandler BeforePrint;
		public event EventHandler AfterPrint;

		/// <summary>Raises BeforePrint and tells whether the control is to be printed.</summary>
		protected internal virtual bool OnBeforePrint()
		{
			var e = new PrintEventArgs();
			BeforePrint?.Invoke(this, e);
			return !e.Cancel;
		}
		protected internal virtual void OnAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }
	}

	public class XRLabel : XRControl
	{
		public XRLabel() { Padding = new PaddingInfo(2, 2, 0, 0, 100f); }
	}

	public class XRTableCell : XRLabel
	{
		public float Weight { get; set; } = 1;
		public int RowSpan { get; set; } = 1;
	}

	public class XRTableCellCollection : IEnumerable<XRTableCell>
	{
		readonly XRControl owner;
		internal XRTableCellCollection(XRControl owner) { this.owner = owner; }
		public int Count { get { return owner.Controls.Count; } }
		public XRTableCell this[int index] { get { return (XRTableCell)owner.Controls[index]; } }
		public XRTableCell this[string name] { get { return owner.Controls[name] as XRTableCell; } }
		public void Add(XRTableCell cell) { owner.Controls.Add(cell); }
		public void AddRange(XRTableCell[] cells) { owner.Controls.AddRange(cells); }
		public void Remove(XRTableCell cell) { owner.Controls.Remove(cell); }
		public IEnumerator<XRTableCell> GetEnumerator() { return owner.Controls.OfType<XRTableCell>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class XRTableRow : XRControl
	{
		public XRTableRow() { Cells = new XRTableCellCollection(this); }
		public XRTableCellCollection Cells { get; }
		public float Weight { get; set; } = 1;
	}

	public class XRTableRowCollection : IEnumerable<XRTableRow>
	{
		readonly XRControl owner;
		internal XRTableRowCollection(XRControl owner) { this.owner = owner; }
		public int Count { get { return owner.Controls.Count; } }
		public XRTableRow this[int index] { get { return (XRTableRow)owner.Controls[index]; } }
		public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
		public XRTableRow LastRow { get { return Count > 0 ? this[Count - 1] : null; } }
		public void Add(XRTableRow row) { owner.Controls.Add(row); }
		public void AddRange(XRTableRow[] rows) { owner.Controls.AddRange(rows); }
		public void Remove(XRTableRow row) { owner.Controls.Remove(row); }
		public IEnumerator<XRTableRow> GetEnumerator() { return owner.Controls.OfType<XRTableRow>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class XRTable : XRControl, ISupportInitialize
	{
		public XRTable() { Rows = new XRTableRowCollection(this); }
		public XRTableRowCollection Rows { get; }
		/// <summary>
		/// These are empty in this stub, unlike the library's XRTable, where BeginInit and EndInit
		/// bracket a batch of changes so that the rows and cells are laid out again once, at the
		/// end.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }
		public void BeginInitInternal() { }
		public void EndInitInternal() { }
	}

	public class XRPanel : XRControl { }

	public class XRLine : XRControl
	{
		public LineDirection LineDirection { get; set; }
		public int LineWidth { get; set; } = 1;
		public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
	}

	public class GlyphOptions
	{
		public SizeF Size { get; set; } = new SizeF(13, 13);
		public DevExpress.Utils.HorzAlignment Alignment { get; set; }
	}

	public class XRCheckBox : XRControl
	{
		public bool Checked { get; set; }
		public GlyphOptions GlyphOptions { get; } = new GlyphOptions();
	}

	public class XRPictureBox : XRControl
	{
		DevExpress.XtraPrinting.Drawing.ImageSource imageSource;
		Image image;
		public Image Image { get { return image ?? imageSource?.Image; } set { image = value; } }
		public DevExpress.XtraPrinting.Drawing.ImageSource ImageSource { get { return imageSource ?? (image != null ? new DevExpress.XtraPrinting.Drawing.ImageSource(image) : null); } set { imageSource = value; image = null; } }
		public ImageSizeMode Sizing { get; set; }
		public ImageAlignment ImageAlignment { get; set; }
		public string ImageUrl { get; set; }
	}

	public class XRPageInfo : XRLabel
	{
		public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
		public int StartPageNumber { get; set; } = 1;
	}

	public class XRControlStyle : Component
	{
		public string Name { get; set; }
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public BorderSide Borders { get; set; }
		public float BorderWidth { get; set; }
		public Font Font { get; set; }
		public PaddingInfo Padding { get; set; }
		public TextAlignment TextAlignment { get; set; }
	}

	public class XRControlStyleSheet : System.Collections.ObjectModel.Collection<XRControlStyle>
	{
		public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
		public XRControlStyle this[string name] { get { return this.FirstOrDefault(x => x.Name == name); } }
	}

	#region Bands

	public class HierarchyPrintOptions
	{
		public float Indent { get; set; }
		public string KeyFieldName { get; set; }
		public string ParentFieldName { get; set; }
	}

	public class MultiColumn
	{
		public MultiColumnMode Mode { get; set; }
		public int ColumnCount { get; set; } = 1;
		public float ColumnWidth { get; set; }
	}

	public class ReportPrintOptions
	{
		public bool PrintOnEmptyDataSource { get; set; } = true;
		public int DetailCountOnEmptyDataSource { get; set; } = 1;
	}

	public abstract class Band : XRControl
	{
		public override float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
		public PageBreak PageBreak { get; set; }
		public bool Expanded { get; set; } = true;
		public int Level { get; set; }
	}

	public class TopMarginBand : Band { }
	public class BottomMarginBand : Band { }
	public class PageHeaderBand : Band { }
	public class PageFooterBand : Band { }
	public class ReportHeaderBand : Band { }
	public class ReportFooterBand : Band { }
	public class GroupHeaderBand : Band { }
	public class GroupFooterBand : Band { }

	public class DetailBand : Band
	{
		public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
		public MultiColumn MultiColumn { get; } = new MultiColumn();
		public bool KeepTogetherWithDetailReports { get; set; }
	}

	public class VerticalHeaderBand : Band { }
	/// <summary>Printed as one column per data row, beside the vertical header band's column.</summary>
	public class VerticalDetailBand : Band
	{
		public VerticalBandLayout BandLayout { get; set; }
	}

	public class BandCollection : IEnumerable<Band>
	{
		readonly XRControl owner;
		internal BandCollection(XRControl owner) { this.owner = owner; }
		IEnumerable<Band> bands { get { return owner.Controls.OfType<Band>(); } }
		public int Count { get { return bands.Count(); } }
		public Band this[int index] { get { return bands.ElementAt(index); } }
		public Band this[string name] { get { return bands.FirstOrDefault(b => b.Name == name); } }
		public Band this[Type bandType] { get { return GetBandByType(bandType); } }
		public Band GetBandByType(Type bandType) { return bands.FirstOrDefault(b => bandType.IsInstanceOfType(b)); }
		public void Add(Band band) { owner.Controls.Add(band); }
		public void AddRange(Band[] items) { foreach (var b in items) Add(b); }
		public void Remove(Band band) { owner.Controls.Remove(band); }
		public IEnumerator<Band> GetEnumerator() { return bands.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A band that has its own bands and data: the report itself and detail reports.</summary>
	public abstract class XtraReportBase : Band
	{
		protected XtraReportBase() { Bands = new BandCollection(this); }
		public BandCollection Bands { get; }
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public string FilterString { get; set; }
		public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
	}

	public class DetailReportBand : XtraReportBase { }

	#endregion
}
