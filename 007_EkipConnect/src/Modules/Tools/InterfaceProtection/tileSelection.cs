/*
 * Describes a selectable tile by title, subtitle, image and action, plus a BindingList of tiles
 * for data-bound views.
 */
using System;
using System.Drawing;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class tileSelection
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Image Image { get; set; }
        public Action Action { get; set; }
    }

    public class tileSelectionCollection : System.ComponentModel.BindingList<tileSelection>
    {
    }
}
