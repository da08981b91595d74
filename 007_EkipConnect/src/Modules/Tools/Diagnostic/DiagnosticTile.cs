using System;
using System.Drawing;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// An entry of the diagnostic start page: its title, picture and description, and what a click
    /// on it does.
    /// </summary>
    public class DiagnosticTile
    {
        public string Title { get; set; }
        public Image Image { get; set; }
        public string Description { get; set; }
        public Action OnClick { get; set; }
    }
}
