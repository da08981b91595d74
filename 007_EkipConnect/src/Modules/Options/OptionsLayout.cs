using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Options
{
    /// <summary>
    /// Places an options page's editors one under the other, each after its caption.
    /// </summary>
    internal static class OptionsLayout
    {
        private const int ROW_HEIGHT = 28;
        private const int CAPTION_WIDTH = 150;
        private const int EDITOR_WIDTH = 190;

        /// <summary>
        /// Adds the caption (none when null) and the editor at the next row; returns the editor.
        /// </summary>
        public static T AddRow<T>(Control page, string caption, T editor) where T : Control
        {
            int y = page.Tag is int rows ? rows * ROW_HEIGHT : 0;
            if (caption != null)
            {
                page.Controls.Add(new LabelControl { Text = caption, Location = new Point(0, y + 4), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(CAPTION_WIDTH - 6, 20) });
            }
            editor.Location = new Point(caption != null ? CAPTION_WIDTH : 0, y);
            editor.Width = caption != null ? EDITOR_WIDTH : CAPTION_WIDTH + EDITOR_WIDTH;
            page.Controls.Add(editor);
            page.Tag = y / ROW_HEIGHT + 1;
            page.Size = new Size(CAPTION_WIDTH + EDITOR_WIDTH, (y / ROW_HEIGHT + 1) * ROW_HEIGHT);
            return editor;
        }

        public static SpinEdit Spin(string name, int min, int max)
        {
            var spin = new SpinEdit { Name = name };
            spin.Properties.MinValue = min;
            spin.Properties.MaxValue = max;
            spin.Properties.IsFloatValue = false;
            return spin;
        }
    }
}
