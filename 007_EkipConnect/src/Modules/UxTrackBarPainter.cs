/*
 * Painter passed to the editor registration; it adds nothing to the stock TrackBarPainter.
 */
#region Using directives
using DevExpress.XtraEditors.Drawing;
#endregion
namespace EkipConnect.Modules
{
    public class UxTrackBarPainter : TrackBarPainter {

        public UxTrackBarPainter()
        {
            
        }
    }
}
