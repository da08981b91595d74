/*
 * Hosts two labels in a layout control: a large centred value label that fills the space and a
 * smaller centred label docked at the bottom. The three public properties pass straight through to
 * the labels' Text and Visible. The theme gives both labels the same fore colour.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules
{
    /// <summary>
    /// One measured value in large type, with an optional smaller line under it (a time, a phase).
    /// Views built on it lay out further parts in layoutControl1.
    /// </summary>
    public class MeasureValueControl : ThemedControl
    {
        /// <summary>
        /// Protected so that derived views can add their own items next to the two labels.
        /// </summary>
        protected LayoutControl layoutControl1;
        private readonly LabelControl labelValue;
        private readonly LabelControl labelBottom;

        public MeasureValueControl()
        {
            // With AutoSizeMode None and Dock Fill, the label takes the remaining area instead of
            // sizing itself to its text, and the text is centred both ways inside it.
            labelValue = new LabelControl { Name = "labelValue", AutoSizeMode = LabelAutoSizeMode.None, Dock = DockStyle.Fill };
            // A fixed 20 pt Segoe UI font makes the value stand out over the bottom line, which
            // keeps the control's default font.
            labelValue.Appearance.Font = new Font("Segoe UI", 20F);
            labelValue.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelValue.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            // Vertical auto-size keeps the full width and lets the height grow to fit wrapped
            // text.
            labelBottom = new LabelControl { Name = "labelBottom", AutoSizeMode = LabelAutoSizeMode.Vertical, Dock = DockStyle.Bottom };
            labelBottom.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(labelValue);
            layoutControl1.Controls.Add(labelBottom);
            Controls.Add(layoutControl1);
        }

        public string ValueText
        {
            get { return labelValue.Text; }
            set { labelValue.Text = value; }
        }

        public string BottomText
        {
            get { return labelBottom.Text; }
            set { labelBottom.Text = value; }
        }

        public bool BottomVisible
        {
            get { return labelBottom.Visible; }
            set { labelBottom.Visible = value; }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Both labels follow SkinForeColor, so they stay readable when the skin changes.
            labelValue.ForeColor = labelBottom.ForeColor = theme.SkinForeColor;
        }
    }
}
