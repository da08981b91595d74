/*
 * A clickable choice tile: a zoomed picture on the left, an HTML label filling the middle and a
 * check box on the right. Selected, Content and Image pass straight through to those controls. The
 * check box holds the state and is the single source of SelectedChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// A choice of the upload and download pages: an image, an HTML text (Content) and a check
    /// box. Clicking anywhere on it toggles Selected and raises SelectedChanged.
    /// </summary>
    public class SelectionControl : ThemedControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Left, Width = 100, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly LabelControl _label = new LabelControl { Dock = DockStyle.Fill, AllowHtmlString = true, AutoSizeMode = LabelAutoSizeMode.None };
        private readonly CheckEdit _check = new CheckEdit { Dock = DockStyle.Right, Width = 30, Text = string.Empty };

        public SelectionControl()
        {
            Name = "SelectionControl";
            // The fill label is added first, so the picture and check box dock to their sides
            // first and the label takes the space that is left.
            Controls.Add(_label);
            Controls.Add(_picture);
            Controls.Add(_check);
            _check.CheckedChanged += (s, e) => SelectedChanged?.Invoke(this, EventArgs.Empty);
            // Clicks on the label or picture go through Selected, so they raise SelectedChanged in
            // the same way as a direct click on the box.
            _label.Click += (s, e) => Selected = !Selected;
            _picture.Click += (s, e) => Selected = !Selected;
        }

        public event EventHandler SelectedChanged;

        public string Content
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        public Image Image
        {
            get => _picture.Image;
            set => _picture.Image = value;
        }

        public bool Selected
        {
            get => _check.Checked;
            set => _check.Checked = value;
        }
    }
}
