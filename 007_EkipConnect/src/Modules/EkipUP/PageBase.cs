/*
 * A base wizard page that lets every step advance by default, raises previous and next events for
 * subclasses through protected helpers, and themes each LayoutControl found on the page.
 */
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules.EkipUP
{
    public class PageBase : WizardPage
    {
        private IContainer components;
        public PageBase()
        {
            InitializeComponent();
        }

        public override string Description
        {
            get { return SharedLocals.PredictUpSelectParams; }
        }

        /// <summary>
        /// Derived pages override this to block advancing and pair it with NextForbiddenReason,
        /// which is empty while advancing is allowed.
        /// </summary>
        public virtual bool AllowNext
        {
            get { return true; }
        }

        public virtual string NextForbiddenReason
        {
            get { return ""; }
        }

        protected void risePreviousClick()
        {
            // The null check matters because raising an event with no subscribers would throw a
            // NullReferenceException.
            if (PreviousClick != null)
                PreviousClick(this, EventArgs.Empty);
        }

        protected void riseNextClick()
        {
            if (NextClick != null)
                NextClick(this, EventArgs.Empty);
        }

        public event EventHandler PreviousClick;
        public event EventHandler NextClick;

        protected override void ApplyTheme(Theme theme)
        {
            foreach (Control c in EkipConnect.Helpers.ControlHelper.GetAllControls(this, typeof(LayoutControl)))
            {
                // The cast assumes each returned control is a LayoutControl; any other control
                // would throw InvalidCastException.
                ThemeHelper.ApplyTheme(((LayoutControl)c).Root, theme);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
