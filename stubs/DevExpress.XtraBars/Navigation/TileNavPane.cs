// Stand-in for the DevExpress TileNavPane and TabPane: a bar of caption/image nav buttons that raise
// ElementClick, with a hit test for the button under a point; a tab pane keeps its look-and-feel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment { Left, Right }

    public class NavButton : Component
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public NavButtonAlignment Alignment { get; set; }

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();

        public event NavElementClickEventHandler ElementClick;

        internal void RaiseElementClick() => ElementClick?.Invoke(this, new NavElementEventArgs(this));
    }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavButton element) { Element = element; }
        public NavButton Element { get; }
    }

    public class TileNavDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileNavTile
    {
        public TileNavDropDownOptions DropDownOptions { get; } = new TileNavDropDownOptions();
    }

    public class TileNavCategory
    {
        public string Name { get; set; }
        public TileNavTile Tile { get; } = new TileNavTile();
    }

    public class NavButtonInfo
    {
        internal NavButtonInfo(NavButton button, Rectangle bounds)
        {
            Button = button;
            Bounds = bounds;
        }

        public NavButton Button { get; }
        public Rectangle Bounds { get; }
    }

    public class TileNavPaneHitInfo
    {
        internal TileNavPaneHitInfo(NavButtonInfo info) { ButtonInfo = info; }
        public NavButtonInfo ButtonInfo { get; }
        public bool InButton => ButtonInfo != null;
    }

    public class TileNavPaneViewInfo
    {
        readonly TileNavPane _owner;

        internal TileNavPaneViewInfo(TileNavPane owner) { _owner = owner; }

        public TileNavPaneHitInfo CalcHitInfo(Point point) => new TileNavPaneHitInfo(_owner.Layout().FirstOrDefault(x => x.Bounds.Contains(point)));
    }

    public class TileNavPane : Control, ISupportInitialize
    {
        NavButton _hovered;

        public TileNavPane()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            ViewInfo = new TileNavPaneViewInfo(this);
        }

        public Collection<NavButton> Buttons { get; } = new Collection<NavButton>();

        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();

        /// <summary>
        /// Stored only: OnPaint draws each image in its own colors whatever this is set to, whereas
        /// in DevExpress it paints element glyphs in the element's fore color.
        /// </summary>
        public bool AllowGlyphSkinning { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();

        public TileNavPaneViewInfo ViewInfo { get; }

        internal List<NavButtonInfo> Layout()
        {
            var result = new List<NavButtonInfo>();
            int left = 0, right = Width;
            foreach (var button in Buttons)
            {
                var image = button.ImageOptions.Image;
                int width = TextRenderer.MeasureText(button.Caption ?? "", Font).Width + (image != null ? image.Width + 6 : 0) + 20;
                if (button.Alignment == NavButtonAlignment.Right)
                {
                    right -= width;
                    result.Add(new NavButtonInfo(button, new Rectangle(right, 0, width, Height)));
                }
                else
                {
                    result.Add(new NavButtonInfo(button, new Rectangle(left, 0, width, Height)));
                    left += width;
                }
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var back = Appearance.Options.UseBackColor ? Appearance.BackColor : BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            foreach (var info in Layout())
            {
                var a = info.Button == _hovered ? AppearanceHovered : Appearance;
                if (info.Button == _hovered && a.Options.UseBackColor)
                    using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, info.Bounds);
                int x = info.Bounds.Left + 10;
                var image = info.Button.ImageOptions.Image;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, x, (Height - image.Height) / 2, image.Width, image.Height);
                    x += image.Width + 6;
                }
                TextRenderer.DrawText(e.Graphics, info.Button.Caption ?? "", Font, new Rectangle(x, 0, info.Bounds.Right - x, Height),
                    a.Options.UseForeColor ? a.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hovered = ViewInfo.CalcHitInfo(e.Location).ButtonInfo?.Button;
            if (hovered != _hovered) { _hovered = hovered; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hovered = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ViewInfo.CalcHitInfo(e.Location).ButtonInfo?.Button.RaiseElementClick();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TabPane : Panel
    {
        public TabPane()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel { get; }
    }

    public class TabNavigationPage : Panel
    {
        public TabNavigationPage()
        {
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
