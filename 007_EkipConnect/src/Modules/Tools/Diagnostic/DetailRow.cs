using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// One line of a tile's details: a status picture and its text.
    /// </summary>
    public class DetailRow
    {
        public Image Image { get; set; }
        public string Text { get; set; }
    }

    public class DetailRowCollection : List<DetailRow>
    {
    }
}
