using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules
{
    /// <summary>
    /// One line of a status frame: the text of a status bit that is on, and its kind's image.
    /// </summary>
    public class InfoFrame
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>
    /// The lines a status frame shows; a binding list, so a grid follows each rebuild.
    /// </summary>
    public class InfoFrameCollection : BindingList<InfoFrame>
    {
    }
}
