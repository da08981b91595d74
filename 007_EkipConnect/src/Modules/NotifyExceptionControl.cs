/*
 * Shows an exception in two parts. Its Message goes in a wrapped 60-pixel label at the top. Its
 * full ToString text goes in a read-only memo below, with word wrap off, filling the rest. Setting
 * ViewModel to null clears both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The dialog content for an exception nothing else caught: its message and, below, the
    /// details to copy into a report.
    /// </summary>
    public class NotifyExceptionControl : ThemedControl
    {
        private Exception _viewModel;
        private LabelControl labelMessage;
        private MemoEdit memoDetails;

        public NotifyExceptionControl()
        {
            InitializeComponent();
        }

        public Exception ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                labelMessage.Text = _viewModel?.Message;
                memoDetails.Text = _viewModel?.ToString();
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The theme colours the background and the message label only; the memo keeps its own
            // appearance.
            BackColor = theme.SkinBackColor2;
            labelMessage.ForeColor = theme.SkinForeColor;
        }

        private void InitializeComponent()
        {
            labelMessage = new LabelControl();
            memoDetails = new MemoEdit();
            SuspendLayout();
            labelMessage.AutoSizeMode = LabelAutoSizeMode.None;
            labelMessage.Dock = DockStyle.Top;
            labelMessage.Height = 60;
            labelMessage.Name = "labelMessage";
            labelMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            memoDetails.Dock = DockStyle.Fill;
            memoDetails.Name = "memoDetails";
            memoDetails.Properties.ReadOnly = true;
            memoDetails.Properties.ScrollBars = ScrollBars.Both;
            memoDetails.Properties.WordWrap = false;
            Controls.Add(memoDetails);
            Controls.Add(labelMessage);
            Name = "NotifyExceptionControl";
            Size = new Size(640, 360);
            ResumeLayout(false);
        }
    }
}
