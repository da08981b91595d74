// Stand-in for the DevExpress tile and card views (DevExpress.XtraGrid.Views.Tile and .Layout): each row is drawn
// as a tile (or card) whose template elements show the row's column values in a table of cells.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
	public enum TileViewLayoutMode { Default, List, Kanban }

	public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);
	public delegate void TileViewContextButtonCustomizeEventHandler(object sender, TileViewContextButtonCustomizeEventArgs e);

	/// <summary>One element of the tile template: a column's value or fixed text, placed in a cell of the tile's table.</summary>
	public class TileViewItemElement : TileItemElement
	{
		public string Name { get; set; } = "";
		public GridColumn Column { get; set; }
		public int ColumnIndex { get; set; }
		public int RowIndex { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int AnchorIndent { get; set; }
		public bool StretchHorizontal { get; set; }
		public bool StretchVertical { get; set; }
		public bool TextVisible { get; set; } = true;
		public bool Visible { get; set; } = true;

		/// <summary>A copy for one tile, so a row's customization leaves the template as it is.</summary>
		internal TileViewItemElement Clone()
		{
			var e = new TileViewItemElement
			{
				Name = Name, Text = Text, Column = Column, ColumnIndex = ColumnIndex, RowIndex = RowIndex, Width = Width, Height = Height,
				AnchorIndent = AnchorIndent, StretchHorizontal = StretchHorizontal, StretchVertical = StretchVertical, TextVisible = TextVisible,
				Visible = Visible, TextAlignment = TextAlignment, Image = Image, ImageAlignment = ImageAlignment, ImageScaleMode = ImageScaleMode,
				ImageSize = ImageSize, ImageToTextAlignment = ImageToTextAlignment,
			};
			e.Appearance.Normal.Assign(Appearance.Normal);
			return e;
		}
	}

	public class TileViewItemElementCollection : Collection<TileViewItemElement>
	{
		/// <summary>The element of that name, else the one showing the column of that field name.</summary>
		public TileViewItemElement this[string name] { get { return this.FirstOrDefault(e => e.Name == name) ?? this.FirstOrDefault(e => e.Column?.FieldName == name); } }
	}

	/// <summary>The tile of one row, with its own copies of the template elements.</summary>
	public class TileViewItem
	{
		internal TileViewItem(int rowHandle, IEnumerable<TileViewItemElement> template)
		{
			RowHandle = rowHandle;
			foreach (var e in template) Elements.Add(e.Clone());
		}
		public int RowHandle { get; private set; }
		public TileViewItemElementCollection Elements { get; } = new TileViewItemElementCollection();
		public TileItemAppearances Appearance { get; } = new TileItemAppearances();
		public Image Image { get; set; }
		public TileViewItemElement this[string name] { get { return Elements[name]; } }
		public TileViewItemElement GetElementByName(string name) { return Elements[name]; }
		internal Rectangle Bounds;
	}

	public class TileViewItemCustomizeEventArgs : EventArgs
	{
		public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
		public TileViewItem Item { get; private set; }
		public int RowHandle { get { return Item.RowHandle; } }
	}

	public class TileViewContextButtonCustomizeEventArgs : EventArgs
	{
		public TileViewContextButtonCustomizeEventArgs(ContextItem item, int rowHandle) { Item = item; RowHandle = rowHandle; }
		public ContextItem Item { get; private set; }
		public int RowHandle { get; private set; }
	}

	public class TileViewAppearances
	{
		public AppearanceObject EmptySpace { get; } = new AppearanceObject();
		public AppearanceObject GroupText { get; } = new AppearanceObject();
		public AppearanceObject ItemFocused { get; } = new AppearanceObject();
		public AppearanceObject ItemHovered { get; } = new AppearanceObject();
		public AppearanceObject ItemNormal { get; } = new AppearanceObject();
		public AppearanceObject ItemPressed { get; } = new AppearanceObject();
		public AppearanceObject ItemSelected { get; } = new AppearanceObject();
	}

	public class TileViewOptionsTiles
	{
		public Padding GroupTextPadding { get; set; }
		public bool HighlightFocusedTileOnGridLoad { get; set; }
		public HorzAlignment HorizontalContentAlignment { get; set; }
		public VertAlignment VerticalContentAlignment { get; set; }
		public int IndentBetweenGroups { get; set; } = 12;
		public int IndentBetweenItems { get; set; } = 8;
		public Padding ItemPadding { get; set; } = new Padding(4);
		public Size ItemSize { get; set; } = new Size(248, 120);
		public TileViewLayoutMode LayoutMode { get; set; }
		public Orientation Orientation { get; set; } = Orientation.Horizontal;
		public Padding Padding { get; set; } = new Padding(8);
		public int RowCount { get; set; }
		public int ColumnCount { get; set; }
		public TileControlScrollMode ScrollMode { get; set; }
		public bool ShowGroupText { get; set; } = true;
	}

	public class TileView : ColumnView
	{
		Rectangle viewBounds;
		readonly List<TileViewItem> shownItems = new List<TileViewItem>();
		readonly List<(Rectangle bounds, ContextItem button, TileViewItem item)> shownButtons = new List<(Rectangle, ContextItem, TileViewItem)>();

		public TileViewAppearances Appearance { get; } = new TileViewAppearances();
		public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public Color FocusBorderColor { get; set; }
		public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
		public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
		public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
		public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();

		public event TileViewItemCustomizeEventHandler ItemCustomize;
		public event TileViewContextButtonCustomizeEventHandler ContextButtonCustomize;
		public event ContextItemClickEventHandler ContextButtonClick;
		public event EventHandler ItemClick;

		/// <summary>
		/// LayoutMode Kanban gets no layout of its own here and is placed like Default. DevExpress
		/// lays Kanban tiles out in columns, one column per group.
		/// </summary>
		bool Vertical { get { return OptionsTiles.Orientation == Orientation.Vertical || OptionsTiles.LayoutMode == TileViewLayoutMode.List; } }

		Rectangle TileBounds(int index)
		{
			var size = OptionsTiles.ItemSize;
			var pad = OptionsTiles.Padding;
			int gap = OptionsTiles.IndentBetweenItems;
			var area = new Rectangle(viewBounds.X + pad.Left, viewBounds.Y + pad.Top, Math.Max(1, viewBounds.Width - pad.Horizontal), Math.Max(1, viewBounds.Height - pad.Vertical));
			if (Vertical)
			{
				int width = OptionsTiles.LayoutMode == TileViewLayoutMode.List ? area.Width : size.Width;
				int perRow = Math.Max(1, (area.Width + gap) / (width + gap));
				int row = index / perRow - TopRowIndex, col = index % perRow;
				return new Rectangle(area.X + col * (width + gap), area.Y + row * (size.Height + gap), width, size.Height);
			}
			int perColumn = OptionsTiles.RowCount > 0 ? OptionsTiles.RowCount : Math.Max(1, (area.Height + gap) / (size.Height + gap));
			int c = index / perColumn - TopRowIndex, r = index % perColumn;
			return new Rectangle(area.X + c * (size.Width + gap), area.Y + r * (size.Height + gap), size.Width, size.Height);
		}

		static float[] Split(IList<float> weights, float total, int count)
		{
			if (count <= 0) return new float[0];
			var w = Enumerable.Range(0, count).Select(i => i < weights.Count && weights[i] > 0 ? weights[i] : 1f).ToArray();
			float sum = w.Sum();
			return w.Select(x => x / sum * total).ToArray();
		}

		internal override void Draw(Graphics g, Rectangle bounds)
		{
			viewBounds = bounds;
			shownItems.Clear();
			shownButtons.Clear();
			var cache = new GraphicsCache(g);
			var back = Appearance.EmptySpace.Options.UseBackColor ? Appearance.EmptySpace.BackColor : GridControl.BackColor;
			using (var b = new SolidBrush(back)) g.FillRectangle(b, bounds);
			// Rows are drawn with no grouping, so GroupText, ShowGroupText and IndentBetweenGroups
			// have no effect here. DevExpress puts the tiles of a grouped view under group
			// captions.
			for (int handle = 0; handle < RowCount; handle++)
			{
				var r = TileBounds(handle);
				if (r.Bottom < bounds.Top || r.Right < bounds.Left) continue;
				if (r.Top > bounds.Bottom || r.Left > bounds.Right) break;
				DrawTile(cache, handle, r);
			}
		}

		void DrawTile(GraphicsCache cache, int handle, Rectangle r)
		{
			var g = cache.Graphics;
			bool selected = handle == FocusedRowHandle;
			// ItemFocused, ItemHovered and ItemPressed are never applied here. The focused tile
			// takes ItemSelected, and only when that appearance sets a back colour. DevExpress
			// paints hovered and pressed tiles with ItemHovered and ItemPressed.
			var appearance = selected && Appearance.ItemSelected.Options.UseBackColor ? Appearance.ItemSelected : Appearance.ItemNormal;
			using (var b = new SolidBrush(appearance.Options.UseBackColor ? appearance.BackColor : SystemColors.ControlLight)) g.FillRectangle(b, r);
			var item = new TileViewItem(handle, TileTemplate) { Bounds = r };
			foreach (var e in item.Elements)
				if (e.Column != null) e.Text = GetRowCellDisplayText(handle, e.Column);
			ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
			shownItems.Add(item);
			var inner = new Rectangle(r.X + OptionsTiles.ItemPadding.Left, r.Y + OptionsTiles.ItemPadding.Top,
				r.Width - OptionsTiles.ItemPadding.Horizontal, r.Height - OptionsTiles.ItemPadding.Vertical);
			int columnCount = Math.Max(TileColumns.Count, item.Elements.Count == 0 ? 1 : item.Elements.Max(e => e.ColumnIndex) + 1);
			int rowCount = Math.Max(TileRows.Count, item.Elements.Count == 0 ? 1 : item.Elements.Max(e => e.RowIndex) + 1);
			var widths = Split(TileColumns.Select(c => (float)c.Length.Value).ToList(), inner.Width, columnCount);
			var heights = Split(TileRows.Select(c => (float)c.Length.Value).ToList(), inner.Height, rowCount);
			foreach (var e in item.Elements)
			{
				if (!e.Visible) continue;
				var span = TileSpans.FirstOrDefault(s => s.RowIndex == e.RowIndex && s.ColumnIndex == e.ColumnIndex);
				int colSpan = span != null ? Math.Max(1, span.ColumnSpan) : 1, rowSpan = span != null ? Math.Max(1, span.RowSpan) : 1;
				float x = inner.X + widths.Take(e.ColumnIndex).Sum(), y = inner.Y + heights.Take(e.RowIndex).Sum();
				float w = widths.Skip(e.ColumnIndex).Take(colSpan).Sum(), h = heights.Skip(e.RowIndex).Take(rowSpan).Sum();
				var cell = Rectangle.Round(new RectangleF(x, y, w, h));
				// An element given a width or height (a colour strip) takes that much of its cell, from the cell's top left.
				if (e.Width > 0 && !e.StretchHorizontal) cell.Width = Math.Min(cell.Width, e.Width);
				if (e.Height > 0 && !e.StretchVertical) cell.Height = Math.Min(cell.Height, e.Height);
				var ea = e.Appearance.Normal;
				if (ea.Options.UseBackColor || !ea.BackColor.IsEmpty)
					using (var b = new SolidBrush(ea.BackColor)) g.FillRectangle(b, cell);
				var font = ea.Options.UseFont ? ea.Font : appearance.Font;
				// Text is trimmed by whole characters: a cell narrower than one character shows none of it.
				bool showText = e.TextVisible && !string.IsNullOrEmpty(e.Text) && g.MeasureString(e.Text.Substring(0, 1), font).Width <= cell.Width;
				// The image sits in its cell by ImageAlignment; grouped to the text's left (ImageToTextAlignment Left), image and
				// text are placed together that way, the text after the image.
				bool beside = e.Image != null && showText && e.ImageToTextAlignment == TileControlImageToTextAlignment.Left;
				if (e.Image != null)
				{
					var size = new Size(Math.Min(cell.Width, e.Image.Width), Math.Min(cell.Height, e.Image.Height));
					int block = beside ? Math.Min(cell.Width, size.Width + 4 + (int)Math.Ceiling(g.MeasureString(e.Text, font).Width)) : size.Width;
					string al = (e.ImageAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.MiddleCenter : e.ImageAlignment).ToString();
					int ix = al.EndsWith("Center") ? cell.X + (cell.Width - block) / 2 : al.EndsWith("Right") ? cell.Right - block : cell.X;
					int iy = al.StartsWith("Top") ? cell.Y : al.StartsWith("Bottom") ? cell.Bottom - size.Height : cell.Y + (cell.Height - size.Height) / 2;
					g.DrawImage(e.Image, ix, iy, size.Width, size.Height);
					if (beside) cell = Rectangle.FromLTRB(ix + size.Width + 4, cell.Y, cell.Right, cell.Bottom);
				}
				if (showText)
				{
					var fore = ea.Options.UseForeColor ? ea.ForeColor : appearance.Options.UseForeColor ? appearance.ForeColor : SystemColors.ControlText;
					using (var b = new SolidBrush(fore))
					using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
					{
						string name = beside ? "Left" : e.TextAlignment.ToString();
						sf.Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
						g.DrawString(e.Text, font, b, cell, sf);
					}
				}
			}
			int bx = r.Right - 4;
			foreach (ContextItem button in ContextButtons)
			{
				ContextButtonCustomize?.Invoke(this, new TileViewContextButtonCustomizeEventArgs(button, handle));
				if (!button.Visible) continue;
				var image = (button as ContextButton)?.ImageOptionsCollection.ItemNormal.Image;
				var size = image != null ? image.Size : new Size(16, 16);
				bx -= size.Width + 4;
				var br = new Rectangle(bx, r.Y + (r.Height - size.Height) / 2, size.Width, size.Height);
				if (image != null) g.DrawImage(image, br);
				shownButtons.Add((br, button, item));
			}
			if (selected && FocusBorderColor.A > 0)
				using (var p = new Pen(FocusBorderColor, 2)) g.DrawRectangle(p, Rectangle.Inflate(r, -1, -1));
		}

		internal override void Scroll(int rows)
		{
			TopRowIndex = Math.Max(0, Math.Min(TopRowIndex + Math.Sign(rows), Math.Max(0, RowCount - 1)));
			Invalidate();
		}

		internal override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			var item = shownItems.FirstOrDefault(i => i.Bounds.Contains(e.Location));
			if (item != null) FocusedRowHandle = item.RowHandle;
		}

		internal override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			var hit = shownButtons.FirstOrDefault(b => b.bounds.Contains(e.Location));
			if (hit.button != null)
			{
				ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(hit.button, hit.item));
				return;
			}
			// ItemClick here passes empty EventArgs, so a handler cannot learn the clicked tile
			// from it. DevExpress passes the clicked item in the event arguments.
			if (shownItems.Any(i => i.Bounds.Contains(e.Location))) ItemClick?.Invoke(this, EventArgs.Empty);
		}
	}
}
