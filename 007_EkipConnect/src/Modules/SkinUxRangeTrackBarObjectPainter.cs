/*
 * Paints a range track bar whose two thumbs carry optional value labels above and below the track,
 * plus fixed captions at both ends. Each thumb is drawn by the base painter first, and its labels
 * are then drawn on top. Positions come from UxRangeTrackBarViewInfo, and per-label settings come
 * from UxThumbInfo. A label's text is the thumb value times Multiplier plus Offset, passed through
 * FormatString. The private helpers place each label beside its thumb, clamp it inside the bounds
 * and push it away from the other thumb's label. DrawTrackLine reuses those helpers to hide end
 * captions that a thumb label would overlap.
 */
namespace EkipConnect.Modules
{
    using System;
    using System.Drawing;
    using System.Linq;
    using DevExpress.Skins;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.ViewInfo;

    public class SkinUxRangeTrackBarObjectPainter : SkinRangeTrackBarObjectPainter
    {
        #region Constant


        /// <summary>
        /// Vertical offsets from the thumb's Y: labels above the track start 25 units above it and
        /// labels below start 10 units below it. The callout stem of a bordered top label also
        /// starts at the lower offset.
        /// </summary>
        private const int deltayTopText = -25;
        private const int deltayBottomText = 10;



        #endregion

        #region Constructor



        public SkinUxRangeTrackBarObjectPainter(ISkinProvider provider)
            : base(provider)
        {

        }




        #endregion

        #region Overrides of SkinTrackBarObjectPainter

        /// <summary>
        /// The min thumb's labels are right-aligned to the thumb. The top one can have a callout
        /// box, and the bottom one can have text and an image.
        /// </summary>
        public override void DrawMinThumb(TrackBarObjectInfoArgs e, bool bMirror)
        {
            base.DrawMinThumb(e, bMirror);

            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            var point = info.MinThumbPos;

            var infoTop = info.MinTopThumbInfo;
            var infoBottom = info.MinBottomThumbInfo;

            if (infoTop.Visible == true)
            {
                Color textColor = infoTop.TextColor;
                Font font = infoTop.Font;
                // Example: Value.Minimum 20, Multiplier 0.5, Offset 10 and FormatString "{0} V"
                // give 20 × 0.5 + 10 = 20, shown as "20 V".
                string s = string.Format(infoTop.FormatString, info.Value.Minimum * infoTop.Multiplier + infoTop.Offset);
                SizeF size = gr.MeasureString(s, font);
                PointF pointTop = getMinTopTextPoint(e);

                if (infoTop.TextVisible == true)
                {
                    if (infoTop.TextBorderVisible == true)
                    {
                        // Callout shape: a stem runs up the thumb's X from 10 units below the
                        // thumb to the label's bottom. The outline then goes left by the text
                        // width plus 6, up to the label's top and back to the stem, so the box
                        // hangs to the left of the thumb.
                        PointF[] points = new PointF[]
                        {
                            new PointF(point.X, point.Y + deltayBottomText),
                            new PointF(point.X, pointTop.Y + size.Height - 2),
                            new PointF(point.X - size.Width - 6, pointTop.Y + size.Height - 2),
                            new PointF(point.X - size.Width - 6, pointTop.Y),
                            new PointF(point.X , pointTop.Y ),
                            new PointF(point.X , pointTop.Y + size.Height - 2),
                            new PointF(point.X , pointTop.Y + size.Height - 2),
                        };

                        // The box is filled and outlined before the text is drawn, so the text
                        // stays visible on top of it.
                        using (var brush = new SolidBrush(infoTop.TextBackgroundColor))
                        using (var pen = new Pen(infoTop.TextBorderColor))
                        {
                            gr.FillPolygon(brush, points);
                            gr.DrawPolygon(pen, points);
                        }
                    }

                    using (var textBrush = new SolidBrush(textColor))
                        gr.DrawString(s, font, textBrush, pointTop);
                }

            }

            if (infoBottom.Visible == true)
            {
                Color textColor = infoBottom.TextColor;
                Font font = infoBottom.Font;
                string s = string.Format(infoBottom.FormatString, info.Value.Minimum * infoBottom.Multiplier + infoBottom.Offset);
                SizeF size = gr.MeasureString(s, font);
                // Position comes from getMinBottomTextPoint, which keeps the text inside the
                // bounds and clear of the max thumb's bottom label.
                PointF pointTop = getMinBottomTextPoint(e);

                if (infoBottom.TextVisible == true)
                {
                    using (var textBrush = new SolidBrush(textColor))
                        gr.DrawString(s, font, textBrush, pointTop);
                }
                if (infoBottom.ImageVisible == true )
                {
                    Image image = infoBottom.Image;
                    if (image != null)
                    {
                        // Image X example: thumb X 100, ThumbBounds width 12, image width 16 and
                        // ImageOffset.X 0 give 100 − 6 − 8 = 86. The image's Y is the thumb's Y
                        // plus ImageOffset.Y.
                        gr.DrawImage(ImageColorizer.GetColoredImage(infoBottom.Image, infoBottom.ImageColor),
                            new Point(point.X - info.ThumbBounds.Width / 2 - infoBottom.Image.Width / 2 + infoBottom.ImageOffset.X,
                            point.Y + infoBottom.ImageOffset.Y));
                    }
                }
            }

        }


        /// <summary>
        /// Mirror of DrawMinThumb for the max thumb: labels are left-aligned to the thumb, the
        /// callout box extends right, and the top label may also draw an image.
        /// </summary>
        public override void DrawMaxThumb(TrackBarObjectInfoArgs e, bool bMirror)
        {
            base.DrawMaxThumb(e, bMirror);

            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            Point point = info.MaxThumbPos;
            UxThumbInfo infoTop = info.MaxTopThumbInfo;
            UxThumbInfo infoBottom = info.MaxBottomThumbInfo;

            if (infoTop.Visible == true)
            {
                Color textColor = infoTop.TextColor;
                Font font = infoTop.Font;
                string s = string.Format(infoTop.FormatString, info.Value.Maximum * infoTop.Multiplier + infoTop.Offset);
                SizeF size = gr.MeasureString(s, font);
                PointF pointTop = getMaxTopTextPoint(e);



                if (infoTop.TextVisible == true)
                {
                    if (infoTop.TextBorderVisible == true)
                    {
                        // Same stem as the min callout, but the box runs right from the thumb's X
                        // by the text width plus 6.
                        PointF[] points = new PointF[]
                        {
                            new PointF(point.X, point.Y + deltayBottomText),
                            new PointF(point.X, pointTop.Y + size.Height - 2),
                            new PointF(point.X , pointTop.Y + size.Height - 2),
                            new PointF(point.X , pointTop.Y ),
                            new PointF(point.X + size.Width + 6, pointTop.Y ),
                            new PointF(point.X + size.Width + 6, pointTop.Y + size.Height - 2),
                            new PointF(point.X , pointTop.Y + size.Height - 2)
                        };

                        using (var brush = new SolidBrush(infoTop.TextBackgroundColor))
                        using (var pen = new Pen(infoTop.TextBorderColor))
                        {
                            gr.FillPolygon(brush, points);
                            gr.DrawPolygon(pen, points);
                        }
                    }

                    using (var textBrush = new SolidBrush(textColor))
                        gr.DrawString(s, font, textBrush, pointTop);
                }
                // An image is drawn only when ImageVisible is set and Image is non-null; it is
                // placed with the same offset rule as the bottom image.
                if (infoTop.ImageVisible == true && infoTop.Image != null)
                {

                    gr.DrawImage(ImageColorizer.GetColoredImage(infoTop.Image, infoTop.ImageColor),
                        new Point(point.X- info.ThumbBounds.Width / 2 -infoTop.Image.Width/2  + infoTop.ImageOffset.X,
                        point.Y + infoTop.ImageOffset.Y));
                }
            }

            if (infoBottom.Visible == true)
            {
                Color textColor = infoBottom.TextColor;
                Font font = infoBottom.Font;
                string s = string.Format(infoBottom.FormatString, info.Value.Maximum * infoBottom.Multiplier + infoBottom.Offset);
                SizeF size = gr.MeasureString(s, font);
                PointF pointBottom = getMaxBottomTextPoint(e);



                if (infoBottom.TextVisible == true)
                {
                    using (var textBrush = new SolidBrush(textColor))
                        gr.DrawString(s, font, textBrush, pointBottom);
                }
                if (infoBottom.ImageVisible == true && infoBottom.Image != null)
                {
                    gr.DrawImage(ImageColorizer.GetColoredImage(infoBottom.Image, infoBottom.ImageColor),
                        new Point(point.X - info.ThumbBounds.Width / 2 - infoBottom.Image.Width / 2 + infoBottom.ImageOffset.X,
                        point.Y + infoBottom.ImageOffset.Y));
                }
            }
        }
        /// <summary>
        /// The base track drawing is not called, so the whole track is painted here. A 5-wide line
        /// in TrackLineColor spans TrackLineRect at the min thumb's Y, and the range segment
        /// between the two thumbs is then drawn over it in RangeColor.
        /// </summary>
        public override void DrawTrackLine(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            Color trackColor = info.TrackLineColor;
            Color rangeColor = info.RangeColor;
            Point minPoint = info.MinThumbPos;
            Point maxPoint = info.MaxThumbPos;
            var p1 = new Point(info.TrackLineRect.Left, minPoint.Y);
            var p2 = new Point(info.TrackLineRect.Right, minPoint.Y);
            using (var trackPen = new Pen(trackColor, 5))
                gr.DrawLine(trackPen, p1, p2);
            using (var rangePen = new Pen(rangeColor, 5))
                gr.DrawLine(rangePen, minPoint, maxPoint);


            // End captions are drawn only when visible and either the matching thumb label is
            // hidden or that label does not reach the caption. All four captions use the min
            // thumb's Y as their baseline.
            var infoMinb = info.MinBottomInfo;
            SizeF size = gr.MeasureString(infoMinb.Text, infoMinb.Font);
            if (infoMinb.Visible == true)
            {
                // Example: Bounds.Left 0 and caption width 30. A min bottom label starting at X 25
                // fails 25 > 30, so the caption is skipped. A label starting at X 40 lets it show.
                if (info.MinBottomThumbInfo.Visible == false || getMinBottomTextPoint(e).X > info.Bounds.Left + size.Width)
                {
                    using (var textBrush = new SolidBrush(infoMinb.Color))
                        gr.DrawString(infoMinb.Text, infoMinb.Font, textBrush, new PointF(info.Bounds.Left, minPoint.Y + 5));
                }
            }

            var infoMint = info.MinTopInfo;
            size = gr.MeasureString(infoMint.Text, infoMint.Font);
            if (infoMint.Visible == true)
            {
                if (info.MinTopThumbInfo.Visible == false || getMinTopTextPoint(e).X > info.Bounds.Left + size.Width)
                {
                    using (var textBrush = new SolidBrush(infoMint.Color))
                        gr.DrawString(infoMint.Text, infoMint.Font, textBrush, new PointF(info.Bounds.Left, minPoint.Y - 20));
                }
            }

            var infoMaxb = info.MaxBottomInfo;
            size = gr.MeasureString(infoMaxb.Text, infoMaxb.Font);
            if (infoMaxb.Visible == true)
            {
                // Max captions are right-aligned at Bounds.Right minus their width. They show only
                // when the thumb label's right end, its X plus its measured width, lies left of
                // the caption's left edge.
                if (info.MaxBottomThumbInfo.Visible == false || getMaxBottomTextPoint(e).X + getMaxBottomTextSize(e).Width < info.Bounds.Right - size.Width)
                {
                    using (var textBrush = new SolidBrush(infoMaxb.Color))
                        gr.DrawString(infoMaxb.Text, infoMaxb.Font, textBrush, new PointF(info.Bounds.Right - size.Width, minPoint.Y + 5));
                }
            }

            var infoMaxt = info.MaxTopInfo;
            size = gr.MeasureString(infoMaxt.Text, infoMaxt.Font);
            if (infoMaxt.Visible == true)
            {
                if (info.MaxTopThumbInfo.Visible == false || getMaxTopTextPoint(e).X + getMaxTopTextSize(e).Width < info.Bounds.Right - size.Width)
                {
                    using (var textBrush = new SolidBrush(infoMaxt.Color))
                        gr.DrawString(infoMaxt.Text, infoMaxt.Font, textBrush, new PointF(info.Bounds.Right - size.Width, minPoint.Y - 20));
                }
            }
        }

        /// <summary>
        /// Overridden to draw nothing, so no tick points are painted on this track bar.
        /// </summary>
        public override void DrawPoints(TrackBarObjectInfoArgs e)
        {
            return;
        }
        #endregion

        #region Private functions
        /// <summary>
        /// The min label's X is the thumb's X minus the label width, clamped to [Bounds.Left,
        /// Bounds.Right − width]. Because Math.Max is applied last, Bounds.Left wins when the label
        /// is wider than the bounds. A second X is computed from the same thumb's X and the max
        /// label's width, clamped the same way.
        /// </summary>
        private PointF getMinTopTextPoint(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            Point point = info.MinThumbPos;

            UxThumbInfo infoMin = info.MinTopThumbInfo;
            UxThumbInfo infoMax = info.MaxTopThumbInfo;

            Font fontMin = infoMin.Font;
            string sMin = string.Format(infoMin.FormatString, info.Value.Minimum * infoMin.Multiplier + infoMin.Offset);
            SizeF sizeMin = gr.MeasureString(sMin, fontMin);
            PointF pointMin = new PointF
            (
                Math.Max(
                        Math.Min(point.X - sizeMin.Width, e.Bounds.Right - sizeMin.Width),
                        e.Bounds.Left
                    )
                , point.Y + deltayTopText
            );

            Font font = infoMax.Font;
            string s = string.Format(infoMax.FormatString, info.Value.Maximum * infoMax.Multiplier + infoMax.Offset);
            SizeF size = gr.MeasureString(s, font);
            PointF pointTop = new PointF
            (
                Math.Max(
                        Math.Min(point.X, e.Bounds.Right - size.Width),
                        e.Bounds.Left
                    )
                , point.Y + deltayTopText
            );

            // Only past the midpoint is the min label pushed left to end 2 units before that
            // second X. Example: bounds 0..200, thumb X 190, min width 40, max width 30 give min X
            // 150 and second X 170. Since 150 + 40 > 170, min X becomes 170 − 40 − 2 = 128.
            if (info.Value.Minimum - info.Minimum > (info.Maximum - info.Minimum) / 2 && pointMin.X + sizeMin.Width > pointTop.X)
            {
                pointMin.X = pointTop.X - sizeMin.Width - 2;
            }

            return pointMin;
        }

        /// <summary>
        /// The max label's X is the max thumb's X, clamped into the bounds. The min label's
        /// position is computed again the same way so the two can be compared.
        /// </summary>
        private PointF getMaxTopTextPoint(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            Point pointMin = info.MinThumbPos;
            Point pointMax = info.MaxThumbPos;


            UxThumbInfo infoMin = info.MinTopThumbInfo;
            UxThumbInfo infoMax = info.MaxTopThumbInfo;

            Font font = infoMin.Font;
            string s = string.Format(infoMin.FormatString, info.Value.Minimum * infoMin.Multiplier + infoMin.Offset);
            SizeF size = gr.MeasureString(s, font);
            PointF pointMinText = new PointF
            (
                Math.Max(
                        Math.Min(pointMin.X - size.Width, e.Bounds.Right - size.Width),
                        e.Bounds.Left
                    ),
                pointMin.Y + deltayTopText
            );


            Font fontMax = infoMax.Font;
            string sMax = string.Format(infoMax.FormatString, info.Value.Maximum * infoMax.Multiplier + infoMax.Offset);
            SizeF sizeMax = gr.MeasureString(sMax, fontMax);
            PointF pointMaxText = new PointF
            (
                Math.Max(
                        Math.Min(pointMax.X, e.Bounds.Right - sizeMax.Width),
                        e.Bounds.Left
                    ),
                pointMax.Y + deltayTopText
            );

            // Only when the max value lies below half the range is the max label pushed right to
            // start 2 units after the min label ends. Example: bounds 0..200, min thumb 5, max
            // thumb 20, min width 30 give min X max(−25, 0) = 0. Since 0 + 30 > 20, max X becomes
            // 32.
            if (info.Value.Maximum - info.Minimum < (info.Maximum - info.Minimum) / 2 && pointMinText.X + size.Width > pointMaxText.X)
            {
                pointMaxText.X = pointMinText.X + size.Width + 2;
            }

            return pointMaxText;
        }
        /// <summary>
        /// Same placement and midpoint rule as getMinTopTextPoint, but it uses the bottom label
        /// settings and the bottom offset.
        /// </summary>
        private PointF getMinBottomTextPoint(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            Point point = info.MinThumbPos;

            UxThumbInfo infoMin = info.MinBottomThumbInfo;
            UxThumbInfo infoMax = info.MaxBottomThumbInfo;

            Font fontMin = infoMin.Font;
            string sMin = string.Format(infoMin.FormatString, info.Value.Minimum * infoMin.Multiplier + infoMin.Offset);
            SizeF sizeMin = gr.MeasureString(sMin, fontMin);
            PointF pointMin = new PointF
            (
                Math.Max(
                        Math.Min(point.X - sizeMin.Width, e.Bounds.Right - sizeMin.Width),
                        e.Bounds.Left
                    )
                , point.Y + deltayBottomText
            );

            Font font = infoMax.Font;
            string s = string.Format(infoMax.FormatString, info.Value.Maximum * infoMax.Multiplier + infoMax.Offset);
            SizeF size = gr.MeasureString(s, font);
            PointF pointTop = new PointF
            (
                Math.Max(
                        Math.Min(point.X, e.Bounds.Right - size.Width),
                        e.Bounds.Left
                    )
                , point.Y + deltayBottomText
            );

            if (info.Value.Minimum - info.Minimum > (info.Maximum - info.Minimum) / 2 && pointMin.X + sizeMin.Width > pointTop.X)
            {
                pointMin.X = pointTop.X - sizeMin.Width - 2;
            }

            return pointMin;

        }
        /// <summary>
        /// Same placement and push-right rule as getMaxTopTextPoint, applied to the bottom labels
        /// and the bottom offset.
        /// </summary>
        private PointF getMaxBottomTextPoint(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            Graphics gr = e.Graphics;
            Point pointMin = info.MinThumbPos;
            Point pointMax = info.MaxThumbPos;


            UxThumbInfo infoMin = info.MinBottomThumbInfo;
            UxThumbInfo infoMax = info.MaxBottomThumbInfo;

            Font font = infoMin.Font;
            string s = string.Format(infoMin.FormatString, info.Value.Minimum * infoMin.Multiplier + infoMin.Offset);
            SizeF size = gr.MeasureString(s, font);
            PointF pointMinText = new PointF
            (
                Math.Max(
                        Math.Min(pointMin.X - size.Width, e.Bounds.Right - size.Width),
                        e.Bounds.Left
                    ),
                pointMin.Y + deltayBottomText
            );


            Font fontMax = infoMax.Font;
            string sMax = string.Format(infoMax.FormatString, info.Value.Maximum * infoMax.Multiplier + infoMax.Offset);
            SizeF sizeMax = gr.MeasureString(sMax, fontMax);
            PointF pointMaxText = new PointF
            (
                Math.Max(
                        Math.Min(pointMax.X, e.Bounds.Right - sizeMax.Width),
                        e.Bounds.Left
                    ),
                pointMax.Y + deltayBottomText
            );

            if (info.Value.Maximum - info.Minimum < (info.Maximum - info.Minimum) / 2 && pointMinText.X + size.Width > pointMaxText.X)
            {
                pointMaxText.X = pointMinText.X + size.Width + 2;
            }

            return pointMaxText;

        }


        /// <summary>
        /// Measures the max thumb's bottom label so DrawTrackLine can find where that label ends.
        /// </summary>
        private SizeF getMaxBottomTextSize(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            UxThumbInfo maxInfo = info.MaxBottomThumbInfo;

            Font fontMax = maxInfo.Font;
            string sMax = string.Format(maxInfo.FormatString, info.Value.Maximum * maxInfo.Multiplier + maxInfo.Offset);
            return e.Graphics.MeasureString(sMax, fontMax);
        }


        /// <summary>
        /// Measures the max thumb's top label for the same right-caption overlap test.
        /// </summary>
        private SizeF getMaxTopTextSize(TrackBarObjectInfoArgs e)
        {
            var info = e.ViewInfo as UxRangeTrackBarViewInfo;
            UxThumbInfo infoMax = info.MaxTopThumbInfo;

            Font fontMax = infoMax.Font;
            string sMax = string.Format(infoMax.FormatString, info.Value.Maximum * infoMax.Multiplier + infoMax.Offset);
            return e.Graphics.MeasureString(sMax, fontMax);
        }


        #endregion


    }
}
