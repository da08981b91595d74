/*
 * Lays out four status segments in a table with four columns and three rows, one column per
 * segment, holding its caption, image and text in rows 0, 1 and 2; the image row takes the height
 * left between the two auto-sized label rows. Setting ViewModel binds each control one-way to a
 * property whose name joins a segment word with SegmentCaption, SegmentText or SegmentImage, for
 * example "Third" + "SegmentImage" gives ThirdSegmentImage. Whether the third column shows follows
 * OptionsView.ShowThirdSegment.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The dashboard's status widget: four segments side by side, each a caption, an image and a
    /// text bound to its view model; the third shows only when the view model's options ask.
    /// </summary>
    public class WidgetStatus : ThemedControl
    {
        /// <summary>
        /// These words form the bound property names; index i matches table column i and index i of
        /// the three control arrays, so the words must stay in this order.
        /// </summary>
        private static readonly string[] Segments = { "First", "Second", "Third", "Fourth" };

        private WidgetStatusViewModelBase _viewModel;
        private readonly TableLayoutPanel tableSegments;
        private readonly LabelControl[] _captions = new LabelControl[4];
        private readonly PictureBox[] _images = new PictureBox[4];
        private readonly LabelControl[] _texts = new LabelControl[4];

        public WidgetStatus()
        {
            tableSegments = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 3, Name = "tableSegments" };
            tableSegments.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableSegments.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableSegments.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            for (var i = 0; i < 4; i++)
            {
                // Percent columns share the width in proportion, so when the third drops to 0 the
                // other three each get 25 out of 75, which is a third of the width.
                tableSegments.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
                _captions[i] = new LabelControl { Dock = DockStyle.Fill, AutoSizeMode = LabelAutoSizeMode.Vertical };
                _captions[i].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _images[i] = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
                _texts[i] = new LabelControl { Dock = DockStyle.Fill, AutoSizeMode = LabelAutoSizeMode.Vertical };
                _texts[i].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _texts[i].Appearance.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
                tableSegments.Controls.Add(_captions[i], i, 0);
                tableSegments.Controls.Add(_images[i], i, 1);
                tableSegments.Controls.Add(_texts[i], i, 2);
            }
            Controls.Add(tableSegments);
        }

        public WidgetStatusViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // A null view model leaves the controls as they are, with their current bindings.
            if (_viewModel == null) return;

            for (var i = 0; i < 4; i++)
            {
                DataBinder.SetBinding(_captions[i], "Text", _viewModel, Segments[i] + "SegmentCaption", BindingType.OneWay);
                DataBinder.SetBinding(_texts[i], "Text", _viewModel, Segments[i] + "SegmentText", BindingType.OneWay);
                DataBinder.SetBinding(_images[i], "Image", _viewModel, Segments[i] + "SegmentImage", BindingType.OneWay);
            }
            // Any property change on the options reapplies the third column, not only a change of
            // ShowThirdSegment.
            _viewModel.OptionsView.PropertyChanged += (s, e) => showThirdSegment();
            showThirdSegment();
        }

        private void showThirdSegment()
        {
            var visible = _viewModel.OptionsView.ShowThirdSegment;
            _captions[2].Visible = _images[2].Visible = _texts[2].Visible = visible;
            // Width 0 collapses the third column so that hiding its controls leaves no gap; 25
            // restores its equal share.
            tableSegments.ColumnStyles[2].Width = visible ? 25F : 0F;
        }

        protected override void ApplyTheme(Theme theme)
        {
            for (var i = 0; i < 4; i++)
            {
                // Only the labels take the theme's text colour, and the pictures keep their
                // images.
                _captions[i].ForeColor = _texts[i].ForeColor = theme.SkinForeColor;
            }
        }
    }
}
