/*
 * Paints the toggle switch with flat colors read from UxToggleSwitchViewInfo instead of skin
 * images. The track is two inset rectangles, off then on, drawn where the skin would place each
 * state. The thumb is a square filled with ThumbColor and outlined in the on or off color. The
 * view info creates this painter and passes itself in, so the colors follow the repository item at
 * paint time. The size overrides make the switch square and the image twice as wide as it is tall.
 */
namespace EkipConnect.Modules
{
    using System.Drawing;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;

    public class UxSkinToggleObjectPainter : SkinToggleObjectPainter
    {
        private readonly UxToggleSwitchViewInfo viewInfo;
        private readonly ISkinProvider provider;

        public UxSkinToggleObjectPainter(UxToggleSwitchViewInfo viewInfo, ISkinProvider provider) 
            : base(provider)
        {
            this.viewInfo = viewInfo;
            this.provider = provider;


        }

        protected override void DrawToggleSwitchThumb(ToggleObjectInfoArgs args)
        {
            var offColor = viewInfo.OffColor;
            var onColor = viewInfo.OnColor;
            var thumbColor = viewInfo.ThumbColor;


            Pen borderPen;
            // The thumb's border takes the on color when the switch is on and the off color
            // otherwise.
            borderPen = args.IsOn ? new Pen(onColor) : new Pen(offColor);


            var skin = GetToggleSwitchThumbSkinElementInfo(args);
            using (borderPen)
            using (var thumbBrush = new SolidBrush(thumbColor))
            {
                // The square's side is the skin height minus 1, because DrawRectangle's outline
                // spans one unit more than the given size. This keeps the border inside the
                // element's height.
                args.Graphics.FillRectangle(thumbBrush, new Rectangle(skin.Bounds.Location,
                    new Size(skin.Bounds.Height - 1, skin.Bounds.Height - 1)));

                args.Graphics.DrawRectangle(borderPen, new Rectangle(skin.Bounds.Location,
                    new Size(skin.Bounds.Height - 1, skin.Bounds.Height - 1)));
            }
        }

        protected override void DrawToggleSwitch(ToggleObjectInfoArgs args)
        {
            var offColor = viewInfo.OffColor;
            var onColor = viewInfo.OnColor;

            //Off state
            var skin = GetToggleSwitchSkinElementInfo(args, DefaultBoolean.False);
            // Each state rectangle is inset 6 horizontally and 3 vertically. Example: bounds
            // (0,0,40,20) give (6,3,28,14). The on rectangle is drawn second, so it covers the off
            // one wherever they overlap.
            using (var offBrush = new SolidBrush(offColor))
                args.Graphics.FillRectangle(offBrush,
                    new Rectangle(skin.Bounds.Location.X+6, skin.Bounds.Location.Y+3, skin.Bounds.Width-12, skin.Bounds.Height-6));

            //On state
            skin = GetToggleSwitchSkinElementInfo(args, DefaultBoolean.True);
            using (var onBrush = new SolidBrush(onColor))
                args.Graphics.FillRectangle(onBrush,
                    new Rectangle(skin.Bounds.Location.X +6, skin.Bounds.Location.Y + 3, skin.Bounds.Width - 12, skin.Bounds.Height - 6));

        }


        protected override Size CalcSwitchSize(ToggleObjectInfoArgs e)
        {
            var sz = base.CalcSwitchSize(e);
            // The switch size is the base height in both directions, so a 20-high switch becomes
            // 20×20.
            return new Size(sz.Height, sz.Height);
        }

        protected override Size CalcImageSize(BaseCheckObjectInfoArgs e)
        {
            var sz = base.CalcImageSize(e);
            // The image size is twice the base height wide and one height tall; a base height of
            // 20 gives 40×20.
            return new Size(sz.Height*2, sz.Height);
        }
    }
}
