/*
 * Adds an overridable Image to element shapes and disposes whatever the Image getter returns when
 * the shape is disposed.
 */
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class PngShape : ElementShape
    {
        public virtual Image Image { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Image?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
