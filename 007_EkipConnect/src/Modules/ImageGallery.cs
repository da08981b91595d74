/*
 * Paints a horizontal strip of fixed-size cells, one per item, and turns a mouse click into a
 * selection. Painting and hit testing both use getItemBounds, so cell i always starts at i times
 * the cell width, with no scrolling or wrapping. Changes to the item list or to ImageSize only
 * repaint; they do not adjust SelectedIndex.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A row of captioned images of which one is picked by clicking it. SelectedIndex is -1 while
    /// nothing is picked; each change raises SelectedIndexChanged, so data bindings follow it.
    /// </summary>
    [ToolboxItem(true)]
    public class ImageGallery : Control
    {
        private const int CAPTION_HEIGHT = 20;
        private const int ITEM_MARGIN = 6;

        private Size _imageSize = new Size(64, 64);
        private int _selectedIndex = -1;

        public ImageGallery()
        {
            // User painting with double buffering avoids flicker, and ResizeRedraw repaints the
            // whole control whenever it is resized.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items.ListChanged += (s, e) => Invalidate();
        }

        public BindingList<GalleryItem> Items { get; } = new BindingList<GalleryItem>();

        public Size ImageSize
        {
            get => _imageSize;
            set
            {
                _imageSize = value;
                Invalidate();
            }
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // Equal values return early, so SelectedIndexChanged fires only on a real change.
                // The value is not range-checked.
                if (_selectedIndex == value)
                    return;
                _selectedIndex = value;
                Invalidate();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedIndexChanged;

        private Rectangle getItemBounds(int index)
        {
            // Example: with the default 64x64 image, a cell is 76 pixels wide and 64+20+12 = 96
            // pixels tall, so item 2 spans x 152 to 228.
            var width = _imageSize.Width + 2 * ITEM_MARGIN;
            return new Rectangle(index * width, 0, width, _imageSize.Height + CAPTION_HEIGHT + 2 * ITEM_MARGIN);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click outside every cell, whether below the cells or past the last item, leaves
            // SelectedIndex as it is.
            for (var i = 0; i < Items.Count; i++)
            {
                if (getItemBounds(i).Contains(e.Location))
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (var i = 0; i < Items.Count; i++)
            {
                var bounds = getItemBounds(i);
                if (i == _selectedIndex)
                {
                    using (var brush = new SolidBrush(SystemColors.Highlight))
                        e.Graphics.FillRectangle(brush, bounds);
                }
                var item = Items[i];
                if (item.Image != null)
                    e.Graphics.DrawImage(item.Image, new Rectangle(bounds.X + ITEM_MARGIN, bounds.Y + ITEM_MARGIN, _imageSize.Width, _imageSize.Height));
                // The caption takes the bottom 20 pixels above the lower margin, below the image
                // area.
                var captionBounds = new Rectangle(bounds.X, bounds.Bottom - CAPTION_HEIGHT - ITEM_MARGIN, bounds.Width, CAPTION_HEIGHT);
                TextRenderer.DrawText(e.Graphics, item.Caption, Font, captionBounds, i == _selectedIndex ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
