/*
 * Shows seven read-only text values (version, family, standard, breaker, performance level, size,
 * rating current) on one wizard page and raises TransferClick when the transfer button is pressed.
 * The caller fills the labels through the string properties, drives the progress bar through
 * Progress and ProgressVisible, and shows the result through CompletionMessage and
 * CompletionImage. Previous and Next clicks on the navigator are passed on to the base page's
 * notifications. The layout is a three-column table with ten rows: rows 0–6 hold the labels, row 7
 * the completion label, row 8 the progress bar, and row 9 both the transfer button and the
 * navigator.
 */
namespace EkipConnect.Modules.EkipUP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    using EkipConnect.Resources.Localization;

    public class PageTransfer : PageBase
    {
        #region デザイナー

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private PageNavigator pageNavigator1;
        private LabelControl labelRatingCurrent;
        private LabelControl labelPerformanceLevel;
        private LabelControl labelBreaker;
        private LabelControl labelStandard;
        private LabelControl labelFamily;
        private LabelControl labelVersion;
        private LayoutControlItem layoutVersion;
        private LayoutControlItem layoutFamily;
        private LayoutControlItem layoutStandard;
        private LayoutControlItem layoutCB;
        private LayoutControlItem layoutPerfLevel;
        private LayoutControlItem layoutRatingCurrent;
        private SimpleButton btnTransfer;
        private LayoutControlItem layoutTransfer;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private LayoutControlItem layoutProgress;
        private LayoutControlItem layoutNavigation;
        private LabelControl labelCbSize;
        private LayoutControlItem layoutSize;
        /// <summary>
        /// Created here rather than in InitializeComponent, so the designer never places it; the
        /// constructor adds it to the layout group after the designer code has run.
        /// </summary>
        private LabelControl labelCompletion = new LabelControl { Name = "labelCompletion" };

        #endregion

        /// <summary>
        /// デフォルトコンストラクタです。
        /// </summary>
        public PageTransfer()
        {
            InitializeComponent();
            // Row index 7 is the percent-sized row, so it takes whatever height is left after the
            // 25-pixel label rows and the 12- and 44-pixel rows; ColumnSpan 3 lets the message run
            // across both 75-pixel side columns.
            var layoutCompletion = layoutControlGroup1.AddItem(string.Empty, labelCompletion);
            layoutCompletion.TextVisible = false;
            layoutCompletion.OptionsTableLayoutItem.RowIndex = 7;
            layoutCompletion.OptionsTableLayoutItem.ColumnSpan = 3;

            // Must come after InitializeComponent, which creates pageNavigator1 and btnTransfer;
            // before that call both are null and subscribing would throw.
            initHandlers();
        }

        // プロパティ定義

        public override string Description
        {
            // Comes from the shared localized resources rather than from any control on the page.
            get { return SharedLocals.PredictUpParamsSummary; }
        }

        public string Version
        {
            get { return labelVersion.Text; }
            set { labelVersion.Text = value; }
        }

        public string Family
        {
            get { return labelFamily.Text; }
            set { labelFamily.Text = value; }
        }

        public string Standard
        {
            get { return labelStandard.Text; }
            set { labelStandard.Text = value; }
        }

        public string Breaker
        {
            get { return labelBreaker.Text; }
            set { labelBreaker.Text = value; }
        }

        public string PerformanceLevel
        {
            get { return labelPerformanceLevel.Text; }
            set { labelPerformanceLevel.Text = value; }
        }

        public string CbSize
        {
            get { return labelCbSize.Text; }
            set { labelCbSize.Text = value; }
        }

        public string RatingCurrent
        {
            get { return labelRatingCurrent.Text; }
            set { labelRatingCurrent.Text = value; }
        }

        /// <summary>
        /// layoutTransfer sits in the middle column of row 9 and layoutNavigation spans all three
        /// columns of the same row, so this property and NavigationVisible decide which of them
        /// shows there. The getter reads Visible while the setter writes Visibility.
        /// </summary>
        public bool TransferVisible
        {
            get { return layoutTransfer.Visible; }
            set { layoutTransfer.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        }

        public bool NavigationVisible
        {
            get { return layoutNavigation.Visible; }
            set { layoutNavigation.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        }

        public bool ProgressVisible
        {
            get { return layoutProgress.Visible; }
            set { layoutProgress.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        }

        /// <summary>
        /// Passed straight to the bar's Position; this class does no scaling, so the value must fit
        /// the bar's own range.
        /// </summary>
        public int Progress
        {
            get { return progressBarControl1.Position; }
            set { progressBarControl1.Position = value; }
        }

        /// <summary>
        /// The transfer's result, shown with its image in the free row above the transfer button.
        /// </summary>
        public string CompletionMessage
        {
            get { return labelCompletion.Text; }
            set { labelCompletion.Text = value; }
        }

        public Image CompletionImage
        {
            get { return labelCompletion.ImageOptions.Image; }
            set { labelCompletion.ImageOptions.Image = value; }
        }

        /// <summary>
        /// The navigator's Next button, which the wizard uses to close itself after the transfer.
        /// </summary>
        public bool NextVisible
        {
            get { return pageNavigator1.NextVisible; }
            set { pageNavigator1.NextVisible = value; }
        }

        // ハンドラ実装

        private void initHandlers()
        {
            // Turns the navigator's own events into the base page's Previous/Next notifications,
            // so listeners subscribe to the page rather than the inner control.
            pageNavigator1.PreviousClick += (s, e) => { risePreviousClick(); };
            pageNavigator1.NextClick += (s, e) => { riseNextClick(); };
            // With no subscriber, the null-conditional call makes a click do nothing. The sender
            // is the page, not the button.
            btnTransfer.Click += (s, e) => { TransferClick?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>転送ボタンクリック通知</summary>
        public event EventHandler TransferClick;

        protected override void ApplyTheme(Theme theme)
        {
            // The button and the progress bar are the only controls themed here; the labels keep
            // the fonts set by the designer resources.
            ThemeHelper.ApplyTheme(btnTransfer, theme, false);

            ThemeHelper.ApplyTheme(progressBarControl1, theme);
            // Set after the helper call so the theme cannot overwrite it, leaving the page
            // background visible behind the bar.
            progressBarControl1.Properties.Appearance.BackColor = Color.Transparent;
        }

        /// <summary>
        /// リソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">true の場合はマネージ リソースが破棄されます。それ以外は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization; the
            // base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageTransfer));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelCbSize = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.labelRatingCurrent = new DevExpress.XtraEditors.LabelControl();
            this.labelPerformanceLevel = new DevExpress.XtraEditors.LabelControl();
            this.labelBreaker = new DevExpress.XtraEditors.LabelControl();
            this.labelStandard = new DevExpress.XtraEditors.LabelControl();
            this.labelFamily = new DevExpress.XtraEditors.LabelControl();
            this.labelVersion = new DevExpress.XtraEditors.LabelControl();
            this.pageNavigator1 = new EkipConnect.Modules.EkipUP.PageNavigator();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFamily = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStandard = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPerfLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRatingCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTransfer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNavigation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSize = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPerfLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRatingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNavigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSize)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelCbSize);
            this.layoutControl1.Controls.Add(this.progressBarControl1);
            this.layoutControl1.Controls.Add(this.btnTransfer);
            this.layoutControl1.Controls.Add(this.labelRatingCurrent);
            this.layoutControl1.Controls.Add(this.labelPerformanceLevel);
            this.layoutControl1.Controls.Add(this.labelBreaker);
            this.layoutControl1.Controls.Add(this.labelStandard);
            this.layoutControl1.Controls.Add(this.labelFamily);
            this.layoutControl1.Controls.Add(this.labelVersion);
            this.layoutControl1.Controls.Add(this.pageNavigator1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(590, 434, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelCbSize
            // 
            resources.ApplyResources(this.labelCbSize, "labelCbSize");
            this.labelCbSize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCbSize.Appearance.Font")));
            this.labelCbSize.Appearance.Options.UseFont = true;
            this.labelCbSize.Name = "labelCbSize";
            this.labelCbSize.StyleController = this.layoutControl1;
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControl1.Properties.AutoHeight")));
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl1.StyleController = this.layoutControl1;
            // 
            // btnTransfer
            // 
            resources.ApplyResources(this.btnTransfer, "btnTransfer");
            this.btnTransfer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnTransfer.Appearance.Font")));
            this.btnTransfer.Appearance.Options.UseFont = true;
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.StyleController = this.layoutControl1;
            // 
            // labelRatingCurrent
            // 
            resources.ApplyResources(this.labelRatingCurrent, "labelRatingCurrent");
            this.labelRatingCurrent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelRatingCurrent.Appearance.Font")));
            this.labelRatingCurrent.Appearance.Options.UseFont = true;
            this.labelRatingCurrent.Name = "labelRatingCurrent";
            this.labelRatingCurrent.StyleController = this.layoutControl1;
            // 
            // labelPerformanceLevel
            // 
            resources.ApplyResources(this.labelPerformanceLevel, "labelPerformanceLevel");
            this.labelPerformanceLevel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelPerformanceLevel.Appearance.Font")));
            this.labelPerformanceLevel.Appearance.Options.UseFont = true;
            this.labelPerformanceLevel.Name = "labelPerformanceLevel";
            this.labelPerformanceLevel.StyleController = this.layoutControl1;
            // 
            // labelBreaker
            // 
            resources.ApplyResources(this.labelBreaker, "labelBreaker");
            this.labelBreaker.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelBreaker.Appearance.Font")));
            this.labelBreaker.Appearance.Options.UseFont = true;
            this.labelBreaker.Name = "labelBreaker";
            this.labelBreaker.StyleController = this.layoutControl1;
            // 
            // labelStandard
            // 
            resources.ApplyResources(this.labelStandard, "labelStandard");
            this.labelStandard.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelStandard.Appearance.Font")));
            this.labelStandard.Appearance.Options.UseFont = true;
            this.labelStandard.Name = "labelStandard";
            this.labelStandard.StyleController = this.layoutControl1;
            // 
            // labelFamily
            // 
            resources.ApplyResources(this.labelFamily, "labelFamily");
            this.labelFamily.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFamily.Appearance.Font")));
            this.labelFamily.Appearance.Options.UseFont = true;
            this.labelFamily.Name = "labelFamily";
            this.labelFamily.StyleController = this.layoutControl1;
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVersion.Appearance.Font")));
            this.labelVersion.Appearance.Options.UseFont = true;
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.StyleController = this.layoutControl1;
            // 
            // pageNavigator1
            // 
            resources.ApplyResources(this.pageNavigator1, "pageNavigator1");
            this.pageNavigator1.Name = "pageNavigator1";
            this.pageNavigator1.NextVisible = false;
            this.pageNavigator1.PreviousVisible = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutVersion,
            this.layoutFamily,
            this.layoutStandard,
            this.layoutCB,
            this.layoutPerfLevel,
            this.layoutRatingCurrent,
            this.layoutTransfer,
            this.layoutProgress,
            this.layoutNavigation,
            this.layoutSize});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition1.Width = 75;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 75;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 25;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 25;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 25;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 25;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 25;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 25;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 25;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 100;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition9.Height = 12;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition10.Height = 44;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9,
            rowDefinition10});
            this.layoutControlGroup1.Size = new System.Drawing.Size(702, 257);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutVersion
            // 
            resources.ApplyResources(this.layoutVersion, "layoutVersion");
            this.layoutVersion.Control = this.labelVersion;
            this.layoutVersion.Location = new System.Drawing.Point(0, 0);
            this.layoutVersion.MinSize = new System.Drawing.Size(98, 23);
            this.layoutVersion.Name = "layoutVersion";
            this.layoutVersion.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutVersion.Size = new System.Drawing.Size(607, 25);
            this.layoutVersion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutVersion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutVersion.TextSize = new System.Drawing.Size(134, 18);
            this.layoutVersion.TextToControlDistance = 20;
            // 
            // layoutFamily
            // 
            resources.ApplyResources(this.layoutFamily, "layoutFamily");
            this.layoutFamily.Control = this.labelFamily;
            this.layoutFamily.Location = new System.Drawing.Point(0, 25);
            this.layoutFamily.MinSize = new System.Drawing.Size(98, 23);
            this.layoutFamily.Name = "layoutFamily";
            this.layoutFamily.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutFamily.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutFamily.Size = new System.Drawing.Size(607, 25);
            this.layoutFamily.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutFamily.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutFamily.TextSize = new System.Drawing.Size(134, 18);
            this.layoutFamily.TextToControlDistance = 20;
            // 
            // layoutStandard
            // 
            resources.ApplyResources(this.layoutStandard, "layoutStandard");
            this.layoutStandard.Control = this.labelStandard;
            this.layoutStandard.Location = new System.Drawing.Point(0, 50);
            this.layoutStandard.MinSize = new System.Drawing.Size(98, 23);
            this.layoutStandard.Name = "layoutStandard";
            this.layoutStandard.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutStandard.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutStandard.Size = new System.Drawing.Size(607, 25);
            this.layoutStandard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutStandard.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutStandard.TextSize = new System.Drawing.Size(134, 18);
            this.layoutStandard.TextToControlDistance = 20;
            // 
            // layoutCB
            // 
            resources.ApplyResources(this.layoutCB, "layoutCB");
            this.layoutCB.Control = this.labelBreaker;
            this.layoutCB.Location = new System.Drawing.Point(0, 75);
            this.layoutCB.MinSize = new System.Drawing.Size(98, 23);
            this.layoutCB.Name = "layoutCB";
            this.layoutCB.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutCB.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutCB.Size = new System.Drawing.Size(607, 25);
            this.layoutCB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCB.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutCB.TextSize = new System.Drawing.Size(134, 18);
            this.layoutCB.TextToControlDistance = 20;
            // 
            // layoutPerfLevel
            // 
            resources.ApplyResources(this.layoutPerfLevel, "layoutPerfLevel");
            this.layoutPerfLevel.Control = this.labelPerformanceLevel;
            this.layoutPerfLevel.Location = new System.Drawing.Point(0, 100);
            this.layoutPerfLevel.MinSize = new System.Drawing.Size(98, 23);
            this.layoutPerfLevel.Name = "layoutPerfLevel";
            this.layoutPerfLevel.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutPerfLevel.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutPerfLevel.Size = new System.Drawing.Size(607, 25);
            this.layoutPerfLevel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutPerfLevel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutPerfLevel.TextSize = new System.Drawing.Size(134, 18);
            this.layoutPerfLevel.TextToControlDistance = 20;
            // 
            // layoutRatingCurrent
            // 
            resources.ApplyResources(this.layoutRatingCurrent, "layoutRatingCurrent");
            this.layoutRatingCurrent.Control = this.labelRatingCurrent;
            this.layoutRatingCurrent.Location = new System.Drawing.Point(0, 150);
            this.layoutRatingCurrent.MinSize = new System.Drawing.Size(98, 23);
            this.layoutRatingCurrent.Name = "layoutRatingCurrent";
            this.layoutRatingCurrent.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutRatingCurrent.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutRatingCurrent.Size = new System.Drawing.Size(607, 25);
            this.layoutRatingCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutRatingCurrent.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutRatingCurrent.TextSize = new System.Drawing.Size(134, 18);
            this.layoutRatingCurrent.TextToControlDistance = 20;
            // 
            // layoutTransfer
            // 
            resources.ApplyResources(this.layoutTransfer, "layoutTransfer");
            this.layoutTransfer.Control = this.btnTransfer;
            this.layoutTransfer.Location = new System.Drawing.Point(75, 193);
            this.layoutTransfer.MinSize = new System.Drawing.Size(93, 32);
            this.layoutTransfer.Name = "layoutTransfer";
            this.layoutTransfer.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutTransfer.OptionsTableLayoutItem.RowIndex = 9;
            this.layoutTransfer.Size = new System.Drawing.Size(532, 44);
            this.layoutTransfer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTransfer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTransfer.TextVisible = false;
            // 
            // layoutProgress
            // 
            resources.ApplyResources(this.layoutProgress, "layoutProgress");
            this.layoutProgress.Control = this.progressBarControl1;
            this.layoutProgress.Location = new System.Drawing.Point(0, 181);
            this.layoutProgress.Name = "layoutProgress";
            this.layoutProgress.OptionsTableLayoutItem.ColumnSpan = 3;
            this.layoutProgress.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutProgress.Size = new System.Drawing.Size(682, 12);
            this.layoutProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutProgress.TextVisible = false;
            // 
            // layoutNavigation
            // 
            resources.ApplyResources(this.layoutNavigation, "layoutNavigation");
            this.layoutNavigation.Control = this.pageNavigator1;
            this.layoutNavigation.Location = new System.Drawing.Point(0, 193);
            this.layoutNavigation.Name = "layoutNavigation";
            this.layoutNavigation.OptionsTableLayoutItem.ColumnSpan = 3;
            this.layoutNavigation.OptionsTableLayoutItem.RowIndex = 9;
            this.layoutNavigation.Size = new System.Drawing.Size(682, 44);
            this.layoutNavigation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutNavigation.TextVisible = false;
            // 
            // layoutSize
            // 
            resources.ApplyResources(this.layoutSize, "layoutSize");
            this.layoutSize.Control = this.labelCbSize;
            this.layoutSize.Location = new System.Drawing.Point(0, 125);
            this.layoutSize.MinSize = new System.Drawing.Size(303, 32);
            this.layoutSize.Name = "layoutSize";
            this.layoutSize.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutSize.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutSize.Size = new System.Drawing.Size(607, 25);
            this.layoutSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutSize.TextSize = new System.Drawing.Size(134, 18);
            this.layoutSize.TextToControlDistance = 20;
            // 
            // PageTransfer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PageTransfer";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPerfLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRatingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
