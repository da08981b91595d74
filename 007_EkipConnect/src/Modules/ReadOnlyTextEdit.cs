/*
 * A ButtonEdit turned into a label-like display: its buttons are removed, it cannot take focus, it
 * has no border and it hides its text editor. Weight and size are controlled through TextBold and
 * TextSize, which swap the appearance font between a Medium and a Light family.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace EkipConnect.Modules
{
    public class ReadOnlyTextEdit : DevExpress.XtraEditors.ButtonEdit
    {
        #region Private Members

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Init

        public ReadOnlyTextEdit()
        {
            InitializeComponent();

            this.Properties.Buttons.Clear();

            this.Properties.AllowFocused = false;
            this.Properties.BorderStyle = BorderStyles.NoBorder;
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        #endregion


        #region Public Properties

        public bool TextBold
        {
            // Bold is inferred from the family name, so it is true only while the Medium family is
            // the appearance font; if that family is not installed, GDI+ substitutes another
            // family and this reports false.
            get { return this.Properties.Appearance.Font.FontFamily.Name == "Helvetica Neue eText Pro Medium"; }

            set
            {
                // The new font takes its size and unit from the control's Font, not from the
                // current appearance font.
                this.Properties.Appearance.Font = value ?
                    new Font("Helvetica Neue eText Pro Medium", this.Font.Size, this.Font.Unit) :
                    new Font("Helvetica Neue eText Pro Light", this.Font.Size, this.Font.Unit);
            }
        }

        public float TextSize
        {
            get { return this.Properties.Appearance.Font.Size; }

            set
            {
                // Keeps the current weight by asking TextBold: after TextBold = true, setting
                // TextSize = 14 builds a Medium font at 14.
                this.Properties.Appearance.Font = this.TextBold ?
                    new Font("Helvetica Neue eText Pro Medium", value, this.Font.Unit) :
                    new Font("Helvetica Neue eText Pro Light", value, this.Font.Unit);
            }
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
