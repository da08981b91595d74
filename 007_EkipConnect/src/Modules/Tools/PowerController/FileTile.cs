/*
 * Plain data for a tile with a title, subtitle, image and an action to run, plus a bindable list
 * of such tiles.
 */
namespace EkipConnect.Modules.Tools.PowerController
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class FileTile
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Image Image { get; set; }
        public Action Action { get; set; }
    }

    public class FileTileCollection : BindingList<FileTile>
    {

    }
}
