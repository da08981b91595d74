/*
 * A wizard page that shows a title, a progress bar with a percentage label, a status text and a
 * stop button whose click is passed on as StopClick. Setting Waiting swaps the progress bar and
 * percentage for a marquee bar placed in the same table row, while Progress updates both the bar
 * and the label.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Resources;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout.Utils;

namespace EkipConnect.Modules.Tools.Firmware
{
	public partial class ProgressPage : WizardPage
    {
        private int _progress;
        private bool _waiting;

        public ProgressPage()
        {
            InitializeComponent();
            initEventHandlers();
        }

        public event EventHandler StopClick;

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = ellipsis(value, 80); }
        }

        public int Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
                // For example, Progress = 42 moves the bar to 42 and shows "42%"; the value is not
                // range-checked here.
                updateProgress(_progress);
            }
        }

        public string Text
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        public bool Waiting
        {
            get { return _waiting; }
            set
            {
                _waiting = value;
                updateInterface(_waiting);
            }
        }

        public bool ShowStopButton
        {
            get { return layoutControlItemStop.Visible; }
            set { layoutControlItemStop.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        }

        private void initEventHandlers()
        {
            btnStop.Click += (s, e) =>
            {
                // Clicking with no subscribers does nothing.
                if (StopClick != null) StopClick(this, EventArgs.Empty);
            };
        }

        private void updateProgress(int percent)
        {
            progressBarControl1.Position = percent;
            lblPercent.Text = string.Format("{0}%", percent);
        }

        private void updateInterface(bool _waiting)
        {
            // The bar and the percentage label are always shown or hidden together, opposite to
            // the marquee.
            layoutProgress.Visibility = layoutPercent.Visibility = LayoutVisibilityConvertor.FromBoolean(!_waiting);
            layoutMarquee.Visibility = LayoutVisibilityConvertor.FromBoolean(_waiting);
        }

        private string ellipsis(string text, int maxChars)
        {
            // A 100-character title keeps its last 80 characters, prefixed with "... "; null or
            // shorter text is returned unchanged.
            if (text == null || text.Length <= maxChars) return text;

            return "... " + text.Substring(text.Length - maxChars, maxChars);
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Only these five elements are themed; the title and status labels keep their designer
            // appearance.
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(progressBarControl1, theme);
            ThemeHelper.ApplyTheme(marqueeProgressBarControl1, theme);
            ThemeHelper.ApplyTheme(lblPercent, theme, false);
            ThemeHelper.ApplyTheme(btnStop, theme, false);
        }
    }
}
