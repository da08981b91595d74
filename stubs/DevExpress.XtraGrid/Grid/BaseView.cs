// Stand-in for the DevExpress grid views' common base (DevExpress.XtraGrid.Views.Base): the data controller that
// reads the grid's data source, filters rows (ActiveFilterString, CustomRowFilter), sorts them (SortInfo, CustomColumnSort), computes
// unbound columns (UnboundExpression or CustomUnboundColumnData), keeps the focused row, and the view events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
	public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
	public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class RowFilterEventArgs : EventArgs
	{
		public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
		public int ListSourceRow { get; private set; }
		public bool Visible { get; set; }
		public bool Handled { get; set; }
	}

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
		{
			RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText;
		}
		public int RowHandle { get; private set; }
		public int ListSourceRowIndex { get; internal set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}

	public class CustomColumnSortEventArgs : EventArgs
	{
		public CustomColumnSortEventArgs(GridColumn column, int row1, int row2, object value1, object value2)
		{
			Column = column; ListSourceRowIndex1 = row1; ListSourceRowIndex2 = row2; Value1 = value1; Value2 = value2;
		}
		public GridColumn Column { get; private set; }
		public int ListSourceRowIndex1 { get; private set; }
		public int ListSourceRowIndex2 { get; private set; }
		public object Value1 { get; private set; }
		public object Value2 { get; private set; }
		public int Result { get; set; }
		public bool Handled { get; set; }
	}

	public class CustomColumnDataEventArgs : EventArgs
	{
		public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
		{
			Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData;
		}
		public GridColumn Column { get; private set; }
		public int ListSourceRowIndex { get; private set; }
		public object Row { get; internal set; }
		public bool IsGetData { get; private set; }
		public bool IsSetData { get { return !IsGetData; } }
		public object Value { get; set; }
	}

	public class CustomDrawEventArgs : EventArgs
	{
		public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance)
		{
			Cache = cache; Bounds = bounds; Appearance = appearance;
		}
		public GraphicsCache Cache { get; private set; }
		public Graphics Graphics { get { return Cache.Graphics; } }
		public Rectangle Bounds { get; private set; }
		public AppearanceObject Appearance { get; private set; }
		public bool Handled { get; set; }
		/// <summary>Draws what the view would have drawn; the stand-in draws it when the handler leaves Handled false.</summary>
		public void DefaultDraw() { }
	}

	public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
	{
		public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
			: base(cache, bounds, appearance)
		{
			RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
		}
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object CellValue { get; private set; }
		public string DisplayText { get; set; }
	}

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
		{
			RowHandle = rowHandle; Column = column; Value = value;
		}
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
	}

	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
		{
			PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
		}
		public int PrevFocusedRowHandle { get; private set; }
		public int FocusedRowHandle { get; private set; }
	}

	public class BaseView : Component, ISupportInitialize
	{
		GridControl gridControl;
		internal bool Initializing;

		public string Name { get; set; } = "";
		public object Tag { get; set; }
		public GridControl GridControl
		{
			get { return gridControl; }
			set
			{
				if (gridControl == value) return;
				SetGridControl(value);
				if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
			}
		}
		internal void SetGridControl(GridControl grid)
		{
			if (gridControl == grid) return;
			gridControl = grid;
			OnDataSourceChanged();
		}

		public int DetailHeight { get; set; } = 350;
		public BorderStyles BorderStyle { get; set; }
		public bool IsLoading { get { return Initializing; } }

		public virtual void BeginInit() { Initializing = true; }
		public virtual void EndInit() { Initializing = false; OnDataSourceChanged(); }

		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event MouseEventHandler MouseMove;
		public event EventHandler Click;
		public event EventHandler DoubleClick;
		public event KeyEventHandler KeyDown;

		internal virtual void OnDataSourceChanged() { }
		internal virtual void Draw(Graphics g, Rectangle bounds) { }
		internal int TopRowIndex;
		internal virtual void Scroll(int rows) { }
		internal virtual void OnMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
		internal virtual void OnMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
		internal virtual void OnMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
		internal virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
		internal virtual void OnDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
		internal virtual void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }

		public virtual void LayoutChanged() { gridControl?.Invalidate(); }
		public void Invalidate() { gridControl?.Invalidate(); }
		public virtual void RefreshData() { OnDataSourceChanged(); }
	}

	/// <summary>A view of columns over the rows of the grid's data source. Row handles are the positions of the
	/// visible rows after filtering and sorting.</summary>
	public class ColumnView : BaseView
	{
		public const int InvalidRowHandle = -2147483648;
		ListSourceHelper source;
		List<int> rows = new List<int>();
		int focusedRowHandle = InvalidRowHandle;
		readonly Dictionary<GridColumn, ExpressionEvaluator> evaluators = new Dictionary<GridColumn, ExpressionEvaluator>();
		string activeFilterString = "";
		ExpressionEvaluator activeFilter;

		public ColumnView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo = new GridColumnSortInfoCollection(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridColumnCollection Columns { get; private set; }
		public GridColumnSortInfoCollection SortInfo { get; private set; }
		public GridColumn FocusedColumn { get; set; }
		public BaseEdit ActiveEditor { get; protected set; }
		public bool IsEditing { get { return ActiveEditor != null; } }

		public event RowFilterEventHandler CustomRowFilter;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event CustomColumnSortEventHandler CustomColumnSort;
		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event CellValueChangedEventHandler CellValueChanging;
		public event CellValueChangedEventHandler CellValueChanged;
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event CancelEventHandler ShowingEditor;
		public event EventHandler ShownEditor;
		public event EventHandler HiddenEditor;
		public event EventHandler RowCountChanged;
		public event EventHandler ColumnFilterChanged;

		/// <summary>The criteria that each row must meet to be shown, e.g. "[Kind] In ('A','B') And Contains([Text], 'x')";
		/// empty shows every row.</summary>
		public string ActiveFilterString
		{
			get { return activeFilterString; }
			set
			{
				activeFilterString = value ?? "";
				activeFilter = activeFilterString.Length == 0 ? null : new ExpressionEvaluator(activeFilterString);
				RebuildRows();
				ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		bool MeetsFilter(int listSourceRowIndex)
		{
			if (activeFilter == null) return true;
			try
			{
				// Enum values compare with the names the criteria's text literals give.
				return Convert.ToBoolean(activeFilter.Evaluate(name =>
				{
					var value = GetListSourceRowCellValue(listSourceRowIndex, name);
					return value is Enum ? value.ToString() : value;
				}));
			}
			catch (Exception) { return false; }
		}

		public IEnumerable<GridColumn> VisibleColumns
		{
			get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)); }
		}

		internal ListSourceHelper Source
		{
			get { return source; }
		}

		internal override void OnDataSourceChanged()
		{
			evaluators.Clear();
			var ds = GridControl?.DataSource;
			source = ds == null ? null : new ListSourceHelper(ds, GridControl.DataMember);
			RebuildRows();
		}

		public override void RefreshData()
		{
			if (GridControl != null && source == null) { OnDataSourceChanged(); return; }
			evaluators.Clear();
			RebuildRows();
		}

		/// <summary>Applies the row filter and sorting to the rows of the data source.</summary>
		void RebuildRows()
		{
			int oldCount = rows.Count;
			object focusedRow = focusedRowHandle >= 0 && focusedRowHandle < rows.Count && source != null ? source.GetRow(rows[focusedRowHandle]) : null;
			rows = new List<int>();
			if (source != null)
			{
				for (int i = 0; i < source.Count; i++)
				{
					var args = new RowFilterEventArgs(i, MeetsFilter(i));
					// This stub takes the handler's Visible whether or not the handler sets
					// Handled. DevExpress applies the handler's Visible only when Handled is set
					// to true.
					CustomRowFilter?.Invoke(this, args);
					if (args.Visible) rows.Add(i);
				}
				// Grouped columns only lead the sort order here, because this stub makes no group
				// rows. DevExpress inserts group rows, which have negative row handles.
				var sortColumns = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
					.Concat(SortInfo.Select(s => s.Column))
					.Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.SortIndex >= 0).OrderBy(c => c.SortIndex))
					.Distinct().ToList();
				if (sortColumns.Count > 0)
				{
					// The row index breaks ties, so equal rows keep the data source order.
					var order = rows.Select((r, i) => (r, i)).ToList();
					order.Sort((a, b) =>
					{
						foreach (var c in sortColumns)
						{
							int result = CompareRows(c, a.r, b.r);
							if (result != 0) return c.SortOrder == ColumnSortOrder.Descending ? -result : result;
						}
						return a.i.CompareTo(b.i);
					});
					rows = order.Select(x => x.r).ToList();
				}
			}
			if (focusedRow != null)
			{
				int handle = rows.FindIndex(r => Equals(source.GetRow(r), focusedRow));
				focusedRowHandle = handle >= 0 ? handle : focusedRowHandle;
			}
			if (focusedRowHandle >= rows.Count || focusedRowHandle < 0)
				SetFocusedRow(rows.Count > 0 ? 0 : InvalidRowHandle);
			if (oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
			LayoutChanged();
		}

		int CompareRows(GridColumn column, int row1, int row2)
		{
			object v1 = GetListSourceRowCellValue(row1, column), v2 = GetListSourceRowCellValue(row2, column);
			// Once any CustomColumnSort handler is attached, this stub raises the event for every
			// sorted column. DevExpress raises it only for columns whose SortMode is Custom.
			if (column.SortMode == ColumnSortMode.Custom || CustomColumnSort != null)
			{
				var args = new CustomColumnSortEventArgs(column, row1, row2, v1, v2);
				CustomColumnSort?.Invoke(this, args);
				if (args.Handled) return args.Result;
			}
			if (column.SortMode == ColumnSortMode.DisplayText)
				return string.Compare(GetDisplayText(column, v1, -1, row1), GetDisplayText(column, v2, -1, row2), StringComparison.CurrentCulture);
			return DevExpress.DataProcessing.ValueComparer.Compare(v1, v2);
		}

		/// <summary>
		/// Both counts are the data rows left after filtering, since this stub has no group rows.
		/// In DevExpress, RowCount also counts visible group rows, while DataRowCount does not.
		/// </summary>
		public int RowCount { get { return rows.Count; } }
		public int DataRowCount { get { return rows.Count; } }
		int groupCount;
		/// <summary>The columns grouped: set, the first sorted columns (SortInfo, also those added later) up to this count are grouped.</summary>
		public int GroupCount { get { return Columns.Count(c => c.GroupIndex >= 0); } set { groupCount = value; ApplyGroupCount(); } }
		internal void ApplyGroupCount()
		{
			for (int i = 0; i < SortInfo.Count && i < groupCount; i++)
				if (SortInfo[i].Column.GroupIndex < 0) SortInfo[i].Column.GroupIndex = i;
		}

		public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

		public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }
		public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : InvalidRowHandle; }
		/// <summary>
		/// Row handle and visible index are the same number in this stub, which has no group rows.
		/// In DevExpress they differ once rows are grouped.
		/// </summary>
		public int GetVisibleIndex(int rowHandle) { return rowHandle; }
		public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex; }

		public object GetRow(int rowHandle) { return source == null ? null : source.GetRow(GetDataSourceRowIndex(rowHandle)); }
		public object GetFocusedRow() { return GetRow(focusedRowHandle); }
		public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
		public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }

		/// <summary>Row handle of the row whose data object is the given one, or InvalidRowHandle.</summary>
		public int FindRow(object row)
		{
			if (source == null || row == null) return InvalidRowHandle;
			for (int h = 0; h < rows.Count; h++)
				if (Equals(source.GetRow(rows[h]), row) || Equals(source.List[rows[h]], row)) return h;
			return InvalidRowHandle;
		}

		public object GetRowCellValue(int rowHandle, GridColumn column)
		{
			return column == null ? null : GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), column);
		}

		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			var column = Columns.ColumnByFieldName(fieldName);
			if (column != null) return GetRowCellValue(rowHandle, column);
			return source?.GetValue(GetDataSourceRowIndex(rowHandle), fieldName);
		}

		public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
		{
			var column = Columns.ColumnByFieldName(fieldName);
			return column != null ? GetListSourceRowCellValue(listSourceRowIndex, column) : source?.GetValue(listSourceRowIndex, fieldName);
		}

		/// <summary>The value of a cell: the bound field, the column's UnboundExpression evaluated for the row, or
		/// what CustomUnboundColumnData supplies.</summary>
		public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
		{
			if (source == null || column == null || listSourceRowIndex < 0 || listSourceRowIndex >= source.Count) return null;
			if (!column.IsUnbound) return source.GetValue(listSourceRowIndex, column.FieldName);
			if (!string.IsNullOrEmpty(column.UnboundExpression))
			{
				if (!evaluators.TryGetValue(column, out var evaluator) || evaluator.Expression != column.UnboundExpression)
					evaluators[column] = evaluator = new ExpressionEvaluator(column.UnboundExpression);
				object result;
				try
				{
					result = evaluator.Evaluate(name => source.GetValue(listSourceRowIndex, name)
						?? GetUnboundField(listSourceRowIndex, name, column));
				}
				catch (Exception) { return null; }
				return ConvertUnbound(result, column.UnboundType);
			}
			var args = new CustomColumnDataEventArgs(column, listSourceRowIndex, null, true) { Row = source.GetRow(listSourceRowIndex) };
			CustomUnboundColumnData?.Invoke(this, args);
			return args.Value;
		}

		object GetUnboundField(int listSourceRowIndex, string name, GridColumn asking)
		{
			var other = Columns.ColumnByFieldName(name);
			return other != null && other != asking && other.IsUnbound ? GetListSourceRowCellValue(listSourceRowIndex, other) : null;
		}

		static object ConvertUnbound(object value, UnboundColumnType type)
		{
			if (value == null) return null;
			try
			{
				switch (type)
				{
					case UnboundColumnType.Integer: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
					case UnboundColumnType.Decimal:
						if (value is double d && (double.IsNaN(d) || double.IsInfinity(d))) return d;
						return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
					case UnboundColumnType.Boolean: return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
					case UnboundColumnType.String: return Convert.ToString(value, CultureInfo.CurrentCulture);
					case UnboundColumnType.DateTime: return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
				}
			}
			catch (Exception) { }
			return value;
		}

		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			if (column == null || source == null || !IsValidRowHandle(rowHandle)) return;
			int listIndex = rows[rowHandle];
			if (column.IsUnbound)
			{
				var args = new CustomColumnDataEventArgs(column, listIndex, value, false) { Row = source.GetRow(listIndex) };
				CustomUnboundColumnData?.Invoke(this, args);
			}
			else
				source.SetValue(listIndex, column.FieldName, value);
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
			Invalidate();
		}

		public void SetRowCellValue(int rowHandle, string fieldName, object value)
		{
			var column = Columns.ColumnByFieldName(fieldName);
			if (column != null) SetRowCellValue(rowHandle, column, value);
			else if (source != null && IsValidRowHandle(rowHandle)) { source.SetValue(rows[rowHandle], fieldName, value); Invalidate(); }
		}

		public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }

		/// <summary>The text a cell shows: the value formatted by the column (an enum value by its Description attribute
		/// where it has one), then CustomColumnDisplayText.</summary>
		public string GetDisplayText(GridColumn column, object value, int rowHandle, int listSourceRowIndex)
		{
			var field = value is Enum ? value.GetType().GetField(value.ToString()) : null;
			var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			string text = description != null ? description.Description : column.DisplayFormat.GetDisplayText(value);
			if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(value);
			var args = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text) { ListSourceRowIndex = listSourceRowIndex };
			CustomColumnDisplayText?.Invoke(this, args);
			return args.DisplayText;
		}

		public string GetRowCellDisplayText(int rowHandle, GridColumn column)
		{
			return GetDisplayText(column, GetRowCellValue(rowHandle, column), rowHandle, GetDataSourceRowIndex(rowHandle));
		}

		public virtual int FocusedRowHandle
		{
			get { return focusedRowHandle; }
			set { SetFocusedRow(IsValidRowHandle(value) ? value : rows.Count > 0 ? Math.Max(0, Math.Min(value, rows.Count - 1)) : InvalidRowHandle); }
		}

		void SetFocusedRow(int handle)
		{
			if (handle == focusedRowHandle) return;
			CloseEditor();
			int prev = focusedRowHandle;
			focusedRowHandle = handle;
			EnsureVisible(handle);
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
			Invalidate();
		}

		internal virtual void EnsureVisible(int rowHandle) { }

		public void MoveFirst() { FocusedRowHandle = 0; }
		public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
		public void MoveNext() { FocusedRowHandle = focusedRowHandle + 1; }
		public void MovePrev() { FocusedRowHandle = focusedRowHandle - 1; }
		public void SelectRow(int rowHandle) { FocusedRowHandle = rowHandle; }
		/// <summary>
		/// Only the focused row is returned in this stub. DevExpress returns every selected row
		/// when multiple selection is on.
		/// </summary>
		public int[] GetSelectedRows() { return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0]; }
		public void ClearSelection() { Invalidate(); }

		/// <summary>Adds a visible column for each field of the grid's data source.</summary>
		public void PopulateColumns() { PopulateColumns(GridControl?.DataSource); }

		public void PopulateColumns(object dataSource)
		{
			if (dataSource == null) return;
			var helper = new ListSourceHelper(dataSource);
			Columns.Clear();
			bool init = Initializing;
			Initializing = true;
			foreach (PropertyDescriptor pd in helper.Properties)
			{
				if (!pd.IsBrowsable) continue;
				// A DisplayName attribute captions the column; without one the caption is the field name in words.
				var column = new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName == pd.Name ? "" : pd.DisplayName };
				Columns.Add(column);
				column.Visible = true;
			}
			Initializing = init;
			LayoutChanged();
		}

		/// <summary>Raises ShowingEditor and opens the focused cell's editor unless a handler cancels.</summary>
		public virtual void ShowEditor()
		{
			var column = FocusedColumn;
			if (column == null || !IsValidRowHandle(focusedRowHandle) || !CanEdit(column)) return;
			var args = new CancelEventArgs();
			ShowingEditor?.Invoke(this, args);
			if (args.Cancel) return;
			var item = GetRowCellRepositoryItem(focusedRowHandle, column);
			var editor = item != null ? item.CreateEditor() : new TextEdit();
			editor.EditValue = GetRowCellValue(focusedRowHandle, column);
			editor.Bounds = GetCellBounds(focusedRowHandle, column);
			ActiveEditor = editor;
			GridControl.Controls.Add(editor);
			editor.Focus();
			editor.Leave += (s, e) => CloseEditor();
			editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CloseEditor(); else if (e.KeyCode == Keys.Escape) HideEditor(); };
			ShownEditor?.Invoke(this, EventArgs.Empty);
		}

		internal virtual bool CanEdit(GridColumn column) { return column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly; }
		internal virtual Rectangle GetCellBounds(int rowHandle, GridColumn column) { return Rectangle.Empty; }
		internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) { return column.ColumnEdit; }

		/// <summary>Writes the open editor's value to its cell.</summary>
		public bool PostEditor()
		{
			var editor = ActiveEditor;
			var column = FocusedColumn;
			if (editor == null || column == null || !IsValidRowHandle(focusedRowHandle)) return false;
			var value = editor.EditValue;
			if (Equals(value, GetRowCellValue(focusedRowHandle, column))) return true;
			CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(focusedRowHandle, column, value));
			SetRowCellValue(focusedRowHandle, column, value);
			return true;
		}

		public void CloseEditor()
		{
			if (ActiveEditor == null) return;
			PostEditor();
			HideEditor();
		}

		public void HideEditor()
		{
			var editor = ActiveEditor;
			if (editor == null) return;
			ActiveEditor = null;
			editor.Parent?.Controls.Remove(editor);
			HiddenEditor?.Invoke(this, EventArgs.Empty);
			editor.Dispose();
			GridControl?.Focus();
			Invalidate();
		}

		public bool UpdateCurrentRow() { return PostEditor(); }
	}
}
