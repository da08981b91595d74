using System;
using System.Drawing;

namespace EkipConnect.Modules.Service
{
    /// <summary>
    /// Base for the entries of the service page; each one is shown as a tile that opens the control
    /// named by ControlTypeName.
    /// </summary>
    public abstract class ServiceViewModel : ViewModelBase
    {
        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public Image Image { get; set; }

        public string ControlTypeName { get; set; }

        /// <summary>
        /// Run each time the entry's page is opened; may be null.
        /// </summary>
        public Action ActivationAction { get; set; }
    }
}
