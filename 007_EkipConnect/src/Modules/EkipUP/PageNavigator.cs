/*
 * Hosts Previous and Next buttons docked to the left and right edges. Their clicks are re-raised
 * as PreviousClick and NextClick, with the navigator as sender.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.EkipUP
{
    /// <summary>
    /// The Previous and Next buttons at the foot of a wizard page; each button can be hidden.
    /// </summary>
    public class PageNavigator : ThemedControl
    {
        private SimpleButton btnPrevious;
        private SimpleButton btnNext;
        private bool _previousVisible = true;
        private bool _nextVisible = true;

        public PageNavigator()
        {
            InitializeComponent();
            btnPrevious.Click += (s, e) => PreviousClick?.Invoke(this, EventArgs.Empty);
            btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
        }

        public bool PreviousVisible
        {
            get { return _previousVisible; }
            // The getter returns the stored flag rather than btnPrevious.Visible, because
            // Control.Visible reads false while the control is not shown, for instance before its
            // form appears.
            set { _previousVisible = btnPrevious.Visible = value; }
        }

        public bool NextVisible
        {
            get { return _nextVisible; }
            // Works the same way as PreviousVisible, for the Next button.
            set { _nextVisible = btnNext.Visible = value; }
        }

        public event EventHandler PreviousClick;
        public event EventHandler NextClick;

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnPrevious, theme, false);
            ThemeHelper.ApplyTheme(btnNext, theme, false);
        }

        private void InitializeComponent()
        {
            btnPrevious = new SimpleButton();
            btnNext = new SimpleButton();
            SuspendLayout();
            btnPrevious.Name = "btnPrevious";
            btnPrevious.Text = "Previous";
            btnPrevious.Dock = DockStyle.Left;
            btnNext.Name = "btnNext";
            btnNext.Text = "Next";
            btnNext.Dock = DockStyle.Right;
            Controls.Add(btnPrevious);
            Controls.Add(btnNext);
            Name = "PageNavigator";
            Size = new System.Drawing.Size(400, 44);
            ResumeLayout(false);
        }
    }
}
