// Stand-in for the DevExpress card view (DevExpress.XtraGrid.Views.Layout): each row is drawn as a card listing
// its visible columns as caption and value.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
	/// <summary>A card view: each row is a card listing its visible columns as caption and value.</summary>
	public class LayoutView : ColumnView
	{
		public Size CardMinSize { get; set; } = new Size(200, 0);

		internal override void Draw(Graphics g, Rectangle bounds)
		{
			g.FillRectangle(SystemBrushes.Window, bounds);
			var font = GridControl.Font;
			int lineHeight = font.Height + 4;
			var columns = VisibleColumns.ToArray();
			int cardHeight = Math.Max(CardMinSize.Height, columns.Length * lineHeight + 8);
			int x = bounds.X + 4, y = bounds.Y + 4;
			for (int handle = TopRowIndex; handle < RowCount && x < bounds.Right; handle++)
			{
				var card = new Rectangle(x, y, CardMinSize.Width, cardHeight);
				g.FillRectangle(handle == FocusedRowHandle ? SystemBrushes.ControlLight : SystemBrushes.Control, card);
				g.DrawRectangle(SystemPens.ControlDark, card);
				int ly = card.Y + 4;
				foreach (var c in columns)
				{
					g.DrawString(c.GetCaption() + ": " + GetRowCellDisplayText(handle, c), font, SystemBrushes.ControlText, new RectangleF(card.X + 4, ly, card.Width - 8, lineHeight));
					ly += lineHeight;
				}
				y += cardHeight + 8;
				if (y + cardHeight > bounds.Bottom) { y = bounds.Y + 4; x += CardMinSize.Width + 8; }
			}
		}
	}
}
