using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    /// <summary>
    /// A page of the embedded ATS tool; MainView calls InitView each time the page is shown.
    /// </summary>
    public class ChildView : UserControl
    {
        public virtual void InitView()
        {
        }
    }
}
