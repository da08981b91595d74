/*
 * Pairs one image with a flag saying whether it is rotated before drawing; both values are fixed
 * at construction and exposed read-only.
 */
namespace DevExpressExtras
{
    using System.Drawing;

    public class ImageMarker
    {
        private Image m_image;
        private bool m_rotate;

        public ImageMarker(Image image, bool rotateImage)
        {
            this.m_image = image;
            this.m_rotate = rotateImage;
        }


        #region Properties

        public Image Image
        {
            get { return this.m_image; }
        }


        /// <summary>
        /// When true, the image is turned to follow the point's angle on the polar diagram.
        /// </summary>
        public bool Rotate
        {
            get { return this.m_rotate; }
        }
        #endregion
    }
}
