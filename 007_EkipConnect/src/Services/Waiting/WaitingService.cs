using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Services.Waiting
{
    /// <summary>
    /// Shows one waiting box with a caption over the main window while a long call runs. Closing
    /// it when none is shown does nothing, so callers may close it more than once.
    /// </summary>
    public static class WaitingService
    {
        private static Form _form;
        private static Label _label;

        /// <summary>
        /// A second call while the box is shown only changes its caption.
        /// </summary>
        public static void ShowWait(string caption)
        {
            if (_form == null || _form.IsDisposed)
            {
                _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                _form = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    Size = new Size(360, 100),
                    Owner = Program.MainForm,
                    StartPosition = FormStartPosition.CenterScreen
                };
                _form.Controls.Add(_label);
                if (Program.MainForm != null)
                {
                    _form.Location = new Point(
                        Program.MainForm.Left + (Program.MainForm.Width - _form.Width) / 2,
                        Program.MainForm.Top + (Program.MainForm.Height - _form.Height) / 2);
                    _form.StartPosition = FormStartPosition.Manual;
                }
            }

            _label.Text = caption;
            _form.Show();
            _form.Refresh();
        }

        public static void CloseWait()
        {
            if (_form != null)
            {
                _form.Close();
                _form.Dispose();
                _form = null;
            }
        }
    }
}
