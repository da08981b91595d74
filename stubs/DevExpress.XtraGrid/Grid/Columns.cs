// Stand-in for the DevExpress grid columns (DevExpress.XtraGrid.Columns and the summary items): a column binds a
// field of the row, or computes an unbound value from its UnboundExpression.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

	public class GridSummaryItem
	{
		public GridSummaryItem() { }
		public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat)
		{
			SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat;
		}
		public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
		public string FieldName { get; set; }
		public string DisplayFormat { get; set; }
		public object Tag { get; set; }
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }
		public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool ReadOnly { get; set; }
		public bool ShowCaption { get; set; } = true;
	}

	public class OptionsColumnFilter
	{
		public bool AllowAutoFilter { get; set; } = true;
		public bool AllowFilter { get; set; } = true;
	}

	public class GridSummaryItemCollection : Collection<GridSummaryItem>
	{
		public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
	}

	public class GridColumn : Component
	{
		int visibleIndex = -1;
		bool visible;
		string unboundExpression = "";
		internal ColumnView view;

		public GridColumn()
		{
			AppearanceCell = new AppearanceObject();
			AppearanceHeader = new AppearanceObject();
			OptionsColumn = new OptionsColumn();
			OptionsFilter = new OptionsColumnFilter();
			Summary = new GridSummaryItemCollection();
		}

		public string Name { get; set; } = "";
		public string FieldName { get; set; } = "";
		public string Caption { get; set; } = "";
		public string CustomizationCaption { get; set; }
		public string ToolTip { get; set; }
		/// <summary>The caption shown in the header: the Caption, or when none is set the field name split into words
		/// ("CustomerName" reads "Customer Name").</summary>
		public string GetCaption() { return string.IsNullOrEmpty(Caption) ? System.Text.RegularExpressions.Regex.Replace(FieldName ?? "", "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ") : Caption; }

		public int Width { get; set; } = 75;
		public int MinWidth { get; set; } = 20;
		public int MaxWidth { get; set; }
		public int AbsoluteIndex { get { return view == null ? -1 : view.Columns.IndexOf(this); } }
		public ColumnView View { get { return view; } }

		public bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value) return;
				visible = value;
				if (value && visibleIndex < 0) visibleIndex = view == null ? 0 : view.Columns.Count(c => c.visible && c != this);
				if (!value) visibleIndex = -1;
				view?.LayoutChanged();
			}
		}

		public int VisibleIndex
		{
			get { return visibleIndex; }
			set
			{
				visibleIndex = value;
				visible = value >= 0;
				view?.LayoutChanged();
			}
		}

		public int GroupIndex { get; set; } = -1;
		public int SortIndex { get; set; } = -1;
		public ColumnSortOrder SortOrder { get; set; }
		public ColumnSortMode SortMode { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public string UnboundExpression
		{
			get { return unboundExpression; }
			set { unboundExpression = value ?? ""; view?.LayoutChanged(); }
		}
		public bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound || !string.IsNullOrEmpty(unboundExpression); } }

		public RepositoryItem ColumnEdit { get; set; }
		/// <summary>
		/// Gives ColumnEdit as it is, so null when no editor is set; the library instead gives the
		/// default editor for the column's value type in that case.
		/// </summary>
		public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject AppearanceCell { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject AppearanceHeader { get; private set; }
		public OptionsColumn OptionsColumn { get; private set; }
		public OptionsColumnFilter OptionsFilter { get; private set; }
		public GridSummaryItemCollection Summary { get; private set; }
		public object Tag { get; set; }

		/// <summary>
		/// Only lays the view out again and leaves Width unchanged, whereas the library resizes the
		/// column to fit its contents.
		/// </summary>
		public void BestFit() { view?.LayoutChanged(); }

		public override string ToString() { return GetCaption(); }
	}

	public class TileViewColumn : GridColumn
	{
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
		{
			Column = column; SortOrder = sortOrder;
		}
		public GridColumn Column { get; private set; }
		public ColumnSortOrder SortOrder { get; private set; }
	}

	public class GridColumnCollection : Collection<GridColumn>
	{
		readonly ColumnView view;
		internal GridColumnCollection(ColumnView view) { this.view = view; }

		public GridColumn this[string fieldName]
		{
			get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
		}

		public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
		public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }

		/// <summary>
		/// The new column is made visible here, unlike the library's AddField, which adds a hidden
		/// column and leaves showing it to AddVisible.
		/// </summary>
		public GridColumn AddField(string fieldName)
		{
			var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
			Add(c);
			c.Visible = true;
			return c;
		}

		public GridColumn AddVisible(string fieldName, string caption = null)
		{
			var c = AddField(fieldName);
			if (caption != null) c.Caption = caption;
			return c;
		}

		public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

		protected override void InsertItem(int index, GridColumn item)
		{
			base.InsertItem(index, item);
			item.view = view;
			// A column added in code is shown, as a designer column is once it has a visible index.
			if (!item.Visible && item.VisibleIndex < 0 && !view.Initializing) item.Visible = true;
			view.LayoutChanged();
		}

		protected override void RemoveItem(int index)
		{
			this[index].view = null;
			base.RemoveItem(index);
			view.LayoutChanged();
		}

		protected override void ClearItems()
		{
			foreach (var c in this) c.view = null;
			base.ClearItems();
			view.LayoutChanged();
		}
	}

	public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
	{
		readonly ColumnView view;
		internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
		public void AddRange(GridColumnSortInfo[] infos)
		{
			foreach (var i in infos) Add(i);
		}
		protected override void InsertItem(int index, GridColumnSortInfo item)
		{
			base.InsertItem(index, item);
			item.Column.SortOrder = item.SortOrder;
			view.ApplyGroupCount();
			view.RefreshData();
		}
		protected override void ClearItems()
		{
			base.ClearItems();
			view.RefreshData();
		}
	}
}
