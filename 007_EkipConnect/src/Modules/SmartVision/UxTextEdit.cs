/*
 * Wraps a DevExpress text box with an error label docked beneath it. Each edit raises TextChanged
 * on the wrapper and then runs validate. The first failing validator supplies the visible message.
 * The cached _isValid is compared with a fresh check to decide whether IsValidChanged fires.
 * Reading IsValid also refreshes the cache, so a read between edits moves the baseline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A text editor with its own validators and an error line below it. After each edit the
    /// error line shows the message of the first validator that fails, and IsValidChanged is
    /// raised when the overall result flips.
    /// </summary>
    [ToolboxItem(true)]
    public class UxTextEdit : UserControl
    {
        private readonly TextEdit _textEdit = new TextEdit { Dock = DockStyle.Top };
        private readonly LabelControl _errorLabel = new LabelControl { Dock = DockStyle.Top, Visible = false };
        private bool _isValid;

        public UxTextEdit()
        {
            // Top-docked controls are laid out from the last added, so adding the label first
            // places it below the text box.
            Controls.Add(_errorLabel);
            Controls.Add(_textEdit);
            Height = _textEdit.Height + _errorLabel.Height;
            _textEdit.EditValueChanged += (s, e) =>
            {
                OnTextChanged(EventArgs.Empty);
                validate();
            };
            // With no validators yet, All on the empty list gives true; validators added later do
            // not change the cache until an edit or a read of IsValid.
            _isValid = computeValid();
        }

        public List<Validator> Validators { get; } = new List<Validator>();

        public bool IsValid
        {
            get
            {
                _isValid = computeValid();
                return _isValid;
            }
        }

        public event EventHandler IsValidChanged;

        [Browsable(true)]
        public override string Text
        {
            get => _textEdit.Text;
            set => _textEdit.Text = value;
        }

        public AppearanceObject Appearance => _textEdit.Properties.Appearance;

        public string EditMask
        {
            get => _textEdit.Properties.Mask.EditMask;
            set => _textEdit.Properties.Mask.EditMask = value;
        }

        public MaskType MaskType
        {
            get => _textEdit.Properties.Mask.MaskType;
            set => _textEdit.Properties.Mask.MaskType = value;
        }

        public string NullValuePrompt
        {
            get => _textEdit.Properties.NullValuePrompt;
            set => _textEdit.Properties.NullValuePrompt = value;
        }

        public bool NullValuePromptShowForEmptyValue
        {
            get => _textEdit.Properties.NullValuePromptShowForEmptyValue;
            set => _textEdit.Properties.NullValuePromptShowForEmptyValue = value;
        }

        public bool UseSystemPasswordChar
        {
            get => _textEdit.Properties.UseSystemPasswordChar;
            set => _textEdit.Properties.UseSystemPasswordChar = value;
        }

        /// <summary>
        /// Text of the error line; validation replaces it with the failing validator's message.
        /// </summary>
        public string ErrorDescription
        {
            get => _errorLabel.Text;
            set => _errorLabel.Text = value;
        }

        private bool computeValid() => Validators.All(x => x.Validate(Text));

        private void validate()
        {
            var failed = Validators.FirstOrDefault(x => !x.Validate(Text));
            // Once every validator passes, the label hides but keeps its last message.
            _errorLabel.Visible = failed != null;
            if (failed != null)
                ErrorDescription = failed.Message;

            var wasValid = _isValid;
            // IsValid recomputes and stores the result, so the old value must be captured first;
            // false followed by a passing edit gives true and one event.
            if (wasValid != IsValid)
                IsValidChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
