// Stand-in for the DevExpress grid control (DevExpress.XtraGrid): a WinForms control that binds a data source
// and hands painting, mouse and keyboard to its main view (GridView, TileView or LayoutView).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
	public enum ColumnSortMode { Default, Value, DisplayText, Custom }

	public class GridControl : Control, ISupportInitialize
	{
		object dataSource;
		BaseView mainView;
		bool loaded;
		readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };

		public GridControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint | ControlStyles.Selectable, true);
			ViewCollection = new ViewRepositoryCollection(this);
			RepositoryItems = new GridRepositoryItemCollection();
			EmbeddedNavigator = new GridControlNavigator();
			BackColor = SystemColors.Window;
			Controls.Add(scrollBar);
			scrollBar.ValueChanged += (s, e) => { if (mainView != null) { mainView.TopRowIndex = scrollBar.Value; Invalidate(); } };
		}

		[AttributeProvider(typeof(IListSource))]
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (dataSource is IBindingList old) old.ListChanged -= onListChanged;
				dataSource = value;
				if (value is IBindingList list) list.ListChanged += onListChanged;
				RefreshDataSource();
			}
		}

		/// <summary>A binding list's changes, from any thread, re-read the rows on the UI thread.</summary>
		void onListChanged(object sender, ListChangedEventArgs e)
		{
			if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)RefreshDataSource);
		}

		public string DataMember { get; set; } = "";

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				mainView = value;
				if (value != null)
				{
					if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
					value.SetGridControl(this);
				}
				RefreshDataSource();
			}
		}

		public BaseView FocusedView { get { return mainView; } }
		public BaseView DefaultView { get { return mainView; } }
		public ViewRepositoryCollection ViewCollection { get; private set; }
		public GridRepositoryItemCollection RepositoryItems { get; private set; }
		public GridControlNavigator EmbeddedNavigator { get; private set; }
		public bool ShowOnlyPredefinedDetails { get; set; }
		public bool UseEmbeddedNavigator { get; set; }
		public ToolTipController ToolTipController { get; set; }

		/// <summary>Re-reads the rows of the data source and repaints.</summary>
		public void RefreshDataSource()
		{
			mainView?.OnDataSourceChanged();
			Invalidate();
		}

		public void ForceInitialize() { RefreshDataSource(); }

		protected virtual void OnLoaded() { }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!loaded)
			{
				loaded = true;
				OnLoaded();
			}
		}

		public void BeginInit() { }
		public void EndInit() { RefreshDataSource(); }

		internal void UpdateScrollBar(int rowCount, int visibleRows, int top)
		{
			bool need = visibleRows > 0 && rowCount > visibleRows;
			if (scrollBar.Visible != need) scrollBar.Visible = need;
			if (!need) return;
			scrollBar.Minimum = 0;
			scrollBar.LargeChange = Math.Max(1, visibleRows);
			scrollBar.Maximum = rowCount - 1;
			int value = Math.Max(0, Math.Min(top, rowCount - visibleRows));
			if (scrollBar.Value != value) scrollBar.Value = value;
		}

		internal Rectangle ViewBounds
		{
			get
			{
				var r = ClientRectangle;
				if (scrollBar.Visible) r.Width -= scrollBar.Width;
				return r;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (mainView != null) mainView.Draw(e.Graphics, ViewBounds);
		}

		protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); mainView?.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); mainView?.OnMouseUp(e); }
		protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); mainView?.OnMouseMove(e); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); mainView?.OnClick(e); }
		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); mainView?.OnDoubleClick(e); }
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			mainView?.Scroll(e.Delta > 0 ? -3 : 3);
		}
		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
		}
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); mainView?.OnKeyDown(e); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
	}

	public class ViewRepositoryCollection : Collection<BaseView>
	{
		readonly GridControl grid;
		internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
		public void AddRange(BaseView[] views)
		{
			foreach (var v in views)
				if (!Contains(v)) Add(v);
		}
		protected override void InsertItem(int index, BaseView item)
		{
			base.InsertItem(index, item);
			item?.SetGridControl(grid);
		}
	}

	/// <summary>The repository items (in-place editors) a grid's columns use.</summary>
	public class GridRepositoryItemCollection : Collection<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items)
		{
			foreach (var i in items) Add(i);
		}
	}

	/// <summary>Settings of the record navigator, which this stand-in does not show.</summary>
	public class GridControlNavigator
	{
		public string AccessibleDescription { get; set; }
		public string AccessibleName { get; set; }
		public DefaultBoolean AllowHtmlTextInToolTip { get; set; } = DefaultBoolean.Default;
		public AnchorStyles Anchor { get; set; }
		public Image BackgroundImage { get; set; }
		public ImageLayout BackgroundImageLayout { get; set; }
		public ImeMode ImeMode { get; set; }
		public Padding Margin { get; set; }
		public Size MaximumSize { get; set; }
		public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
		public string ToolTip { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public string ToolTipTitle { get; set; }
	}
}
