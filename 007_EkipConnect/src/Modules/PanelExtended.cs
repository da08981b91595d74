/*
 * A panel that keeps its child controls placed against the background image as that image is
 * fitted into the resized panel. InitalizeData records each control's centre offset and size and
 * the size of the image fitted to the panel, reading BackgroundImage. Each OnResize fits the image
 * again and scales the recorded offsets by the change in fitted size, and the sizes too if
 * ResizeControls is set; controls not recorded are left alone.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class PanelExtended : Panel
    {
        private SizeF imageSize0;
        private SizeF imageSize1;
        private Image image;
        private float imageRatio;
        private float panelRatio;
        private System.ComponentModel.IContainer components;

        private Dictionary<Control, ControlLayout> _dictionary = new Dictionary<Control, ControlLayout>();

        public PanelExtended()
        {
            InitializeComponent();
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        private class ControlLayout
        {
            public Point Position;
            public Size Dimension;
        }

        public bool ResizeControls { get; set; }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            panelRatio = (float)Width / Height;
            imageSize1 = (panelRatio > imageRatio) ? new SizeF(Height * imageRatio, Height) : new SizeF(Width, Width / imageRatio);

            float kx = imageSize1.Width / imageSize0.Width;
            float ky = imageSize1.Height / imageSize0.Height;

            foreach (Control ctrl in Controls)
                moveAndResizeControl(ctrl, kx, ky);
        }

        public void InitalizeData()
        {
            _dictionary.Clear();
            foreach (Control ctrl in Controls)
            {
                // Offset of the control's centre from the panel centre, with Y positive upward.
                Point p = new Point(ctrl.Left + ctrl.Width / 2 - Width / 2, Height / 2 - ctrl.Top - ctrl.Height / 2);
                Size s = ctrl.Size;
                _dictionary.Add(ctrl, new ControlLayout { Position = p, Dimension = s });
            }

            panelRatio = (float)Width / Height;
            image = BackgroundImage;
            imageRatio = (float)image.Width / image.Height;
            // Fits the image into the panel keeping its ratio: a panel wider than the image uses
            // the full height, else the full width; e.g. a 400x200 panel and an 800x400 image give
            // 400x200.
            imageSize0 = (panelRatio > imageRatio) ? new SizeF(Height * imageRatio, Height) : new SizeF(Width, Width / imageRatio);
        }

        private void moveAndResizeControl(Control ctrl, float kx, float ky)
        {
            if (!(_dictionary.Keys.Contains(ctrl))) return;

            var localLayout = _dictionary[ctrl];
            Point p = localLayout.Position;
            Size s = localLayout.Dimension;

            Point p1 = new Point((int)(p.X * kx), (int)(p.Y * ky));
            Size s1 = new Size((int)(s.Width * kx), (int)(s.Height * ky));

            if (ResizeControls)
                ctrl.Size = s1;

            // Example: a 100-wide control centred 100 px right of centre in a 400-wide panel, with
            // kx 2 after widening to 800, gets Left 400 + 200 - 50 = 550.
            ctrl.Left = Width / 2 + p1.X - ctrl.Width / 2;
            ctrl.Top = Height / 2 - p1.Y - ctrl.Height / 2;
        }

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
