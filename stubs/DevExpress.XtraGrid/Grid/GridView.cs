// Stand-in for the DevExpress table view (DevExpress.XtraGrid.Views.Grid and .ViewInfo): draws column headers and
// rows with GDI+, raises the custom-draw, click and editor events, and hit-tests points to rows and cells.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Drawing
{
	/// <summary>What is drawn for one column header.</summary>
	public class GridColumnInfoArgs
	{
		public GridColumnInfoArgs(GridColumn column, Rectangle bounds)
		{
			Column = column; Bounds = bounds; CaptionRect = Rectangle.Inflate(bounds, -4, 0); Caption = column.OptionsColumn.ShowCaption ? column.GetCaption() : string.Empty;
		}
		public GridColumn Column { get; private set; }
		public Rectangle Bounds { get; set; }
		public Rectangle CaptionRect { get; set; }
		public string Caption { get; set; }
	}

	public class GridHeaderPainter
	{
		public void DrawCaption(GridColumnInfoArgs info, string caption, Font font, Brush brush, Rectangle bounds, StringFormat format)
		{
			Graphics.DrawString(caption ?? "", font, brush, bounds, format);
		}
		internal Graphics Graphics;
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public enum GridHitTest { None, Column, ColumnEdge, RowCell, Row, RowIndicator, EmptyRow, GroupPanel }

	public class GridHitInfo
	{
		public GridHitTest HitTest { get; internal set; }
		public int RowHandle { get; internal set; } = ColumnView.InvalidRowHandle;
		public GridColumn Column { get; internal set; }
		public Point HitPoint { get; internal set; }
		public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell; } }
		public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
		public bool InColumn { get { return HitTest == GridHitTest.Column; } }
		public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge; } }
		public bool IsValid { get { return HitTest != GridHitTest.None; } }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

	public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
	public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

	public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
	{
		public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumnInfoArgs info, AppearanceObject appearance, GridHeaderPainter painter)
			: base(cache, info.Bounds, appearance)
		{
			Info = info; Painter = painter;
		}
		public GridColumn Column { get { return Info.Column; } }
		public GridColumnInfoArgs Info { get; private set; }
		public GridHeaderPainter Painter { get; private set; }
	}

	public class CustomRowCellEditEventArgs : EventArgs
	{
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item)
		{
			RowHandle = rowHandle; Column = column; RepositoryItem = item;
		}
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public RepositoryItem RepositoryItem { get; set; }
	}

	public class RowClickEventArgs : MouseEventArgs
	{
		public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
		public int RowHandle { get; private set; }
		public bool Handled { get; set; }
	}

	public class RowCellClickEventArgs : RowClickEventArgs
	{
		public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e, rowHandle)
		{
			Column = column; CellValue = cellValue;
		}
		public GridColumn Column { get; private set; }
		public object CellValue { get; private set; }
	}

	public class GridViewAppearances
	{
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject GroupButton { get; } = new AppearanceObject();
		public AppearanceObject GroupRow { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject RowSeparator { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
	}

	public class GridOptionsBehavior
	{
		public DefaultBoolean AllowGroupExpandAnimation { get; set; } = DefaultBoolean.Default;
		public DefaultBoolean AllowGroupExpandAnimationDefault { get; set; } = DefaultBoolean.Default;
		public bool AutoSelectAllInEditor { get; set; } = true;
		public bool Editable { get; set; } = true;
		public EditorShowMode EditorShowMode { get; set; }
		public bool ReadOnly { get; set; }
	}

	public class GridOptionsCustomization
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowColumnResizing { get; set; } = true;
	}

	public class GridOptionsDetail
	{
		public bool EnableMasterViewMode { get; set; } = true;
		public bool ShowDetailTabs { get; set; } = true;
	}

	public class GridOptionsMenu
	{
		public bool EnableGroupPanelMenu { get; set; } = true;
		public bool EnableColumnMenu { get; set; } = true;
	}

	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; } = true;
		/// <summary>
		/// Not read by this view: the library lets several rows be selected when this is true,
		/// while here only the focused row is ever highlighted.
		/// </summary>
		public bool MultiSelect { get; set; }
	}

	public class GridOptionsView
	{
		public bool RowAutoHeight { get; set; }
		public bool ShowColumnHeaders { get; set; } = true;
		public bool ShowDetailButtons { get; set; } = true;
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool ShowGroupPanel { get; set; } = true;
		public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
		public bool ShowIndicator { get; set; } = true;
		public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
		public bool ColumnAutoWidth { get; set; } = true;
	}

	public class GridView : ColumnView
	{
		const int DefaultRowHeight = 22;
		const int IndicatorWidth = 12;
		Rectangle viewBounds;
		readonly GridHeaderPainter headerPainter = new GridHeaderPainter();

		public GridView() { }
		public GridView(GridControl grid) { GridControl = grid; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsView OptionsView { get; } = new GridOptionsView();

		public int RowHeight { get; set; } = -1;
		public int ColumnPanelRowHeight { get; set; } = -1;
		public int GroupRowHeight { get; set; } = -1;
		public int RowSeparatorHeight { get; set; }
		public int FixedLineWidth { get; set; } = 2;
		public int LevelIndent { get; set; } = -1;
		public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
		public int TopRowIndexValue { get { return TopRowIndex; } }

		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
		public event CustomDrawEventHandler CustomDrawEmptyForeground;
		public event CustomRowCellEditEventHandler CustomRowCellEdit;
		public event RowCellClickEventHandler RowCellClick;
		public event RowClickEventHandler RowClick;

		/// <summary>As the library, each visible column not of fixed width takes the width of its widest cell text (and caption where headers show); with ColumnAutoWidth the view then shares its width in those proportions. Nothing to measure leaves a width as it is.</summary>
		public void BestFitColumns()
		{
			using (var g = DevExpress.XtraEditors.AppearanceHelper.MeasureGraphics())
				foreach (var c in VisibleColumns.Where(x => !x.OptionsColumn.FixedWidth))
				{
					var font = c.AppearanceCell.Options.UseFont ? c.AppearanceCell.Font : Appearance.Row.Font;
					float w = OptionsView.ShowColumnHeaders ? g.MeasureString(c.GetCaption(), Appearance.HeaderPanel.Font).Width : 0;
					for (int h = 0; h < RowCount; h++) w = Math.Max(w, g.MeasureString(GetRowCellDisplayText(h, c) ?? "", font).Width);
					if (w > 0) c.Width = Math.Max(c.MinWidth, (int)Math.Ceiling(w) + 12);
				}
			LayoutChanged();
		}
		public void CollapseAllGroups() { LayoutChanged(); }
		public void ExpandAllGroups() { LayoutChanged(); }

		/// <summary>
		/// Every row gets this one height, and OptionsView.RowAutoHeight is not read, whereas the
		/// library sizes each row to its content when that option is set.
		/// </summary>
		int RealRowHeight
		{
			get
			{
				int h = RowHeight > 0 ? RowHeight : Math.Max(DefaultRowHeight, Appearance.Row.Font.Height + 6);
				return h + RowSeparatorHeight;
			}
		}
		int HeaderHeight
		{
			get
			{
				if (!OptionsView.ShowColumnHeaders) return 0;
				return ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : Math.Max(DefaultRowHeight, Appearance.HeaderPanel.Font.Height + 8);
			}
		}
		int VisibleRowCapacity { get { return Math.Max(1, (viewBounds.Height - HeaderHeight) / RealRowHeight); } }

		/// <summary>The columns' bounds across the view: fixed widths where set, the rest shares what remains.</summary>
		(GridColumn column, Rectangle bounds)[] ColumnLayout()
		{
			var columns = VisibleColumns.ToArray();
			var result = new (GridColumn, Rectangle)[columns.Length];
			// Room is kept for the row indicator, but nothing is drawn in it, unlike the library,
			// which paints the indicator column.
			int left = viewBounds.X + (OptionsView.ShowIndicator ? IndicatorWidth : 0);
			int width = viewBounds.Right - left;
			int total = columns.Sum(c => Math.Max(c.Width, c.MinWidth));
			int x = left;
			for (int i = 0; i < columns.Length; i++)
			{
				var c = columns[i];
				int w = Math.Max(c.Width, c.MinWidth);
				if (OptionsView.ColumnAutoWidth && total > 0 && !c.OptionsColumn.FixedWidth)
				{
					int fixedSum = columns.Where(f => f.OptionsColumn.FixedWidth).Sum(f => f.Width);
					int flexSum = Math.Max(1, total - fixedSum);
					w = Math.Max(c.MinWidth, (int)((long)(width - fixedSum) * Math.Max(c.Width, c.MinWidth) / flexSum));
				}
				if (i == columns.Length - 1 && OptionsView.ColumnAutoWidth) w = Math.Max(w, viewBounds.Right - x);
				result[i] = (c, new Rectangle(x, viewBounds.Y, w, HeaderHeight));
				x += w;
			}
			return result;
		}

		internal override void Draw(Graphics g, Rectangle bounds)
		{
			viewBounds = bounds;
			var cache = new GraphicsCache(g);
			var back = Appearance.Empty.Options.UseBackColor ? Appearance.Empty.BackColor : GridControl.BackColor;
			using (var b = new SolidBrush(back)) g.FillRectangle(b, bounds);
			var layout = ColumnLayout();
			int headerHeight = HeaderHeight;
			headerPainter.Graphics = g;
			// No group panel is drawn above the headers, and OptionsView.ShowGroupPanel is not
			// read, whereas the library shows that panel by default.
			if (headerHeight > 0)
			{
				var panel = Appearance.HeaderPanel;
				foreach (var (column, r) in layout)
				{
					var appearance = new AppearanceObject();
					appearance.Assign(panel);
					appearance.Combine(column.AppearanceHeader);
					if (column.AppearanceHeader.Options.UseFont) appearance.Font = column.AppearanceHeader.Font;
					if (column.AppearanceHeader.Options.UseTextOptions) appearance.TextOptions.Assign(column.AppearanceHeader.TextOptions);
					var info = new GridColumnInfoArgs(column, r);
					var args = new ColumnHeaderCustomDrawEventArgs(cache, info, appearance, headerPainter);
					using (var hb = new SolidBrush(panel.Options.UseBackColor ? panel.BackColor : SystemColors.Control)) g.FillRectangle(hb, r);
					CustomDrawColumnHeader?.Invoke(this, args);
					if (!args.Handled)
					{
						if (column.OptionsColumn.ShowCaption)
							using (var fb = new SolidBrush(ForeColor(appearance, SystemColors.ControlText)))
							using (var sf = appearance.GetStringFormat())
								g.DrawString(info.Caption, appearance.Font, fb, info.CaptionRect, sf);
						g.DrawLine(SystemPens.ControlDark, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
					}
				}
			}
			int rowHeight = RealRowHeight;
			int capacity = VisibleRowCapacity;
			TopRowIndex = Math.Max(0, Math.Min(TopRowIndex, RowCount - capacity));
			GridControl.UpdateScrollBar(RowCount, capacity, TopRowIndex);
			int y = bounds.Y + headerHeight;
			for (int handle = TopRowIndex; handle < RowCount && y < bounds.Bottom; handle++, y += rowHeight)
				DrawRow(cache, layout, handle, y, rowHeight);
			if (RowCount == 0 || y < bounds.Bottom)
			{
				var empty = new Rectangle(bounds.X, y, bounds.Width, Math.Max(0, bounds.Bottom - y));
				var appearance = new AppearanceObject();
				appearance.Assign(Appearance.Empty);
				CustomDrawEmptyForeground?.Invoke(this, new CustomDrawEventArgs(cache, RowCount == 0 ? bounds : empty, appearance));
			}
		}

		static Color ForeColor(AppearanceObject a, Color fallback)
		{
			return a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : fallback;
		}

		void DrawRow(GraphicsCache cache, (GridColumn column, Rectangle bounds)[] layout, int handle, int y, int rowHeight)
		{
			var g = cache.Graphics;
			// The focused cell gets neither the FocusedCell appearance nor the focus rectangle
			// chosen by FocusRectStyle, both of which the library draws; only the focused row is
			// highlighted here.
			bool focused = handle == FocusedRowHandle && OptionsSelection.EnableAppearanceFocusedRow;
			var rowAppearance = new AppearanceObject();
			rowAppearance.Assign(Appearance.Row);
			if (focused)
			{
				if (Appearance.FocusedRow.Options.UseBackColor) rowAppearance.BackColor = Appearance.FocusedRow.BackColor;
				else rowAppearance.BackColor = SystemColors.Highlight;
				// A focused row given only its own back color keeps the row's text color.
				if (Appearance.FocusedRow.Options.UseForeColor) rowAppearance.ForeColor = Appearance.FocusedRow.ForeColor;
				else if (!Appearance.FocusedRow.Options.UseBackColor) rowAppearance.ForeColor = SystemColors.HighlightText;
			}
			var rowRect = new Rectangle(viewBounds.X, y, viewBounds.Width, rowHeight - RowSeparatorHeight);
			if (rowAppearance.Options.UseBackColor)
				using (var b = new SolidBrush(rowAppearance.BackColor)) g.FillRectangle(b, rowRect);
			if (RowSeparatorHeight > 0)
				using (var b = new SolidBrush(Appearance.RowSeparator.Options.UseBackColor ? Appearance.RowSeparator.BackColor : SystemColors.Control))
					g.FillRectangle(b, viewBounds.X, rowRect.Bottom, viewBounds.Width, RowSeparatorHeight);
			foreach (var (column, header) in layout)
			{
				var cell = new Rectangle(header.X, y, header.Width, rowRect.Height);
				if (ActiveEditor != null && handle == FocusedRowHandle && column == FocusedColumn) continue;
				var appearance = new AppearanceObject();
				appearance.Assign(rowAppearance);
				if (column.AppearanceCell.Options.UseForeColor && !focused) appearance.ForeColor = column.AppearanceCell.ForeColor;
				if (column.AppearanceCell.Options.UseFont) appearance.Font = column.AppearanceCell.Font;
				if (column.AppearanceCell.Options.UseTextOptions) appearance.TextOptions.Assign(column.AppearanceCell.TextOptions);
				object value = GetRowCellValue(handle, column);
				string text = GetDisplayText(column, value, handle, GetDataSourceRowIndex(handle));
				var item = GetRowCellRepositoryItem(handle, column);
				if (item != null && item != column.ColumnEdit) text = item.GetDisplayText(value);
				var args = new RowCellCustomDrawEventArgs(cache, cell, appearance, handle, column, value, text);
				CustomDrawCell?.Invoke(this, args);
				if (args.Handled) continue;
				// An image value, or the image of an image combo box item, is drawn at the left of the cell, fitted to its height.
				var textCell = Rectangle.Inflate(cell, -4, 0);
				var img = value as Image ?? (item is RepositoryItemImageComboBox ic ? ImageCollection.GetImageListImage(ic.SmallImages, ic.Items.GetItem(value)?.ImageIndex ?? -1) : null);
				// A combo box whose GlyphAlignment is Center shows its item's image alone, centered in the cell, without the text.
				bool glyphOnly = item is RepositoryItemImageComboBox gc && gc.GlyphAlignment == HorzAlignment.Center;
				if (img != null)
				{
					int h = Math.Min(img.Height, cell.Height - 4), w = img.Height == 0 ? 0 : img.Width * h / img.Height;
					g.DrawImage(img, glyphOnly ? cell.X + (cell.Width - w) / 2 : textCell.X, cell.Y + (cell.Height - h) / 2, w, h);
					if (value is Image) continue;
					textCell.X += w + 4; textCell.Width -= w + 4;
				}
				if (glyphOnly) continue;
				using (var fb = new SolidBrush(ForeColor(appearance, SystemColors.WindowText)))
				using (var sf = appearance.GetStringFormat())
					g.DrawString(args.DisplayText ?? "", appearance.Font, fb, textCell, sf);
				if (OptionsView.ShowVerticalLines != DefaultBoolean.False)
					g.DrawLine(SystemPens.ControlLight, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom);
			}
			if (OptionsView.ShowHorizontalLines != DefaultBoolean.False)
				g.DrawLine(SystemPens.ControlLight, rowRect.Left, rowRect.Bottom - 1, rowRect.Right, rowRect.Bottom - 1);
		}

		internal override Rectangle GetCellBounds(int rowHandle, GridColumn column)
		{
			var layout = ColumnLayout();
			int y = viewBounds.Y + HeaderHeight + (rowHandle - TopRowIndex) * RealRowHeight;
			foreach (var (c, r) in layout)
				if (c == column) return new Rectangle(r.X, y, r.Width, RealRowHeight - RowSeparatorHeight);
			return Rectangle.Empty;
		}

		internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
		{
			var args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
			CustomRowCellEdit?.Invoke(this, args);
			return args.RepositoryItem ?? column.ColumnEdit;
		}

		internal override bool CanEdit(GridColumn column)
		{
			return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && base.CanEdit(column);
		}

		internal override void EnsureVisible(int rowHandle)
		{
			if (rowHandle < 0) return;
			int capacity = VisibleRowCapacity;
			if (rowHandle < TopRowIndex) TopRowIndex = rowHandle;
			else if (rowHandle >= TopRowIndex + capacity) TopRowIndex = rowHandle - capacity + 1;
		}

		internal override void Scroll(int rows)
		{
			TopRowIndex = Math.Max(0, Math.Min(TopRowIndex + rows, RowCount - VisibleRowCapacity));
			Invalidate();
		}

		/// <summary>What lies under a point of the grid control: a header, a row cell or empty space.</summary>
		public GridHitInfo CalcHitInfo(Point point)
		{
			// Never reports ColumnEdge or GroupPanel, so headers cannot be resized or dragged with
			// the mouse here, as they can in the library.
			var info = new GridHitInfo { HitPoint = point };
			if (!viewBounds.Contains(point)) return info;
			var layout = ColumnLayout();
			int headerHeight = HeaderHeight;
			var column = layout.FirstOrDefault(l => point.X >= l.bounds.Left && point.X < l.bounds.Right).column;
			if (point.Y < viewBounds.Y + headerHeight)
			{
				info.Column = column;
				info.HitTest = column != null ? GridHitTest.Column : GridHitTest.None;
				return info;
			}
			int handle = TopRowIndex + (point.Y - viewBounds.Y - headerHeight) / RealRowHeight;
			if (!IsValidRowHandle(handle))
			{
				info.HitTest = GridHitTest.EmptyRow;
				return info;
			}
			info.RowHandle = handle;
			info.Column = column;
			info.HitTest = column != null ? GridHitTest.RowCell : OptionsView.ShowIndicator && point.X < viewBounds.X + IndicatorWidth ? GridHitTest.RowIndicator : GridHitTest.Row;
			return info;
		}

		public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

		internal override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			var hit = CalcHitInfo(e.Location);
			if (hit.InRow)
			{
				if (hit.Column != null && hit.Column.OptionsColumn.AllowFocus) FocusedColumn = hit.Column;
				FocusedRowHandle = hit.RowHandle;
			}
			else if (hit.InColumn && OptionsCustomization.AllowSort && hit.Column.OptionsColumn.AllowSort)
			{
				hit.Column.SortIndex = 0;
				hit.Column.SortOrder = hit.Column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
				foreach (var c in Columns) if (c != hit.Column && c.GroupIndex < 0) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; }
				RefreshData();
			}
		}

		internal override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			var hit = CalcHitInfo(e.Location);
			if (!hit.InRow) return;
			if (hit.InRowCell)
			{
				var cellArgs = new RowCellClickEventArgs(e, hit.RowHandle, hit.Column, GetRowCellValue(hit.RowHandle, hit.Column));
				RowCellClick?.Invoke(this, cellArgs);
			}
			RowClick?.Invoke(this, new RowClickEventArgs(e, hit.RowHandle));
			if (hit.InRowCell && e.Button == MouseButtons.Left && hit.Column == FocusedColumn && ActiveEditor == null) ShowEditor();
		}

		/// <summary>
		/// Only Up, Down, F2 and Enter are handled; Page Up, Page Down, Home, End and Tab do
		/// nothing here, whereas the library moves the focus with them.
		/// </summary>
		internal override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Down) MoveNext();
			else if (e.KeyCode == Keys.Up) MovePrev();
			else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) ShowEditor();
		}
	}
}
