/*
 * Abstract view model for a tool entry: display name, image, visibility that starts true, a
 * control type held by name, and an activation callback.
 */
using System;
using System.Drawing;

namespace EkipConnect.Modules.Tools
{

    public abstract class ToolViewModel : ViewModelBase
    {
        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public Image Image { get; set; }

        public string ControlTypeName { get; set; }
        public Action ActivationAction { get; set; }
    }
}
