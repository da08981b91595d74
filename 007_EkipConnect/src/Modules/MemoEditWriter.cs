/*
 * Sends text written through a TextWriter into a DevExpress MemoEdit, one line at a time.
 * WriteLine posts the private write method to the memo's UI thread with BeginInvoke. write then
 * appends the line, scrolls to the end and counts lines, clearing the memo once the count reaches
 * the cap.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// MemoEdit writer class for printing logs to memoedit
    /// </summary>
    internal sealed class MemoEditWriter : TextWriter
    {
        #region Private Fields

        private readonly MemoEdit _memo;
        private readonly Action<string> _writeAction;
        private const string triggerMarker = "!";

        /// <summary>
        /// Lines kept before the memo is cleared. For example, the 5001st line wipes the 5000
        /// before it and becomes line one.
        /// </summary>
        private const int MAX_LINE_NUMBER = 5000;

        int _count = 0;
    
        #endregion Private Fields

        #region Internal Constructors

        internal MemoEditWriter(MemoEdit memo)
        {
            _memo = memo;
            _writeAction = write;
        }

        #endregion Internal Constructors

        #region Public Properties

        public override Encoding Encoding
        {
            get { return System.Text.Encoding.Default; }
        }

        #endregion Public Properties

        #region Public Methods

        public override void WriteLine(string value)
        {
            lock (_memo)
            {
                // While the memo is hidden, the line is dropped rather than queued.
                if(_memo.Visible)
                   _memo.BeginInvoke(_writeAction, new object[] { value });
            }
        }

        private void write(string value)
        {
            try
            {
                if (_count >= MAX_LINE_NUMBER)
                {
                    _memo.Text = string.Empty;
                    _count = 0;
                }

                _memo.MaskBox.AppendText(value + Environment.NewLine);
                // The caret moves to the end so that ScrollToCaret keeps the newest line in view.
                _memo.SelectionStart = _memo.Text.Length;
                _memo.ScrollToCaret();
                _count++;
            }
            catch (Exception)
            { }
        }

        #endregion Public Methods
    }
}
