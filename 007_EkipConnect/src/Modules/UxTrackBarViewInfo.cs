/*
 * Layout info for the custom track bar. It hands out a SkinUxTrackBarObjectPainter and exposes the
 * RepositoryItemUxTrackBar settings that painter reads. It also defines a rectangular thumb region
 * of 30 by 50 pixels around the thumb position.
 */
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace EkipConnect.Modules
{
    public class UxTrackBarViewInfo : TrackBarViewInfo
    {
        private readonly RepositoryItemUxTrackBar item;

        public UxTrackBarViewInfo(RepositoryItem item)
            : base(item)
        {
            // The cast leaves item null when the repository item is of another type; only the two
            // colour getters check for that.
            this.item = item as RepositoryItemUxTrackBar;
        }

        public override TrackBarObjectPainter GetTrackPainter()
        {
            // A new painter is built on each call from the current LookAndFeel, which acts as the
            // skin provider.
            return new SkinUxTrackBarObjectPainter(LookAndFeel);
        }
        public override Point[] ArrowThumbRegion { get { return base.ArrowThumbRegion; } }

        public override Point[] RectThumbRegion
        {
            get
            {
                // Width a and height b of the thumb rectangle; halved they give corner offsets of
                // ±15 and ±25 around the thumb centre.
                int a = 30;
                int b = 50;
                GetTrackPainter();
                // Lists the four corners counterclockwise from bottom-left and repeats the first
                // so the outline closes; TransformPoints places them relative to ThumbPos.
                var matrix = new[,] { { -a / 2, b / 2 }, { -a / 2, -b / 2 }, { a / 2, -b / 2 }, { a / 2, b / 2 }, { -a / 2, b / 2 } };
                var result = new Point[5];
                base.TransformPoints(matrix, result, base.ThumbPos);
                return result;
            }
        }

        public UxThumbInfo TopThumbInfo { get { return item.TopThumbInfo; } }

        public UxThumbInfo BottomThumbInfo { get { return item.BottomThumbInfo; } }

        public Color TrackLineColor 
        { 
            get 
            {
                // Returns Color.Empty instead of throwing when the settings are not of the custom
                // type.
                if (item == null)
                    return Color.Empty;
                return item.TrackLineColor; 
            } 
        }

        public Color RangeColor 
        { 
            get 
            {
                if (item == null)
                    return Color.Empty;
                return item.RangeColor;                
            }             
        }

        public UxBoundInfo MinBottomInfo { get { return item.MinBottomInfo; } }

        public UxBoundInfo MaxBottomInfo { get { return item.MaxBottomInfo; } }

        public UxBoundInfo MinTopInfo { get { return item.MinTopInfo; } }

        public UxBoundInfo MaxTopInfo { get { return item.MaxTopInfo; } }
    }
}
