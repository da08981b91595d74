/*
 * A plain holder for one button's caption, image, visibility, click handler and peek-form content;
 * Visible starts true through its backing field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class ButtonInfo
    {
        private bool _visible = true;
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Visible { get => _visible; set => _visible = value; }
        public EventHandler ClickEventHandler { get; set; }
        public Control PeekFormContent { get; set; }
    }
}
