/*
 * A three-state DevExpress check box whose allowed states can be limited one by one. The three
 * Allow properties say which of Checked, Unchecked and Indeterminate may be reached; each setter
 * refuses to forbid the last state still allowed and then calls validateCheck, which moves a
 * forbidden current state to a fallback. Clicks pass through the same validateCheck in the
 * CheckStateChanged handler, and ValueChanged is raised only for a state that passes it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EkipConnect.Modules
{
    public class BitCheck : CheckEdit
    {
        private System.ComponentModel.IContainer components;

        private bool m_allowUnchecked = true;
        private bool m_allowChecked = true;

        public BitCheck()
        {
            // Grayed starts on, so all three states are allowed at first, matching the two Allow
            // fields that start as true.
            Properties.AllowGrayed = true;
            Properties.CheckStyle = CheckStyles.Style16;
            Properties.GlyphAlignment = HorzAlignment.Far;

            Text = "";
            Properties.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);

            CheckStateChanged += bitCheck_CheckStateChanged;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public bool AllowIndeterminate
        {
            get
            {
                return Properties.AllowGrayed;
            }
            set
            {
                // Refuses to clear the last allowed state: if Checked and Unchecked are both
                // forbidden, switching Indeterminate off is ignored, so these setters never leave
                // all three forbidden.
                if ( !value && !AllowChecked && !AllowUnchecked ) return;
                Properties.AllowGrayed = value;
                // The current state is checked again at once, so forbidding the state the box is
                // in moves it right away.
                validateCheck();
            }
        }

        public bool AllowChecked
        {
            get
            {
                return m_allowChecked;
            }
            set
            {
                if ( !value && !AllowIndeterminate && !AllowUnchecked ) return;
                m_allowChecked = value;
                validateCheck();
            }
        }

        public bool AllowUnchecked
        {
            get
            {
                return m_allowUnchecked;
            }
            set
            {
                if ( !value && !AllowIndeterminate && !AllowChecked ) return;
                m_allowUnchecked = value;
                validateCheck();
            }
        }

        public Image OneImage
        {
            get { return Properties.PictureChecked; }
            set { Properties.PictureChecked = value; }
        }

        public Image ZeroImage
        {
            get { return Properties.PictureUnchecked; }
            set { Properties.PictureUnchecked = value; }
        }

        public Image DontcareImage
        {
            get { return Properties.PictureGrayed; }
            set { Properties.PictureGrayed = value; }
        }

        public event EventHandler ValueChanged;

        private void bitCheck_CheckStateChanged(object sender, EventArgs e)
        {
            // A rejected state is not reported; validateCheck assigns a fallback, which raises
            // CheckStateChanged again and reports that state if it passes.
            if ( validateCheck() && ValueChanged != null ) ValueChanged(sender, e);
        }

        /// <summary>
        /// Returns true when the current state is allowed, otherwise assigns a fallback and returns
        /// false. Checked falls to Indeterminate or else Unchecked, Indeterminate to Unchecked or
        /// else Checked, Unchecked to Checked or else Indeterminate; e.g. Checked with Checked and
        /// Indeterminate both forbidden becomes Unchecked, which the setter guards keep allowed.
        /// </summary>
        private bool validateCheck()
        {
            switch ( CheckState )
            {
                case CheckState.Checked:
                    if ( !AllowChecked )
                    {
                        if ( AllowIndeterminate )
                            CheckState = CheckState.Indeterminate;
                        else
                            CheckState = CheckState.Unchecked;
                        return false;
                    }
                    break;

                case CheckState.Indeterminate:
                    if ( !AllowIndeterminate )
                    {
                        if ( AllowUnchecked )
                            CheckState = CheckState.Unchecked;
                        else
                            CheckState = CheckState.Checked;
                        return false;
                    }
                    break;

                case CheckState.Unchecked:
                    if ( !AllowUnchecked )
                    {
                        if (AllowChecked )
                            CheckState = CheckState.Checked;
                        else
                            CheckState = CheckState.Indeterminate;
                        return false;
                    }
                    break;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
