/*
 * Builds a fixed layout in code: a title and subtitle docked at the top, a 100-pixel child panel
 * on the left, a zoomed picture filling the rest, and an info button in the top-right corner. The
 * picture and the button forward their clicks as TileClick and InfoClick, with this panel as the
 * sender. The Child setter swaps the single control held in the left panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A titled panel showing a device picture beside a child control (the protection tiles).
    /// Clicking the picture raises TileClick, the info button InfoClick.
    /// </summary>
    public class ImagePanel : UserControl
    {
        private readonly Label _titleLabel = new Label();
        private readonly Label _subtitleLabel = new Label();
        private readonly Button _infoButton = new Button();
        private readonly PictureBox _pictureBox = new PictureBox();
        private readonly Panel _childPanel = new Panel();
        private Control _child;

        public ImagePanel()
        {
            _titleLabel.Dock = DockStyle.Top;
            _titleLabel.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            _titleLabel.Height = 28;
            _subtitleLabel.Dock = DockStyle.Top;
            _subtitleLabel.Height = 20;
            _infoButton.Text = "i";
            _infoButton.Size = new Size(24, 24);
            _infoButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _infoButton.Click += (s, e) => InfoClick?.Invoke(this, EventArgs.Empty);
            _childPanel.Dock = DockStyle.Left;
            _childPanel.Width = 100;
            _pictureBox.Dock = DockStyle.Fill;
            _pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            _pictureBox.Cursor = Cursors.Hand;
            _pictureBox.Click += (s, e) => TileClick?.Invoke(this, EventArgs.Empty);

            // Docking is resolved from the last added control back. The labels therefore claim the
            // top first, then the left panel takes its strip, and the picture fills what remains.
            Controls.Add(_pictureBox);
            Controls.Add(_childPanel);
            Controls.Add(_subtitleLabel);
            Controls.Add(_titleLabel);
            Controls.Add(_infoButton);
            // The button is placed from the current Width at construction; its Anchor then keeps
            // it at the right edge as the panel is resized.
            _infoButton.Location = new Point(Width - _infoButton.Width - 2, 2);
            _infoButton.BringToFront();
        }

        public string Title
        {
            get { return _titleLabel.Text; }
            set { _titleLabel.Text = value; }
        }

        public string Subtitle
        {
            get { return _subtitleLabel.Text; }
            set { _subtitleLabel.Text = value; }
        }

        public Image Image
        {
            get { return _pictureBox.Image; }
            set { _pictureBox.Image = value; }
        }

        public bool ImageVisible
        {
            get { return _pictureBox.Visible; }
            set { _pictureBox.Visible = value; }
        }

        public Control Child
        {
            get { return _child; }
            set
            {
                // The old child is removed but not disposed. The new one keeps its own Dock and
                // size inside the 100-pixel panel.
                _childPanel.Controls.Clear();
                _child = value;
                if (_child != null)
                    _childPanel.Controls.Add(_child);
            }
        }

        public event EventHandler InfoClick;

        public event EventHandler TileClick;
    }
}
