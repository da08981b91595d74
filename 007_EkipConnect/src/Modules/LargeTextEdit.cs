/*
 * A TextEdit that shows its text in a 12-point regular font set in the constructor and exposes the
 * editor's MaxLength directly on the control; all other behavior comes from the base editor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace EkipConnect.Modules
{
    public class LargeTextEdit : DevExpress.XtraEditors.TextEdit
    {
        #region Private Members

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Init

        public LargeTextEdit()
        {
            InitializeComponent();

            this.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // UseFont must be on for the appearance font set above to replace the default one.
            this.Properties.Appearance.Options.UseFont = true;
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Reads and writes Properties.MaxLength, so the limit can be set on the control without
        /// reaching into Properties.
        /// </summary>
        public int MaxLength
        {
            get => this.Properties.MaxLength;
            set => this.Properties.MaxLength = value;
        }


        #endregion


        #region Overrided Methods

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion


        #region Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
