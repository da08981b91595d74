/*
 * Adds a DevExpress range track bar editor whose top and bottom scales each read the same tick
 * range through their own thumb settings. The repository item holds the thumb, bound and color
 * settings. The control turns its tick range into Top and Bottom value pairs through those thumb
 * settings. The view info passes the item's settings to a skin painter. The editor is registered
 * under one name from the static constructors of both the repository item and the control, so it
 * is registered before either type is first used.
 */
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The attribute names the static method below, which registers this repository item with the
    /// editor registry.
    /// </summary>
    [UserRepositoryItem("RegisterUxRangeTrackBar")]
    public class RepositoryItemUxRangeTrackBar : RepositoryItemRangeTrackBar
    {
        /// <summary>
        /// Shared by the repository item and the control as their EditorTypeName and as the name
        /// the editor is registered under.
        /// </summary>
        public const string CustomEditName = "UxRangeTrackBar";

        /// <summary>
        /// Runs once, before this type is first used, so the editor is registered before any
        /// instance exists.
        /// </summary>
        static RepositoryItemUxRangeTrackBar()
        {
            RegisterUxRangeTrackBar();
        }
        /// <summary>
        /// Each of the four thumbs (min or max, top or bottom) has its own info object; the top and
        /// bottom ones convert the same ticks into two different value scales.
        /// </summary>
        private UxThumbInfo _minTopThumbInfo = new UxThumbInfo();
        private UxThumbInfo _minBottomThumbInfo = new UxThumbInfo();
        private UxThumbInfo _maxTopThumbInfo = new UxThumbInfo();
        private UxThumbInfo _maxBottomThumbInfo = new UxThumbInfo();
        private Color _trackLineColor = Color.FromArgb(225, 225, 225);
        private Color _rangeColor = Color.FromArgb(0, 150, 224);
        private UxBoundInfo _minBottomInfo = new UxBoundInfo();
        private UxBoundInfo _maxBottomInfo = new UxBoundInfo();
        private UxBoundInfo _minTopInfo = new UxBoundInfo();
        private UxBoundInfo _maxTopInfo = new UxBoundInfo();

        public RepositoryItemUxRangeTrackBar() { }

        public override string EditorTypeName { get { return CustomEditName; } }


        /// <summary>
        /// Binds the editor name to the control, repository item, view info and painter types, with
        /// no image.
        /// </summary>
        public static void RegisterUxRangeTrackBar()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(UxRangeTrackBar),
                typeof(RepositoryItemUxRangeTrackBar), typeof(UxRangeTrackBarViewInfo),
                new UxRangeTrackBarPainter(), true, img));
        }

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the copy so that settings changes are batched. The
        /// finally block still runs EndUpdate when the method returns early because the source is a
        /// plain RepositoryItem, which keeps only the base settings.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemUxRangeTrackBar source = item as RepositoryItemUxRangeTrackBar;
                if (source == null) return;
                _minTopThumbInfo = source.MinTopThumbInfo;
                _minBottomThumbInfo = source.MinBottomThumbInfo;
                _maxTopThumbInfo = source.MaxTopThumbInfo;
                _maxBottomThumbInfo = source.MaxBottomThumbInfo;
                _trackLineColor = source.TrackLineColor;
                _rangeColor = source.RangeColor;
                _minBottomInfo = source.MinBottomInfo;
                _maxBottomInfo = source.MaxBottomInfo;
                _minTopInfo = source.MinTopInfo;
                _maxTopInfo = source.MaxTopInfo;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// ExpandableObjectConverter lets the property grid expand the nested thumb settings in
        /// place.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxThumbInfo MinTopThumbInfo { get { return _minTopThumbInfo; } set { _minTopThumbInfo = value; } }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxThumbInfo MinBottomThumbInfo { get { return _minBottomThumbInfo; } set { _minBottomThumbInfo = value; } }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxThumbInfo MaxTopThumbInfo { get { return _maxTopThumbInfo; } set { _maxTopThumbInfo = value; } }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxThumbInfo MaxBottomThumbInfo { get { return _maxBottomThumbInfo; } set { _maxBottomThumbInfo = value; } }
        public Color TrackLineColor { get { return _trackLineColor; } set { _trackLineColor = value; } }
        public Color RangeColor { get { return _rangeColor; } set { _rangeColor = value; } }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxBoundInfo MinBottomInfo { get { return _minBottomInfo; } set { _minBottomInfo = value; } }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxBoundInfo MaxBottomInfo { get { return _maxBottomInfo; } set { _maxBottomInfo = value; } }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxBoundInfo MinTopInfo { get { return _minTopInfo; } set { _minTopInfo = value; } }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public UxBoundInfo MaxTopInfo { get { return _maxTopInfo; } set { _maxTopInfo = value; } }

    }

    [ToolboxItem(true)]
    public class UxRangeTrackBar : RangeTrackBarControl, IXtraResizableControl
    {
        /// <summary>
        /// Key into the control's Events list for handlers attached through
        /// IXtraResizableControl.Changed.
        /// </summary>
        private static readonly object layoutInfoChanged = new object();
        public event EventHandler TopEditValueChanged;
        public event EventHandler BottomEditValueChanged;

        static UxRangeTrackBar()
        {
            RepositoryItemUxRangeTrackBar.RegisterUxRangeTrackBar();
        }

        /// <summary>
        /// Both events come from ValueChanged, so every range change raises TopEditValueChanged and
        /// then BottomEditValueChanged. Top and bottom are two readings of one Value, not separate
        /// ranges.
        /// </summary>
        public UxRangeTrackBar()
        {
            Properties.TickStyle = TickStyle.Both;

            ValueChanged += (s, e) =>
            {
                TopEditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            ValueChanged += (s, e) =>
            {
                BottomEditValueChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemUxRangeTrackBar Properties { get { return base.Properties as RepositoryItemUxRangeTrackBar; } }

        /// <summary>
        /// Math.Sign moves a thumb one tick per wheel event, whatever the delta size: a delta of
        /// 120 gives +1 and -240 gives -1. With Shift held the maximum thumb moves, otherwise the
        /// minimum. The base handler is not called.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (ModifierKeys == Keys.Shift) { 
                Value = new TrackBarRange(Value.Minimum, Value.Maximum + Math.Sign(e.Delta));
            }
            else
            {
                Value = new TrackBarRange(Value.Minimum + Math.Sign(e.Delta), Value.Maximum);
            }
        }

        bool IXtraResizableControl.IsCaptionVisible { get { return true; } }
        /// <summary>
        /// Min and max sizes share the same height from CalcMinHeight, which fixes the control's
        /// height in a layout; the width is 0 in both.
        /// </summary>
        Size IXtraResizableControl.MinSize { get { return new Size(0,CalcMinHeight()); } }
        Size IXtraResizableControl.MaxSize { get { return new Size(0,CalcMinHeight()); } }
        event EventHandler IXtraResizableControl.Changed { add { Events.AddHandler(layoutInfoChanged, value); } remove { Events.RemoveHandler(layoutInfoChanged, value); } }
        /// <summary>
        /// Invokes the handlers attached through the explicit Changed event by reading them from
        /// the same Events key.
        /// </summary>
        protected void RaiseChanged() { EventHandler h = (EventHandler)Events[layoutInfoChanged]; if (h != null) h(this, EventArgs.Empty); }


        /// <summary>
        /// The minimum tick is converted with MinTopThumbInfo and the maximum tick with
        /// MaxTopThumbInfo. The setter does the reverse, so setting this also changes
        /// BottomEditValue.
        /// </summary>
        public EkipConnect.Pair<double> TopEditValue
        {
            get { return new EkipConnect.Pair<double>((double)Properties.MinTopThumbInfo.Tick2EditValue(Value.Minimum), (double)Properties.MaxTopThumbInfo.Tick2EditValue(Value.Maximum)); }
            set
            {
                Value = new TrackBarRange(Properties.MinTopThumbInfo.EditValue2Tick(value.First), Properties.MaxTopThumbInfo.EditValue2Tick(value.Second));
            }
        }

        /// <summary>
        /// Same as TopEditValue but uses the bottom thumb settings on the same Value, so a single
        /// range gives two value pairs.
        /// </summary>
        public EkipConnect.Pair<double> BottomEditValue
        {
            get { return new EkipConnect.Pair<double>((double)Properties.MinBottomThumbInfo.Tick2EditValue(Value.Minimum), (double)Properties.MaxBottomThumbInfo.Tick2EditValue(Value.Maximum)); }
            set
            {
                Value = new TrackBarRange(Properties.MinBottomThumbInfo.EditValue2Tick(value.First), Properties.MaxBottomThumbInfo.EditValue2Tick(value.Second));
            }
        }


        public override string EditorTypeName { get { return RepositoryItemUxRangeTrackBar.CustomEditName; } }

    }

    public class UxRangeTrackBarViewInfo : RangeTrackBarViewInfo
    {
        /// <summary>
        /// Null when the view info was built for a repository item of another type.
        /// </summary>
        private readonly RepositoryItemUxRangeTrackBar item;

        public UxRangeTrackBarViewInfo(RepositoryItem item) : base(item)
        {
            this.item = item as RepositoryItemUxRangeTrackBar;

        }
        /// <summary>
        /// Returns a new skin painter on each call, built from the current LookAndFeel.
        /// </summary>
        public override TrackBarObjectPainter GetTrackPainter()
        {
            return new SkinUxRangeTrackBarObjectPainter(LookAndFeel);
        }

        /// <summary>
        /// These getters, and those for the bound infos and limits below, read from item with no
        /// null check, unlike the two color getters.
        /// </summary>
        public UxThumbInfo MinTopThumbInfo { get { return item.MinTopThumbInfo; } }
        public UxThumbInfo MinBottomThumbInfo { get { return item.MinBottomThumbInfo; } }
        public UxThumbInfo MaxTopThumbInfo { get { return item.MaxTopThumbInfo; } }
        public UxThumbInfo MaxBottomThumbInfo { get { return item.MaxBottomThumbInfo; } }

        /// <summary>
        /// Returns Color.Empty when item is null, so painting can go on without the custom
        /// settings.
        /// </summary>
        public Color TrackLineColor
        {
            get
            {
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
        public int Minimum { get { return item.Minimum; } }
        public int Maximum { get { return item.Maximum; } }
    }

    /// <summary>
    /// Adds nothing to the base painter. It exists as the painter type given when the editor is
    /// registered.
    /// </summary>
    public class UxRangeTrackBarPainter : RangeTrackBarPainter
    {
        public UxRangeTrackBarPainter() { }
    }

}
