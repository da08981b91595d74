/*
 * A DevExpress TileBar that marks the selected tile by drawing a colorized strip image as that
 * tile's background. Any change of selection, strip color or strip alignment reruns update. update
 * clears every tile's background image, then paints the strip on the selected tile. As a result,
 * at most one tile shows the strip at a time.
 */
namespace EkipConnect.Modules
{
    using Helpers;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars.Navigation;

    [ToolboxItem(true)]
    public class StripTileBar : TileBar
    {
        private IContainer components;
        /// <summary>
        /// Default strip color, in effect until StripColor is set.
        /// </summary>
        private Color _stripColor = Color.FromArgb(98, 197, 255);
        /// <summary>
        /// Holds the enum's default value until StripAlignment is set.
        /// </summary>
        private TileItemContentAlignment _stripAlignment;
        /// <summary>
        /// Loaded from resources on each access; update reads it once per call, and only when a
        /// tile is selected.
        /// </summary>
        private Image stripImage
        {
            get
            {
                return ImageHelper.GetImageFromResources("Controls.StripTileBar.StripImage.png");
            }
        }

        public StripTileBar()
        {
            InitializeComponent();
            // Wired here so the strip follows the selection without callers invoking update
            // themselves.
            SelectedItemChanged += new TileItemClickEventHandler(this.StripTileBar_SelectedItemChanged);
        }

        public Color StripColor
        {
            get
            {
                return _stripColor;
            }
            set
            {
                _stripColor = value;
                update();
            }
        }

        public TileItemContentAlignment StripAlignment
        {
            get
            {
                return _stripAlignment;
            }
            set
            {
                _stripAlignment = value;
                update();
            }
        }

        private void StripTileBar_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            update();
        }

        /// <summary>
        /// Every item in every group must be a TileBarItem, or the cast in the clearing loop
        /// throws.
        /// </summary>
        private void update()
        {
            // Clears every tile first so the strip leaves the previously selected one. All groups
            // are covered.
            foreach (TileGroup group in Groups)
            foreach (var item in group.Items)
            {
                ((TileBarItem)item).BackgroundImage = null;
            }

            // With no selection the bar ends up with no strip at all, since the loop above cleared
            // every tile.
            if (SelectedItem != null)
            {
                SelectedItem.BackgroundImageScaleMode = TileItemImageScaleMode.ZoomOutside;
                SelectedItem.BackgroundImageAlignment = _stripAlignment;
                // The strip image is tinted with the current StripColor through ImageColorizer on
                // every update.
                SelectedItem.BackgroundImage = ImageColorizer.GetColoredImage(stripImage, StripColor);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only on explicit
        /// disposal, then the base class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; nothing is added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
