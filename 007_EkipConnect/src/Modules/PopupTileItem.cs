/*
 * A description with an image, held together as one tile entry.
 */
using System.Drawing;

namespace EkipConnect.Modules
{
    public class PopupTileItem
    {
        public string Description { get; set; }

        public Image Image { get; set; }
    }
}
