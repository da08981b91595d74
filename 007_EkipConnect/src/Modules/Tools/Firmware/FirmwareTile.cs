/*
 * Plain data for one firmware tool tile: caption, image, name, description, enabled flag and an
 * Action delegate.
 */
namespace EkipConnect.Modules.Tools.Firmware
{
    using System;
    using System.Drawing;

    public class FirmwareTile
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public bool Enabled { get; set; }
        public Action Action { get; set; }
    }
}
