/*
 * Defines the settings object for the custom track bar editor and registers that editor with
 * DevExpress under one name, together with its control, view info and painter types. It holds two
 * thumb text styles, the track and range colours, and four end-label styles. UxTrackBarViewInfo
 * reads these values and passes them to the skin painter when drawing. The static constructor runs
 * the registration for this type. Assign copies every custom field from another item of the same
 * type inside a BeginUpdate/EndUpdate pair, so the changes are batched.
 */
#region Using directives
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
#endregion
namespace EkipConnect.Modules
{
    /// <summary>
    /// The attribute names RegisterUxTrackBar as the static method that registers this repository
    /// item with the editor registry.
    /// </summary>
    [UserRepositoryItem("RegisterUxTrackBar")]
    public class RepositoryItemUxTrackBar : RepositoryItemTrackBar
    {
        /// <summary>
        /// The same key is returned by EditorTypeName here, by UxTrackBar.EditorTypeName, and is
        /// used in the registration entry, so all three refer to one editor.
        /// </summary>
        public const string CustomEditName = "UxTrackBar";

        static RepositoryItemUxTrackBar()
        {
            // UxTrackBar's static constructor triggers the same registration, so it happens
            // whichever of the two types is touched first.
            RegisterUxTrackBar();
        }

        public RepositoryItemUxTrackBar() { }

        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterUxTrackBar()
        {
            Image img = null;
            // Pairs the editor name with UxTrackBar as the control, this class as its settings,
            // UxTrackBarViewInfo for layout and a single UxTrackBarPainter instance; the image is
            // null, so no icon is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(UxTrackBar), typeof(RepositoryItemUxTrackBar),
                typeof(UxTrackBarViewInfo), new UxTrackBarPainter(), true, img));
        }

        /// <summary>
        /// Text styles for the value text drawn above (top) and below (bottom) the thumb by
        /// SkinUxTrackBarObjectPainter.DrawThumb.
        /// </summary>
        private UxThumbInfo _topThumbInfo = new UxThumbInfo();
        private UxThumbInfo _bottomThumbInfo = new UxThumbInfo();

        /// <summary>
        /// Light grey for the part of the track to the right of the thumb; DrawTrackLine draws it
        /// from the thumb to the end.
        /// </summary>
        private Color _trackLineColor = Color.FromArgb(225, 225, 225);
        /// <summary>
        /// Blue for the part of the track from its start up to the thumb, which marks the selected
        /// range.
        /// </summary>
        private Color _rangeColor = Color.FromArgb(0, 150, 224);

        /// <summary>
        /// Labels drawn at the left (Min) and right (Max) ends of the track, below the line
        /// (Bottom) or above it (Top).
        /// </summary>
        private UxBoundInfo _minBottomInfo = new UxBoundInfo();
        private UxBoundInfo _maxBottomInfo = new UxBoundInfo();

        private UxBoundInfo _minTopInfo = new UxBoundInfo();
        private UxBoundInfo _maxTopInfo = new UxBoundInfo();

        /// <summary>
        /// Copies the settings of the repository item passed into the current item.
        /// </summary>
        /// <param name="item">A <see cref="RepositoryItem"/> object whose settings are copied into the current item.</param>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                // The base settings are copied first, then the thumb, colour and bound fields of
                // this class.
                base.Assign(item);
                RepositoryItemUxTrackBar source = item as RepositoryItemUxTrackBar;
                // When the source is a plain track bar item, only the base settings are copied and
                // the custom fields keep their current values.
                if (source == null) return;
                _topThumbInfo = source.TopThumbInfo;
                _bottomThumbInfo = source.BottomThumbInfo;
                _trackLineColor = source.TrackLineColor;
                _rangeColor = source.RangeColor;
                _minBottomInfo = source.MinBottomInfo;
                _maxBottomInfo = source.MaxBottomInfo;
                _minTopInfo = source.MinTopInfo;
                _maxTopInfo = source.MaxTopInfo;
            }
            finally
            {
                // Runs even if base.Assign throws, so every BeginUpdate is matched by an
                // EndUpdate.
                this.EndUpdate();
            }
        }

        /// <summary>
        /// ExpandableObjectConverter lets a property grid show the nested thumb settings as an
        /// expandable node.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public UxThumbInfo TopThumbInfo { get { return _topThumbInfo; } set { _topThumbInfo = value; } }

        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public UxThumbInfo BottomThumbInfo { get { return _bottomThumbInfo; } set { _bottomThumbInfo = value; } }

        public Color TrackLineColor { get { return _trackLineColor; } set { _trackLineColor = value; } }

        public Color RangeColor { get { return _rangeColor; } set { _rangeColor = value; } }

        /// <summary>
        /// Same expandable display for each of the four bound-label settings.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public UxBoundInfo MinBottomInfo { get { return _minBottomInfo; } set { _minBottomInfo = value; } }

        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public UxBoundInfo MaxBottomInfo { get { return _maxBottomInfo; } set { _maxBottomInfo = value; } }

        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public UxBoundInfo MinTopInfo { get { return _minTopInfo; } set { _minTopInfo = value; } }

        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public UxBoundInfo MaxTopInfo { get { return _maxTopInfo; } set { _maxTopInfo = value; } }        
    }
}
