/*
 * Builds a caption label above a text box that stretches with the control's width, and binds both
 * to the view model once one is assigned. ApplyTheme sets the background and caption colours from
 * the theme.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The input dialog's content: the view model's caption above a text box that edits its Text.
    /// </summary>
    public class InputControl : ThemedControl
    {
        private InputViewModel _viewModel;
        private LabelControl labelCaption;
        private TextEdit textInput;

        public InputControl()
        {
            InitializeComponent();
        }

        public InputViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Assigning null only clears the field and adds no binding.
                if (_viewModel == null) return;
                // The caption is bound one way, since the control only shows it.
                labelCaption.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(InputViewModel.Caption), BindingType.OneWay);
                textInput.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(InputViewModel.Text));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelCaption.ForeColor = theme.SkinForeColor;
        }

        private void InitializeComponent()
        {
            labelCaption = new LabelControl();
            textInput = new TextEdit();
            SuspendLayout();
            labelCaption.Location = new Point(12, 12);
            labelCaption.Name = "labelCaption";
            textInput.Location = new Point(12, 36);
            textInput.Name = "textInput";
            textInput.Size = new Size(376, 22);
            textInput.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            Controls.Add(textInput);
            Controls.Add(labelCaption);
            Name = "InputControl";
            Size = new Size(400, 72);
            ResumeLayout(false);
        }
    }
}
