using System.Drawing;
using System.Resources;

namespace CommonControls
{
    /// <summary>
    /// The images shared by the test controls, looked up by their file name
    /// (Images.resx: "16x16transparent.png", "sigma0_normal.png", ...).
    /// </summary>
    public static class Images
    {
        private static readonly ResourceManager s_pResources = new ResourceManager("CommonControls.Images", typeof(Images).Assembly);

        /// <summary>
        /// Returns a new copy of the named image; an unknown name throws, naming the image.
        /// </summary>
        public static Image GetImage(string strName)
        {
            Image pImage = s_pResources.GetObject(strName) as Image;
            if (pImage == null)
                throw new System.ArgumentException("No image named \"" + strName + "\"", "strName");
            return (Image)pImage.Clone();
        }
    }
}
