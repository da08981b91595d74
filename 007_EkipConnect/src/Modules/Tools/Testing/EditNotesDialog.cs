/*
 * Fills the control with one MemoEdit inside a 12-pixel padding. Setting ViewModel binds its
 * EditValue to Notes, and ApplyTheme uses the theme's second skin colour for the background.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The test notes dialog's content: a multi-line box editing the view model's Notes.
    /// </summary>
    public class EditNotesDialog : ThemedControl
    {
        private EditNotesViewModel _viewModel;
        private MemoEdit memoNotes;

        public EditNotesDialog()
        {
            InitializeComponent();
        }

        public EditNotesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                    memoNotes.SetBinding(nameof(MemoEdit.EditValue), _viewModel, nameof(EditNotesViewModel.Notes));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        private void InitializeComponent()
        {
            memoNotes = new MemoEdit();
            SuspendLayout();
            memoNotes.Dock = DockStyle.Fill;
            memoNotes.Name = "memoNotes";
            Controls.Add(memoNotes);
            Name = "EditNotesDialog";
            Padding = new Padding(12);
            Size = new Size(480, 240);
            ResumeLayout(false);
        }
    }
}
