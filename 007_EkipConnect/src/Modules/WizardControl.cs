/*
 * Shows a list of pages one at a time in a single panel, under a title and the current page's
 * description, with a close button in the corner. The four navigation methods all go through the
 * PageIndex setter. That setter calls LoadPage with the old index, so the push animation comes
 * from the right when moving forward and from the left when moving back. A close request from the
 * button or from code raises one event for the host to handle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    ///     Represents a control that helps users complete a task (via installation or data entry) that is broken down into
    ///     several steps or pages.
    /// </summary>
    [ToolboxItem(true)]
    public class WizardControl : ThemedControl
    {
        #region Events

        /// <summary>
        ///     Fires when the Close button (located in the upper right corner of the Wizard control) is clicked.
        /// </summary>
        public event EventHandler CloseClick;

        #endregion Events

        #region Fields

        /// <summary>
        /// Pages in step order. LoadPage indexes straight into this list, so adding or removing
        /// pages while one is shown does not refresh the panel.
        /// </summary>
        protected WizardPageCollection _pages = new WizardPageCollection();
        /// <summary>
        /// -1 means no page has been shown yet, so the first FirstPage or NextPage call differs
        /// from it and loads page 0.
        /// </summary>
        protected int _pageIndex = -1;

        #endregion Fields

        #region Properties

        /// <summary>
        ///     Gets or sets the wizard control's title.
        /// </summary>
        public string Title
        {
            get => labelTitle.Text;
            set => labelTitle.Text = value;
        }

        /// <summary>
        ///     Gets the collection of Wizard pages currently available within the wizard control.
        /// </summary>
        public WizardPageCollection Pages => _pages;

        /// <summary>
        ///     Gets or sets the index of the wizard page currently being displayed.
        /// </summary>
        public int PageIndex
        {
            get => _pageIndex;
            set
            {
                // Setting the current index again does nothing, so the animation is not replayed.
                // LoadPage gets the old index before it is overwritten; for example, going from 1
                // to 2 passes (2, 1) and pushes from the right.
                if (_pageIndex != value)
                {
                    LoadPage(value, _pageIndex);
                    // Stored even when LoadPage found the index out of range and left the panel
                    // empty.
                    _pageIndex = value;
                }
            }
        }

        /// <summary>
        ///     Gets or sets whether the wizard control's Close button is enabled.
        /// </summary>
        public bool CloseEnabled
        {
            get { return labelClose.Enabled; }
            set { labelClose.Enabled = value; }
        }

        #endregion Properties

        #region .ctors

        public WizardControl()
        {
            InitializeComponent();
            initLayoutControl();
        }

        #endregion .ctors

        #region Methods

        private void initLayoutControl()
        {
            layoutControl1.UseLocalBindingContext = true;
        }

        /// <summary>
        ///     Displays the specified wizard page together with its description.
        /// </summary>
        /// <param name="pageIndex">The index of the wizard page to display.</param>
        /// <param name="previousIndex">The index of the page displayed before; it sets the direction of the transition.</param>
        public void LoadPage(int pageIndex, int previousIndex = -1)
        {
            ((PushTransition) transitionManager1.Transitions[panelControl1].TransitionType).Parameters.EffectOptions =
                pageIndex > previousIndex ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;

            // StartTransition runs before the panel changes and EndTransition runs after, so the
            // swap between them is what gets animated. The cast above relies on the PushTransition
            // registered in InitializeComponent.
            transitionManager1.StartTransition(panelControl1);
            panelControl1.Controls.Clear();
            // An out-of-range index leaves the panel empty and the description unchanged, and
            // _pageIndex is not touched here.
            if (pageIndex >= 0 && pageIndex < _pages.Count)
            {
                WizardPage page = _pages[pageIndex];
                page.Dock = DockStyle.Fill;
                panelControl1.Controls.Add(page);
                labelPageDescription.Text = page.Description;
                // Set here too so that calling LoadPage directly, not through PageIndex, still
                // keeps the current index right.
                _pageIndex = pageIndex;
            }

            transitionManager1.EndTransition();
        }

        /// <summary>
        ///     Displays the next page in the wizard. If the current page is the last, this method has no effect.
        /// </summary>
        public void NextPage()
        {
            // With 3 pages at index 2, the test 3 < 3 fails and nothing happens; from -1 this
            // loads page 0.
            if (PageIndex + 1 < _pages.Count)
                PageIndex++;
        }

        /// <summary>
        ///     Displays the previous page in the wizard. If the current page is the first, this method has no effect.
        /// </summary>
        public void PreviousPage()
        {
            // Stops at 0 and never goes back to the -1 no-page state.
            if (PageIndex - 1 >= 0)
                PageIndex--;
        }

        /// <summary>
        ///     Displays the first page in the wizard.
        /// </summary>
        public void FirstPage()
        {
            PageIndex = 0;
        }

        /// <summary>
        ///     Displays the last page in the wizard.
        /// </summary>
        public void LastPage()
        {
            // With no pages this asks for -1; if no page was ever shown, that equals the current
            // index and nothing happens.
            PageIndex = _pages.Count - 1;
        }

        /// <summary>
        /// Lets code ask for a close the same way the button does. It raises CloseClick even when
        /// CloseEnabled is false, because disabling only stops the label from being clicked.
        /// </summary>
        public void ClosePage()
        {
            onCloseClick(EventArgs.Empty);
        }

        protected void onCloseClick(EventArgs e)
        {
            CloseClick?.Invoke(this, e);
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            onCloseClick(EventArgs.Empty);
        }

        #endregion Methods

        /// <summary>
        /// Paints the layout background and the close button from the theme, and gives the button
        /// the theme's Color as its hover and pressed colours. The title, the description and the
        /// pages' plain labels inherit the skin fore colour, so they read on that background.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ForeColor = theme.SkinForeColor;
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(labelClose, theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2,
                theme.Color, theme.SkinBackColor2, theme.Color);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.LabelControl labelPageDescription;
        protected DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // transitionManager1 is created without a container, and components is never assigned,
            // so the manager is disposed on its own here.
            if (disposing)
            {
                transitionManager1?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the title and close button on the top row, the description below them, and the
        /// page panel filling the rest. It also registers the push transition on the page panel
        /// that LoadPage casts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardControl));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelTitle = new DevExpress.XtraEditors.LabelControl();
            labelPageDescription = new DevExpress.XtraEditors.LabelControl();
            labelClose = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            transitionManager1 = new DevExpress.Utils.Animation.TransitionManager();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Location = new System.Drawing.Point(12, 68);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(798, 253);
            panelControl1.TabIndex = 4;
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(labelTitle);
            layoutControl1.Controls.Add(labelPageDescription);
            layoutControl1.Controls.Add(labelClose);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(252, 287, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(822, 333);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelTitle
            // 
            labelTitle.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTitle.Appearance.Options.UseFont = true;
            labelTitle.Location = new System.Drawing.Point(12, 12);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(766, 28);
            labelTitle.StyleController = layoutControl1;
            labelTitle.TabIndex = 5;
            labelTitle.Text = "Title";
            // 
            // labelPageDescription
            // 
            labelPageDescription.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelPageDescription.Appearance.Options.UseFont = true;
            labelPageDescription.Location = new System.Drawing.Point(12, 44);
            labelPageDescription.Name = "labelPageDescription";
            labelPageDescription.Size = new System.Drawing.Size(798, 20);
            labelPageDescription.StyleController = layoutControl1;
            labelPageDescription.TabIndex = 6;
            labelPageDescription.Text = "Page description";
            // 
            // labelClose
            // 
            labelClose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            labelClose.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelClose.Appearance.Image");
            labelClose.Appearance.Options.UseImage = true;
            labelClose.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelClose.Location = new System.Drawing.Point(782, 12);
            labelClose.Name = "labelClose";
            labelClose.Size = new System.Drawing.Size(28, 28);
            labelClose.StyleController = layoutControl1;
            labelClose.TabIndex = 7;
            labelClose.Click += new System.EventHandler(labelClose_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(822, 333);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panelControl1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(802, 257);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = labelTitle;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem2.MinSize = new System.Drawing.Size(55, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(770, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = labelPageDescription;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 32);
            layoutControlItem3.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItem3.MinSize = new System.Drawing.Size(122, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(802, 24);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = labelClose;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(770, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(32, 0);
            layoutControlItem4.MinSize = new System.Drawing.Size(32, 17);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(32, 32);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // transitionManager1
            // 
            transitionManager1.ShowWaitingIndicator = false;
            transition1.BarWaitingIndicatorProperties.Caption = "";
            transition1.BarWaitingIndicatorProperties.Description = "";
            transition1.Control = panelControl1;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseOut;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = "";
            transition1.LineWaitingIndicatorProperties.Description = "";
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = "";
            transition1.RingWaitingIndicatorProperties.Description = "";
            pushTransition1.Parameters.FrameCount = 200;
            pushTransition1.Parameters.FrameInterval = 10000;
            transition1.TransitionType = pushTransition1;
            transition1.WaitingIndicatorProperties.Caption = "";
            transition1.WaitingIndicatorProperties.Description = "";
            transitionManager1.Transitions.Add(transition1);
            // 
            // WizardControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "WizardControl";
            Size = new System.Drawing.Size(822, 333);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
