/*
 * A user control that shows four segments side by side, each a value label (HTML text and an image
 * placed above it) over a caption label, all built by InitializeComponent in the designer half of
 * this class. Each public property passes straight through to one of these labels. The constructor
 * builds the controls and then fits the layout once. Only the third segment can be hidden, and
 * hiding or showing it refits the layout.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class StatusSegmentedControl : ThemedControl
    {
        public StatusSegmentedControl()
        {
            // This must run before initLayoutControl, since layoutControl1 is only created here.
            InitializeComponent();
            this.initLayoutControl();
        }

        #region Layout

        private void initLayoutControl()
        {
            // Resizes the layout items to their content instead of keeping the fixed sizes from
            // the designer.
            this.layoutControl1.BestFit();
        }

        #endregion

        #region Data

        /// <summary>
        /// Localizable lets the designer store a separate caption for each culture in the resource
        /// file.
        /// </summary>
        [Localizable(true)]
        public string FirstSegmentCaption
        {
            get { return this.labelFirstSegmentCaption.Text; }
            // The label is assigned only when the text differs, so setting the same value again
            // does nothing.
            set { if (this.labelFirstSegmentCaption.Text != value) { this.labelFirstSegmentCaption.Text = value; } }
        }

        [Localizable(true)]
        public string FirstSegmentText
        {
            get { return this.labelFirstSegmentValue.Text; }
            // Value labels accept HTML strings, and this first one resolves its HTML images from
            // imageCollection1 by index or by key name.
            set { if (this.labelFirstSegmentValue.Text != value) { this.labelFirstSegmentValue.Text = value; } }
        }

        public System.Drawing.Image FirstSegmentImage
        {
            get { return this.labelFirstSegmentValue.Appearance.Image; }
            // Images are compared by reference, so a different Image object with the same pixels
            // is still assigned.
            set { if (this.labelFirstSegmentValue.Appearance.Image != value) { this.labelFirstSegmentValue.Appearance.Image = value; } }
        }

        [Localizable(true)]
        public string SecondSegmentCaption
        {
            get { return this.labelSecondSegmentCaption.Text; }
            set { if (this.labelSecondSegmentCaption.Text != value) { this.labelSecondSegmentCaption.Text = value; } }
        }

        [Localizable(true)]
        public string SecondSegmentText
        {
            get { return this.labelSecondSegmentValue.Text; }
            set { if (this.labelSecondSegmentValue.Text != value) { this.labelSecondSegmentValue.Text = value; } }
        }

        public System.Drawing.Image SecondSegmentImage
        {
            get { return this.labelSecondSegmentValue.Appearance.Image; }
            set { if (this.labelSecondSegmentValue.Appearance.Image != value) { this.labelSecondSegmentValue.Appearance.Image = value; } }
        }

        [Localizable(true)]
        public string ThirdSegmentCaption
        {
            get { return this.labelThirdSegmentCaption.Text; }
            set { if (this.labelThirdSegmentCaption.Text != value) { this.labelThirdSegmentCaption.Text = value; } }
        }

        [Localizable(true)]
        public string ThirdSegmentText
        {
            get { return this.labelThirdSegmentValue.Text; }
            set { if (this.labelThirdSegmentValue.Text != value) { this.labelThirdSegmentValue.Text = value; } }
        }

        public System.Drawing.Image ThirdSegmentImage
        {
            get { return this.labelThirdSegmentValue.Appearance.Image; }
            set { if (this.labelThirdSegmentValue.Appearance.Image != value) { this.labelThirdSegmentValue.Appearance.Image = value; } }
        }
        public bool ShowThirdSegment
        {
            // Reads the group's current visibility; the setter turns the bool into a layout
            // visibility value.
            get { return this.layoutGroupThirdSegment.Visible; }
            set
            {
                if (this.ShowThirdSegment != value)
                {
                    this.layoutGroupThirdSegment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
                    // Refits so the three remaining segments share the room freed by hiding this
                    // one, or give it back when it reappears.
                    layoutControl1.BestFit();
                }
            }
        }

        [Localizable(true)]
        public string FourthSegmentCaption
        {
            get { return this.labelFourthSegmentCaption.Text; }
            set { if (this.labelFourthSegmentCaption.Text != value) { this.labelFourthSegmentCaption.Text = value; } }
        }

        [Localizable(true)]
        public string FourthSegmentText
        {
            get { return this.labelFourthSegmentValue.Text; }
            set { if (this.labelFourthSegmentValue.Text != value) { this.labelFourthSegmentValue.Text = value; } }
        }

        public System.Drawing.Image FourthSegmentImage
        {
            get { return this.labelFourthSegmentValue.Appearance.Image; }
            set { if (this.labelFourthSegmentValue.Appearance.Image != value) { this.labelFourthSegmentValue.Appearance.Image = value; } }
        }

        #endregion
    }
}
