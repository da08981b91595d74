using System.Drawing;

namespace EkipConnect.Helpers
{
    public interface IColorable
    {
        /// <summary>
        /// Represent the color of status
        /// </summary>
        Color Color { get; set; }
    }
}
