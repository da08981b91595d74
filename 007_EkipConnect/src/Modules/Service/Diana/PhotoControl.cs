/*
 * Shows one photo and its caption, and raises RemoveClick when the X button is pressed, leaving
 * the removal itself to the owner. Setting Photo refreshes the picture, caption and button
 * together.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Shows one photo of a maintenance with its caption; the remove button asks the owner to drop it.
    /// </summary>
    public class PhotoControl : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label _lblText = new Label { Dock = DockStyle.Bottom, Height = 20, AutoEllipsis = true };
        private readonly Button _btnRemove = new Button { Text = "X", Dock = DockStyle.Top, Height = 24 };
        private Photo _photo;

        public PhotoControl()
        {
            // The Fill picture is added first so it docks last and takes the space left by the top
            // button and the bottom caption.
            Controls.Add(_picture);
            Controls.Add(_lblText);
            Controls.Add(_btnRemove);
            // The sender is this control rather than the button, so one owner handler can tell
            // which photo should be removed.
            _btnRemove.Click += (s, e) => RemoveClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler RemoveClick;

        public Photo Photo
        {
            get { return _photo; }
            set
            {
                _photo = value;
                _picture.Image = _photo?.Image;
                _lblText.Text = _photo?.Text;
                // A null photo clears the picture and caption and hides the button, so an empty
                // slot offers nothing to remove.
                _btnRemove.Visible = _photo != null;
            }
        }
    }
}
