/*
 * Holds one image together with an optional text caption.
 */
using System.Drawing;

namespace EkipConnect.Models.Service.Diana
{
    public class Photo
    {
        public Image Image { get; set; }

        public string Text { get; set; }
    }
}
