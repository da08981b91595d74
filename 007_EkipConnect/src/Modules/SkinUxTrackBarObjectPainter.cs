/*
 * Draws the custom track bar on top of the skin painter. It swaps in a calculator with a fixed
 * thumb size, paints the track as two 5-pixel segments split at the thumb, writes value text above
 * and below the thumb, and places optional labels at both ends. Tick points and standard labels
 * are suppressed by empty overrides. Every style comes through UxTrackBarViewInfo, so e.ViewInfo
 * must be of that type; otherwise the casts yield null.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace EkipConnect.Modules
{
    public class SkinUxTrackBarObjectPainter : SkinTrackBarObjectPainter
    {
        public SkinUxTrackBarObjectPainter(DevExpress.Skins.ISkinProvider provider) : base(provider) { }

        /// <summary>
        /// The returned calculator replaces the skin's thumb size and offset with fixed values.
        /// </summary>
        protected override TrackBarInfoCalculator GetCalculator(TrackBarViewInfo viewInfo)
        {
            return new UxTrackBarSkinInfoCalculator(viewInfo, this);
        }

        /// <summary>
        /// Vertical offsets from the thumb position: top text starts 25 pixels above it, and bottom
        /// text starts 10 pixels below it.
        /// </summary>
        private const int deltayTopText = -25;
        private const int deltayBottomText = 10;

        public override void DrawThumb(TrackBarObjectInfoArgs e)
        {
            // The skin thumb is painted first, so the callout and text drawn below appear over it.
            base.DrawThumb(e);
            var viewInfo = e.ViewInfo as UxTrackBarViewInfo;
            Graphics g = e.Graphics;
            Point p = viewInfo.ThumbPos;
            if (viewInfo.TopThumbInfo.Visible)
            {
                Color c = viewInfo.TopThumbInfo.TextColor;
                Font f = viewInfo.TopThumbInfo.Font;
                // The text is the current integer tick Value converted by the thumb's own
                // Tick2Text.
                string s = viewInfo.TopThumbInfo.Tick2Text(viewInfo.Value);
                var sz = g.MeasureString(s, f);
                // Centres the text on the thumb, then clamps it into the bounds; the Math.Max with
                // Left is applied last, so it wins when the text is wider than the bounds.
                // Example: bounds 0..200, thumb X 195, text width 40 gives min(175, 160) = 160,
                // then max(160, 0) = 160, so the text ends exactly at 200.
                var point = new PointF(
                   Math.Max(Math.Min(p.X - sz.Width / 2, e.Bounds.Right - sz.Width), e.Bounds.Left),
                   p.Y + deltayTopText);
                if (viewInfo.TopThumbInfo.TextBorderVisible)
                {
                    // The callout outline starts 10 pixels below the thumb, rises to the text's
                    // lower edge, then traces a box 6 pixels wider than the text on each side,
                    // centred on the thumb X, and returns to the centre.
                    var ps = new[]{new PointF(p.X, p.Y+deltayBottomText),
                        new PointF(p.X, point.Y+sz.Height-2),
                        new PointF(p.X-sz.Width/2-6, point.Y+sz.Height-2),
                        new PointF(p.X-sz.Width/2-6, point.Y),
                        new PointF(p.X+sz.Width/2+6, point.Y),
                        new PointF(p.X+sz.Width/2+6, point.Y+sz.Height-2),
                        new PointF(p.X, point.Y+sz.Height-2)
                    };
                    // The fill is drawn before the outline so the border stays visible over the
                    // background.
                    using (var bgBrush = new SolidBrush(viewInfo.TopThumbInfo.TextBackgroundColor))
                        g.FillPolygon(bgBrush, ps);
                    using (var borderPen = new Pen(viewInfo.TopThumbInfo.TextBorderColor))
                        g.DrawPolygon(borderPen, ps);
                }
                using (var textBrush = new SolidBrush(c))
                    g.DrawString(s, f, textBrush, point);
            }
            if (viewInfo.BottomThumbInfo.Visible)
            {
                Color c = viewInfo.BottomThumbInfo.TextColor;
                Font f = viewInfo.BottomThumbInfo.Font;
                string s = viewInfo.BottomThumbInfo.Tick2Text(viewInfo.Value);
                // The bottom text uses the same horizontal clamping as the top text but has no
                // callout box.
                var sz = g.MeasureString(s, f);
                var point = new PointF(
                    Math.Max(Math.Min(p.X - sz.Width / 2, e.Bounds.Right - sz.Width), e.Bounds.Left),
                    p.Y + deltayBottomText);
                using (var textBrush = new SolidBrush(c))
                    g.DrawString(s, f, textBrush, point);
            }
        }

        protected override void DrawSkinThumb(TrackBarObjectInfoArgs e)
        {
            base.DrawSkinThumb(e);
        }

        /// <summary>
        /// Left empty so the base tick points are never drawn.
        /// </summary>
        public override void DrawPoints(TrackBarObjectInfoArgs e)
        {
            return;
        }

        /// <summary>
        /// Left empty so the base labels are never drawn; the end labels come from DrawTrackLine
        /// instead.
        /// </summary>
        protected override void DrawLabels(TrackBarObjectInfoArgs e)
        {
            return;
        }

        public override void DrawTrackLine(TrackBarObjectInfoArgs e)
        {
            var viewInfo = e.ViewInfo as UxTrackBarViewInfo;
            Graphics g = e.Graphics;
            Color lightcolor = viewInfo.TrackLineColor;
            Color darkcolor = viewInfo.RangeColor;

            // The line is inset 2 pixels from each end of the content rectangle and drawn at the
            // thumb's height.
            Point start = new Point(e.ViewInfo.TrackLineContentRect.Left + 2, e.ViewInfo.ThumbPos.Y);
            Point end = new Point(e.ViewInfo.TrackLineContentRect.Right - 2, e.ViewInfo.ThumbPos.Y);
            Point mid = new Point(e.ViewInfo.ThumbPos.X, e.ViewInfo.ThumbPos.Y);

            // The range colour runs from the start to the thumb and the track colour from the
            // thumb to the end, each 5 pixels wide.
            using (var darkPen = new Pen(darkcolor, 5))
                g.DrawLine(darkPen, start, mid);
            using (var lightPen = new Pen(lightcolor, 5))
                g.DrawLine(lightPen, mid, end);

            var ubMinBottomInfo = viewInfo.MinBottomInfo;
            // Measured even when hidden; the size is used only for the overlap test and the right
            // alignment of the label.
            var texSize = g.MeasureString(ubMinBottomInfo.Text, ubMinBottomInfo.Font);
            if (ubMinBottomInfo.Visible)
            {
                // The label is skipped only when the same side's thumb text is visible and the
                // thumb is too close to the left. Example: label width 30 means the thumb X must
                // exceed 45 for the label to be drawn.
                if (!viewInfo.BottomThumbInfo.Visible ||
                    mid.X > texSize.Width + 15)
                    using (var labelBrush = new SolidBrush(ubMinBottomInfo.Color))
                    g.DrawString(ubMinBottomInfo.Text, ubMinBottomInfo.Font,
                        labelBrush,
                        new PointF(viewInfo.Bounds.Left, mid.Y + 5));
            }

            var ubMinTopInfo = viewInfo.MinTopInfo;
            texSize = g.MeasureString(ubMinTopInfo.Text, ubMinTopInfo.Font);
            if (ubMinTopInfo.Visible)
            {
                // The top label uses the same overlap rule and is drawn 15 pixels above the line.
                if (!viewInfo.TopThumbInfo.Visible ||
                 mid.X > texSize.Width + 15)
                    using (var labelBrush = new SolidBrush(ubMinTopInfo.Color))
                    g.DrawString(ubMinTopInfo.Text, ubMinTopInfo.Font,
                        labelBrush,
                        new PointF(viewInfo.Bounds.Left, mid.Y - 15));
            }

            var ubMaxBottomInfo = viewInfo.MaxBottomInfo;
            texSize = g.MeasureString(ubMaxBottomInfo.Text, ubMaxBottomInfo.Font);
            if (ubMaxBottomInfo.Visible)
            {
                // Mirrors the left-hand rule. Example: bounds right 200 and label width 30 mean
                // the thumb X must be below 155 for the label to be drawn.
                if (!viewInfo.BottomThumbInfo.Visible ||
                 mid.X < viewInfo.Bounds.Right - texSize.Width - 15)
                    using (var labelBrush = new SolidBrush(ubMaxBottomInfo.Color))
                    g.DrawString(ubMaxBottomInfo.Text, ubMaxBottomInfo.Font,
                        labelBrush,
                        new PointF(viewInfo.Bounds.Right - texSize.Width, mid.Y + 5));
                }

            var ubMaxTopInfo = viewInfo.MaxTopInfo;
            texSize = g.MeasureString(ubMaxTopInfo.Text, ubMaxTopInfo.Font);
            if (ubMaxTopInfo.Visible)
            {
                if (!viewInfo.TopThumbInfo.Visible ||
                    mid.X < viewInfo.Bounds.Right - texSize.Width - 15)
                    using (var labelBrush = new SolidBrush(ubMaxTopInfo.Color))
                    g.DrawString(ubMaxTopInfo.Text, ubMaxTopInfo.Font,
                        labelBrush,
                        new PointF(viewInfo.Bounds.Right - texSize.Width, mid.Y - 15));
            }
        }
    }
}
