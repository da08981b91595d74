using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The context help popup of the tool configurators, whose pictures are drawings of a whole
    /// plant: the picture gets twice the height.
    /// </summary>
    public class InfoControlLargeImage : InfoControl
    {
        public InfoControlLargeImage()
        {
            foreach (var picture in Controls.OfType<PictureEdit>())
                picture.Height *= 2;
            Name = "InfoControlLargeImage";
        }
    }
}
