/*
 * A borderless popup that hosts one control inside a themed panel with a triangular beak on its
 * left edge. When shown, it docks the assigned Control to fill and replaces any existing children.
 * It moves to Position whenever activated and hides when it loses focus, so it acts as a transient
 * callout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class BeakForm : DevExpress.XtraEditors.XtraForm
    {
        public BeakForm()
        {       
            InitializeComponent();
            // The beak tip starts 20 pixels down the left edge; the designer's 14-pixel left
            // padding leaves room for it.
            BeakPosition = new Point(0, 20);
            Activated += BeakForm_Activated;
            Deactivate += BeakForm_Deactivate;
            Shown += BeakForm_Shown;
        }

        public Control OwnerControl { get; set; }
        public Control Control { get; set; }

        /// <summary>
        /// This hides the inherited BackColor rather than overriding it, so only code typed as
        /// BeakForm reads the theme color.
        /// </summary>
        public Color BackColor
        {
            get { return ThemeManager.Theme.SkinBackColor; }
        }

        public Color BorderColor
        {
            get { return ThemeManager.Theme.SkinBeakFormBorderColor; }
        }

        public Point BeakPosition { get; set; }
        public Point Position { get; set; }

        private void BeakForm_Activated(object sender, EventArgs e)
        {
            // Reapplied on every activation, so a new Position takes effect the next time the form
            // is activated.
            Location = Position;
        }

        private void BeakForm_Deactivate(object sender, EventArgs e)
        {
            Hide();
        }

        private void BeakForm_Shown(object sender, EventArgs e)
        {
            // Control has to be assigned before the form is shown.
            Control.Dock = DockStyle.Fill;
            Controls.Clear();
            Controls.Add(Control);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            var graphics = e.Graphics;

            // With BeakPosition (0,20) on an 808×577 form, the outline runs from (10,0) along the
            // top, right and bottom edges, up to (10,30), out to the tip (0,20), back to (10,10),
            // and closes at (10,0).
            System.Drawing.Point[] points =
            {
                new System.Drawing.Point(BeakPosition.X + 10, 0),
                new System.Drawing.Point(Width - 1, 0),
                new System.Drawing.Point(Width - 1, Height - 1),
                new System.Drawing.Point(BeakPosition.X + 10, Height - 1),
                new System.Drawing.Point(BeakPosition.X + 10, BeakPosition.Y + 10),
                new System.Drawing.Point(BeakPosition.X, BeakPosition.Y),
                new System.Drawing.Point(BeakPosition.X + 10, BeakPosition.Y - 10),
                new System.Drawing.Point(BeakPosition.X + 10, 0)
            };

            using (var brush = new SolidBrush(BackColor))
                graphics.FillPolygon(brush, points);
            using (var pen = new System.Drawing.Pen(BorderColor))
                graphics.DrawPolygon(pen, points);
        }
    }
}
