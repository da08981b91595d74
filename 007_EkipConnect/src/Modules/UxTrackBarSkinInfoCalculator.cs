/*
 * Skin layout calculator that fixes the thumb element at 9 by 51 pixels with an offset of (4, 25),
 * whatever the skin defines.
 */
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace EkipConnect.Modules
{
    public class UxTrackBarSkinInfoCalculator : TrackBarSkinInfoCalculator
    {
        public UxTrackBarSkinInfoCalculator(TrackBarViewInfo viewInfo, SkinTrackBarObjectPainter trackPainter) : 
            base(viewInfo, trackPainter) { }

        protected override Size GetSkinThumbElementSize()
        {
            // The base result is discarded; the fixed size is always returned.
            base.GetSkinThumbElementSize();
            return new Size(9, 51);
        }

        protected override Point GetSkinThumbElementOffset()
        {
            base.GetSkinThumbElementOffset();
            // The vertical offset of 25 matches half of the 51-pixel thumb height, rounded down.
            return new Point(4, 25);
        }
    }
}
