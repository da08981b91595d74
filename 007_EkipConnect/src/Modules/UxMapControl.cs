using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The program's map panel: a MapControl filling the control, reached through Map for its
    /// layers, centre and zoom.
    /// </summary>
    public class UxMapControl : XtraUserControl
    {
        public UxMapControl()
        {
            Map = new MapControl { Dock = DockStyle.Fill };
            Controls.Add(Map);
        }

        public MapControl Map { get; }
    }
}
