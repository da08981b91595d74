// Stand-in for the DevExpress TileBar: the tile control of the editors stand-in laid out as one strip
// of tiles, wide tiles taking WideTileWidth; clicks select items and raise ItemClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Medium, Wide, Extend }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarGroup : TileGroup
    {
    }

    public class TileBarItem : TileItem
    {
        TileBarItemSize _itemSize;

        public new TileBarItemSize ItemSize
        {
            get { return _itemSize; }
            set { _itemSize = value; Control?.Invalidate(); }
        }

        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
    }

    public class TileBar : TileControl
    {
        int _wideTileWidth = 180;

        public TileBar()
        {
            AllowSelectedItem = true;
            ItemSize = 40;
        }

        public int WideTileWidth
        {
            get { return _wideTileWidth; }
            set { _wideTileWidth = value; Invalidate(); }
        }

        public Color SelectionColor { get; set; }

        /// <summary>
        /// TileBar's own code never reads this flag, so it has no effect here; in DevExpress it
        /// paints item glyphs in the item's fore color.
        /// </summary>
        public bool AllowGlyphSkinning { get; set; }

        public DefaultBoolean AllowHtmlText { get; set; }

        public AppearanceObject AppearanceText { get; } = new AppearanceObject();

        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();

        /// <summary>Tiles one after another along the bar: ItemSize across, WideTileWidth along for wide and extended tiles.</summary>
        protected override List<KeyValuePair<TileItem, Rectangle>> CalcTiles()
        {
            var list = new List<KeyValuePair<TileItem, Rectangle>>();
            bool horizontal = Orientation == Orientation.Horizontal;
            int indent = IndentBetweenItems;
            int cross = Math.Max(16, Math.Min(ItemSize, (horizontal ? Height : Width) - 2 * indent));
            int position = indent;
            foreach (TileGroup group in Groups)
            {
                if (!group.Visible) continue;
                foreach (TileItem item in group.Items)
                {
                    if (!item.Visible) continue;
                    var size = (item as TileBarItem)?.ItemSize ?? TileBarItemSize.Default;
                    int length = size == TileBarItemSize.Wide || size == TileBarItemSize.Extend ? _wideTileWidth : cross;
                    var bounds = horizontal ? new Rectangle(position, indent, length, cross) : new Rectangle(indent, position, cross, length);
                    list.Add(new KeyValuePair<TileItem, Rectangle>(item, bounds));
                    position += length + indent;
                }
            }
            return list;
        }
    }
}
