// Stand-in for DevExpress TileControl, TileGroup, TileItem and TileItemElement (tiles drawn in
// groups from left to right; a click raises ItemClick, or ContextButtonClick on a context button),
// and the table-layout definitions of tile items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.TableLayout
{
	public enum TableDefinitionLengthType { Pixel, Star, Auto }
	public class TableDefinitionLength
	{
		public TableDefinitionLengthType Type { get; set; } = TableDefinitionLengthType.Star;
		public double Value { get; set; } = 1;
	}
	public class TableColumnDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); public Padding PaddingLeft { get; set; } }
	public class TableRowDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
	public class TableSpan
	{
		public int RowIndex { get; set; }
		public int ColumnIndex { get; set; }
		public int RowSpan { get; set; } = 1;
		public int ColumnSpan { get; set; } = 1;
	}
}

namespace DevExpress.XtraEditors
{
	public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
	public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
	public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
	public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons, TouchScrollBar }
	public enum TileControlLayoutMode { Default, Adaptive }
	public enum TileItemSize { Default, Small, Medium, Wide, Large, Custom }
	public enum TileItemContentShowMode { Default, Always, Hover }
	public enum TileItemCheckMode { None, Single, Multiple }
	public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

	public class TileItemAppearances
	{
		public AppearanceObject Normal { get; } = new AppearanceObject();
		public AppearanceObject Hovered { get; } = new AppearanceObject();
		public AppearanceObject Selected { get; } = new AppearanceObject();
		public AppearanceObject Pressed { get; } = new AppearanceObject();
		public AppearanceObject Disabled { get; } = new AppearanceObject();
	}

	public class TileItemElementImageOptions : ImageOptions
	{
		public TileItemContentAlignment ImageAlignment { get; set; }
		public TileItemImageScaleMode ImageScaleMode { get; set; }
		public Size ImageSize { get; set; }
		public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
		public new Point Location { get; set; }
		public Point ImageLocation { get; set; }
	}

	/// <summary>A text or image shown inside a tile.</summary>
	public class TileItemElement
	{
		string text = "";
		internal TileItem Item;
		/// <summary>A new text (as a new Image) repaints the tile control that shows it.</summary>
		public string Text { get { return text; } set { text = value; Item?.Control?.Invalidate(); } }
		public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
		public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Item?.Control?.Invalidate(); } }
		public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
		public TileItemContentAlignment ImageAlignment { get { return ImageOptions.ImageAlignment; } set { ImageOptions.ImageAlignment = value; } }
		public TileItemImageScaleMode ImageScaleMode { get { return ImageOptions.ImageScaleMode; } set { ImageOptions.ImageScaleMode = value; } }
		public Size ImageSize { get { return ImageOptions.ImageSize; } set { ImageOptions.ImageSize = value; } }
		public TileControlImageToTextAlignment ImageToTextAlignment { get { return ImageOptions.ImageToTextAlignment; } set { ImageOptions.ImageToTextAlignment = value; } }
		public TileItemContentAlignment TextAlignment { get; set; }
		public Point TextLocation { get; set; }
		public TileItemAppearances Appearance { get; } = new TileItemAppearances();
		public bool AnimateTransition { get; set; }
		public Size Size { get; set; }
	}

	public class TileItemElementCollection : System.Collections.ObjectModel.Collection<TileItemElement>
	{
		internal TileItem Item;
		public void AddRange(TileItemElement[] elements) { foreach (var e in elements) Add(e); }
		protected override void InsertItem(int index, TileItemElement item) { item.Item = Item; base.InsertItem(index, item); }
	}

	public class TileItemEventArgs : EventArgs
	{
		public TileItemEventArgs(TileItem item) { Item = item; }
		public TileItem Item { get; private set; }
	}
	public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

	/// <summary>A tile: elements (texts, images), size kind and appearances; raises ItemClick.</summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class TileItem : Component
	{
		bool isChecked, visible = true;
		public TileItem() { Elements.Item = this; }
		public int Id { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Visible { get { return visible; } set { visible = value; Control?.Invalidate(); } }
		public bool Checked { get { return isChecked; } set { isChecked = value; CheckedChanged?.Invoke(this, new TileItemEventArgs(this)); Control?.Invalidate(); } }
		public TileItemSize ItemSize { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
		public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public Image BackgroundImage { get; set; }
		public TileItemContentAlignment BackgroundImageAlignment { get; set; }
		public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public SuperToolTip SuperTip { get; set; }
		public Padding Padding { get; set; }
		public string Text { get { return Elements.Count > 0 ? Elements[0].Text : ""; } set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; Control?.Invalidate(); } }
		public Image Image { get { return Elements.Count > 0 ? Elements[0].Image : null; } set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Image = value; Control?.Invalidate(); } }
		public TileGroup Group { get; internal set; }
		public TileControl Control { get { return Group?.Control; } }
		public bool IsLarge { get { return ItemSize == TileItemSize.Wide || ItemSize == TileItemSize.Large; } }
		public event TileItemClickEventHandler ItemClick;
		public event TileItemClickEventHandler ItemPress;
		public event TileItemClickEventHandler CheckedChanged;
		internal void RaiseItemClick() { ItemPress?.Invoke(this, new TileItemEventArgs(this)); ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
		public void PerformItemClick() { Control?.PerformItemClick(this); }
	}

	/// <summary>The tiles of a group.</summary>
	public class TileItemCollection : CollectionBase, IEnumerable<TileItem>
	{
		IEnumerator<TileItem> IEnumerable<TileItem>.GetEnumerator() { return InnerList.Cast<TileItem>().GetEnumerator(); }
		readonly TileGroup owner;
		public TileItemCollection(TileGroup owner) { this.owner = owner; }
		public TileItem this[int index] { get { return (TileItem)List[index]; } }
		public TileItem this[string name] { get { return List.Cast<TileItem>().FirstOrDefault(i => i.Name == name); } }
		public void Add(TileItem item) { List.Add(item); }
		public void AddRange(TileItem[] items) { foreach (var i in items) List.Add(i); }
		public void Insert(int index, TileItem item) { List.Insert(index, item); }
		public void Remove(TileItem item) { List.Remove(item); }
		public int IndexOf(TileItem item) { return List.IndexOf(item); }
		public bool Contains(TileItem item) { return List.Contains(item); }
		protected override void OnInsertComplete(int index, object value) { ((TileItem)value).Group = owner; owner?.Control?.OnItemsChanged(); }
		protected override void OnRemoveComplete(int index, object value) { ((TileItem)value).Group = null; owner?.Control?.OnItemsChanged(); }
		protected override void OnClearComplete() { owner?.Control?.OnItemsChanged(); }
	}

	[ToolboxItem(false), DesignTimeVisible(false)]
	public class TileGroup : Component
	{
		public TileGroup() { Items = new TileItemCollection(this); }
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
		public TileItemCollection Items { get; private set; }
		public TileControl Control { get; internal set; }
	}

	public class TileGroupCollection : CollectionBase
	{
		readonly TileControl owner;
		public TileGroupCollection(TileControl owner) { this.owner = owner; }
		public TileGroup this[int index] { get { return (TileGroup)List[index]; } }
		public TileGroup this[string name] { get { return List.Cast<TileGroup>().FirstOrDefault(g => g.Name == name); } }
		public void Add(TileGroup group) { List.Add(group); }
		public void AddRange(TileGroup[] groups) { foreach (var g in groups) List.Add(g); }
		public void Remove(TileGroup group) { List.Remove(group); }
		public int IndexOf(TileGroup group) { return List.IndexOf(group); }
		protected override void OnInsertComplete(int index, object value) { ((TileGroup)value).Control = owner; owner.OnItemsChanged(); }
		protected override void OnRemoveComplete(int index, object value) { ((TileGroup)value).Control = null; owner.OnItemsChanged(); }
		protected override void OnClearComplete() { owner.OnItemsChanged(); }
	}

	public class TileControlAppearances
	{
		public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
	}

	/// <summary>Tiles in groups, laid out in a row (or column); a click selects a tile and raises ItemClick.</summary>
	public class TileControl : BaseStyleControl, ISupportInitialize
	{
		TileItem hot, selected;
		public TileControl() { Groups = new TileGroupCollection(this); Size = new Size(400, 200); }
		public TileGroupCollection Groups { get; private set; }
		public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
		public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
		public Orientation Orientation { get; set; } = Orientation.Horizontal;
		public int ItemSize { get; set; } = 120;
		public int IndentBetweenItems { get; set; } = 8;
		public int IndentBetweenGroups { get; set; } = 16;
		public Padding ItemPadding { get; set; } = new Padding(8);
		public int MaxId { get; set; }
		public int RowCount { get; set; } = 1;
		public int ColumnCount { get; set; }
		public bool AllowDrag { get; set; }
		public bool AllowSelectedItem { get; set; }
		public bool AllowItemHover { get; set; } = true;
		public bool ShowText { get; set; }
		public bool ShowGroupText { get; set; }
		public TileControlLayoutMode LayoutMode { get; set; }
		public TileControlScrollMode ScrollMode { get; set; }
		public TileItemCheckMode ItemCheckMode { get; set; }
		public HorzAlignment HorizontalContentAlignment { get; set; }
		public VertAlignment VerticalContentAlignment { get; set; }
		public TileItemContentShowMode ItemContentAnimation { get; set; }
		public object Images { get; set; }
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public ContextItemCollectionOptions ContextButtonOptions { get; } = new ContextItemCollectionOptions();
		public int Position { get; set; }
		public event TileItemClickEventHandler ItemClick;
		public event TileItemClickEventHandler ItemPress;
		public event TileItemClickEventHandler SelectedItemChanged;
		public event ContextItemClickEventHandler ContextButtonClick;
		protected void RaiseContextButtonClick(ContextItemClickEventArgs e) { ContextButtonClick?.Invoke(this, e); }
		public TileItem SelectedItem
		{
			get { return selected; }
			set { if (selected == value) return; selected = value; Invalidate(); OnSelectedItemChanged(new TileItemEventArgs(value)); }
		}
		protected virtual void OnSelectedItemChanged(TileItemEventArgs e) { SelectedItemChanged?.Invoke(this, e); }
		public IEnumerable<TileItem> AllItems { get { return Groups.Cast<TileGroup>().SelectMany(g => g.Items.Cast<TileItem>()); } }
		/// <summary>
		/// This stub's BeginUpdate does nothing, and EndUpdate only repaints. In the library,
		/// BeginUpdate holds back the control's layout and repaint until the matching EndUpdate.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { Invalidate(); }
		public override void BeginInit() { base.BeginInit(); }
		public override void EndInit() { base.EndInit(); Invalidate(); }
		internal protected virtual void OnItemsChanged() { Invalidate(); }
		public virtual void PerformItemClick(TileItem item)
		{
			if (item == null || !item.Enabled) return;
			if (AllowSelectedItem) SelectedItem = item;
			if (ItemCheckMode == TileItemCheckMode.Single) foreach (var i in AllItems) i.Checked = i == item;
			else if (ItemCheckMode == TileItemCheckMode.Multiple) item.Checked = !item.Checked;
			// In this stub, ItemPress is raised on the click, just before ItemClick. The library
			// raises ItemPress when the tile is pressed.
			ItemPress?.Invoke(this, new TileItemEventArgs(item));
			item.RaiseItemClick();
			ItemClick?.Invoke(this, new TileItemEventArgs(item));
		}

		/// <summary>Bounds of each visible tile: groups one after another along Orientation.</summary>
		protected virtual List<KeyValuePair<TileItem, Rectangle>> CalcTiles()
		{
			// In this stub, every visible tile of every group is placed in one line along
			// Orientation. RowCount, ColumnCount, LayoutMode and ScrollMode are only stored, and
			// tiles past the control's edge are cut off. In the library, a group's tiles wrap into
			// RowCount rows and the control can scroll to tiles that do not fit.
			var list = new List<KeyValuePair<TileItem, Rectangle>>();
			int pos = IndentBetweenItems;
			bool horz = Orientation == Orientation.Horizontal;
			int cross = horz ? Height - 2 * IndentBetweenItems : Width - 2 * IndentBetweenItems;
			int side = Math.Max(16, Math.Min(ItemSize, cross));
			foreach (TileGroup g in Groups)
			{
				if (!g.Visible) continue;
				foreach (TileItem i in g.Items)
				{
					if (!i.Visible) continue;
					// Only the length along Orientation depends on ItemSize here. Wide and Large
					// both give two sides plus one indent, and every other size gives one side. In
					// the library, a Large tile is also twice as tall as a Wide one, and a Small
					// tile is smaller than a Medium one.
					int len = i.IsLarge ? side * 2 + IndentBetweenItems : side;
					list.Add(new KeyValuePair<TileItem, Rectangle>(i, horz ? new Rectangle(pos, IndentBetweenItems, len, side) : new Rectangle(IndentBetweenItems, pos, side, len)));
					pos += len + IndentBetweenItems;
				}
				pos += IndentBetweenGroups;
			}
			return list;
		}
		public TileItem ItemAt(Point p) { return CalcTiles().Where(t => t.Value.Contains(p)).Select(t => t.Key).FirstOrDefault(); }
		protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); var i = AllowItemHover ? ItemAt(e.Location) : null; if (i != hot) { hot = i; Invalidate(); } }
		protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = null; Invalidate(); }
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Button != MouseButtons.Left) return;
			// A click on a tile's context button raises ContextButtonClick instead of the tile's click.
			var tile = CalcTiles().FirstOrDefault(t => t.Value.Contains(e.Location));
			var button = tile.Key == null ? default(KeyValuePair<ContextItem, Rectangle>) : ContextButtonBounds(tile.Key, tile.Value).FirstOrDefault(b => b.Value.Contains(e.Location));
			if (button.Key != null && button.Key.Enabled)
			{
				button.Key.RaiseClick();
				RaiseContextButtonClick(new ContextItemClickEventArgs(button.Key, tile.Key) { ItemBounds = button.Value });
				return;
			}
			PerformItemClick(tile.Key);
		}

		/// <summary>The tile's context buttons (the control's and its own) placed in the tile by their alignment options.</summary>
		protected IEnumerable<KeyValuePair<ContextItem, Rectangle>> ContextButtonBounds(TileItem item, Rectangle r)
		{
			foreach (var b in ContextButtons.Concat(item.ContextButtons).Where(x => x.Visible))
			{
				var s = b.Glyph?.Size ?? new Size(16, 16);
				var o = b.AlignmentOptions;
				int x = o.Position == ContextItemPosition.Far || o.Panel == ContextItemPanel.Right ? r.Right - s.Width - b.Padding.Right
					: o.Position == ContextItemPosition.Center ? r.X + (r.Width - s.Width) / 2 : r.X + b.Padding.Left;
				int y = o.Panel == ContextItemPanel.Bottom ? r.Bottom - s.Height - b.Padding.Bottom
					: o.Panel == ContextItemPanel.Top ? r.Y + b.Padding.Top : r.Y + (r.Height - s.Height) / 2;
				yield return new KeyValuePair<ContextItem, Rectangle>(b, new Rectangle(x, y, s.Width, s.Height));
			}
		}

		/// <summary>
		/// This stub builds the appearance only from the Normal, Hovered and Selected appearances,
		/// on the control and on the tile. Pressed and Disabled are never applied, so a tile whose
		/// Enabled is false is drawn like an enabled one; it only ignores clicks. The library draws
		/// a disabled tile with its Disabled appearance.
		/// </summary>
		protected virtual AppearanceObject ItemAppearance(TileItem item)
		{
			var a = new AppearanceObject();
			a.Assign(AppearanceItem.Normal);
			Merge(a, item.AppearanceItem.Normal);
			if (item == hot) { Merge(a, AppearanceItem.Hovered); Merge(a, item.AppearanceItem.Hovered); }
			if (item == selected || item.Checked) { Merge(a, AppearanceItem.Selected); Merge(a, item.AppearanceItem.Selected); }
			return a;
		}
		static void Merge(AppearanceObject to, AppearanceObject from)
		{
			if (from.Options.UseBackColor && !from.BackColor.IsEmpty) to.BackColor = from.BackColor;
			if (from.Options.UseForeColor && !from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
			if (from.Options.UseBorderColor && !from.BorderColor.IsEmpty) to.BorderColor = from.BorderColor;
			if (from.Options.UseFont) to.Font = from.Font;
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if (Appearance.Options.UseBackColor) using (var b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			foreach (var t in CalcTiles())
			{
				DrawTile(e.Graphics, t.Key, t.Value);
				// As the library, a button left at Visibility Auto shows only while its tile is hovered.
				foreach (var b in ContextButtonBounds(t.Key, t.Value))
					if (b.Key.Glyph != null && (b.Key.Visibility == ContextItemVisibility.Visible || b.Key.Visibility == ContextItemVisibility.Auto && t.Key == hot)) e.Graphics.DrawImage(b.Key.Glyph, b.Value);
			}
		}
		protected virtual void DrawTile(Graphics g, TileItem item, Rectangle r)
		{
			var a = ItemAppearance(item);
			using (var b = new SolidBrush(a.Options.UseBackColor ? a.BackColor : SystemColors.Highlight)) g.FillRectangle(b, r);
			if (a.Options.UseBorderColor) using (var p = new Pen(a.BorderColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
			if (item.BackgroundImage != null) g.DrawImage(item.BackgroundImage, r);
			var inner = new Rectangle(r.X + ItemPadding.Left, r.Y + ItemPadding.Top, Math.Max(0, r.Width - ItemPadding.Horizontal), Math.Max(0, r.Height - ItemPadding.Vertical));
			var fore = a.Options.UseForeColor ? a.ForeColor : SystemColors.HighlightText;
			foreach (var el in item.Elements)
			{
				var img = el.ImageOptions.GetImage() ?? ImageCollection.GetImageListImage(Images, el.ImageIndex);
				var font = el.Appearance.Normal.Options.UseFont ? el.Appearance.Normal.Font : a.Font;
				var ts = string.IsNullOrEmpty(el.Text) ? Size.Empty : TextRenderer.MeasureText(g, HtmlText.Strip(el.Text), font);
				var tr = Place(inner, ts, el.TextAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.BottomLeft : el.TextAlignment);
				if (el.TextAlignment == TileItemContentAlignment.Manual) tr.Location = new Point(r.X + el.TextLocation.X, r.Y + el.TextLocation.Y);
				if (img != null)
				{
					var s = el.ImageSize.IsEmpty ? img.Size : el.ImageSize;
					var ia = el.ImageAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.MiddleCenter : el.ImageAlignment;
					// ImageLocation moves the image from its aligned place (from the tile's corner when Manual).
					var ir = Place(inner, s, ia);
					// As the library, an image grouped with its text (ImageToTextAlignment) sits on that side of it, 6 px apart
					// (ImageToTextIndent), the pair placed by ImageAlignment.
					var at = el.ImageToTextAlignment;
					if (!ts.IsEmpty && at > TileControlImageToTextAlignment.None)
					{
						bool vert = at == TileControlImageToTextAlignment.Top || at == TileControlImageToTextAlignment.Bottom;
						var pr = Place(inner, vert ? new Size(Math.Max(s.Width, ts.Width), s.Height + 6 + ts.Height) : new Size(s.Width + 6 + ts.Width, Math.Max(s.Height, ts.Height)), ia);
						var sides = new[] { TileItemContentAlignment.MiddleLeft, TileItemContentAlignment.TopCenter, TileItemContentAlignment.MiddleRight, TileItemContentAlignment.BottomCenter };
						ir = Place(pr, s, sides[at - TileControlImageToTextAlignment.Left]);
						tr = Place(pr, ts, sides[(at - TileControlImageToTextAlignment.Left + 2) % 4]);
					}
					ir.Offset(el.ImageOptions.ImageLocation);
					g.DrawImage(img, ir);
				}
				if (!string.IsNullOrEmpty(el.Text))
				{
					TextRenderer.DrawText(g, HtmlText.Strip(el.Text), font, tr, el.Appearance.Normal.Options.UseForeColor ? el.Appearance.Normal.ForeColor : fore);
				}
			}
		}
		protected static Rectangle Place(Rectangle r, Size s, TileItemContentAlignment al)
		{
			int x = r.X, y = r.Y;
			string n = al.ToString();
			if (n.EndsWith("Center")) x = r.X + (r.Width - s.Width) / 2; else if (n.EndsWith("Right")) x = r.Right - s.Width;
			if (n.StartsWith("Middle")) y = r.Y + (r.Height - s.Height) / 2; else if (n.StartsWith("Bottom")) y = r.Bottom - s.Height;
			return new Rectangle(x, y, s.Width, s.Height);
		}
	}
}
