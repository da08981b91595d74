using System.Drawing;

namespace EkipConnect.Helpers
{
    public static class RectangleHelper
    {
        /// <summary>
        /// A rectangle of the given size centred in bounds.
        /// </summary>
        public static Rectangle GetCenterBounds(Rectangle bounds, Size size)
        {
            return new Rectangle(bounds.X + (bounds.Width - size.Width) / 2,
                                 bounds.Y + (bounds.Height - size.Height) / 2,
                                 size.Width, size.Height);
        }
    }
}
