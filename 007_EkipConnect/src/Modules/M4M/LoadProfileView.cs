/*
 * Shows load profile tiles from a LoadProfileViewModel as an accordion in which each element
 * expands to an area chart for one measure. Setting ViewModel wires the button, expand and
 * list-change handlers and binds the progress bar one-way to the model. Changes to the Tiles list
 * rebuild, add, remove or refresh charts. The _controls dictionary and each element's Tag are both
 * keyed by the tile's ObisMeasure, which keeps charts and elements matched. Expanding an element
 * tells the model which channel to poll.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    public class LoadProfileView : ThemedControl
    {
        /// <summary>
        /// Pixel height given to every chart's content container; the container keeps its default
        /// width.
        /// </summary>
        private const int CONTAINER_HEIGHT = 500;
        private LoadProfileViewModel _viewModel;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        /// <summary>
        /// One chart per tile key, and each key should also have an accordion element whose Tag
        /// equals it, since releaseItem removes both together and indexes this dictionary without a
        /// check.
        /// </summary>
        private Dictionary<ObisMeasure, HistoricalControl> _controls = new Dictionary<ObisMeasure, HistoricalControl>();

        public LoadProfileView()
        {
            InitializeComponent();
        }

        public LoadProfileViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Every non-null assignment runs bindView, which subscribes handlers and sets
                // bindings on that model; a null model is stored but nothing is bound.
                _viewModel = value;
                onSetViewModel();
            }
        }

        public int Progress
        {
            get
            {
                return progressBarControl1.Position;
            }

            set
            {
                progressBarControl1.Position = value;
            }
        }

        public bool ProgressVisible
        {
            get { return layoutItemProgress.Visible; }
            set
            {
                // Visibility is written only when it differs from the requested state, so a
                // repeated binding update with the same value leaves the layout alone.
                if (layoutItemProgress.Visibility != LayoutVisibilityConvertor.FromBoolean(value))
                    layoutItemProgress.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            // Only the button whose Tag text is "btnTagDownload" starts a history download; the
            // null-conditional makes an untagged button compare false instead of throwing.
            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                if (e.Button.Properties.Tag?.ToString() == "btnTagDownload")
                {
                    _viewModel.DownloadHistory();
                }
            };
            // Expanding an element whose Tag matches a tile selects that key for polling;
            // collapsing any element, or expanding one with no matching tile, resets the channel
            // to Unknown.
            accordionControl1.ExpandStateChanged += (s, e) =>
            {
                // The unboxing cast relies on every element carrying an ObisMeasure Tag, which
                // addItem sets.
                var tile = ViewModel.Tiles.FirstOrDefault(t => t.Key == (ObisMeasure)e.Element.Tag);
                if (e.Element.Expanded && tile != null)
                {
                    ViewModel.ChannelToPoll = tile.Key;
                    return;
                }
                ViewModel.ChannelToPoll = ObisMeasure.Unknown;
            };
            layoutControl2.UseLocalBindingContext = true;

            // Reset rebuilds everything, ItemAdded builds the chart for the tile at NewIndex,
            // ItemDeleted prunes charts by key, and ItemChanged refreshes text and chart data in
            // place.
            _viewModel.Tiles.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.Reset)
                    populateItems();
                else if (e.ListChangedType == ListChangedType.ItemAdded)
                    addItem(ViewModel.Tiles[e.NewIndex]);
                else if (e.ListChangedType == ListChangedType.ItemDeleted)
                    removeItem(e.OldIndex);
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    updateItem(_viewModel.Tiles[e.NewIndex]);
                }
            };
            // One-way: the progress bar follows the model's Progress and ProgressVisible, never
            // the reverse.
            DataBinder.SetBinding(this, nameof(Progress), _viewModel, nameof(Progress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(ProgressVisible), _viewModel, nameof(ProgressVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void populateItems()
        {
            // Keys are copied with ToList because releaseItem removes entries from _controls while
            // the loop runs.
            foreach (var key in _controls.Keys.ToList())
                releaseItem(key);
            // Clearing after the releases also drops any container or element that had no entry in
            // _controls.
            accordionControl1.Controls.Clear();
            accordionControl1.Elements.Clear();
            _controls.Clear();
            foreach (var item in _viewModel.Tiles)
            {
                addItem(item);
            }
        }

        private void addItem(LoadProfileTile tile)
        {
            // A tile without a caption gets no element and no chart, so later updates for it find
            // nothing to change.
            if (tile.Caption == null) return;
            // An existing chart for the same key is released first; otherwise the dictionary Add
            // would throw on the duplicate key.
            if (_controls.ContainsKey(tile.Key))
            {
                releaseItem(tile.Key);
            }
            var chartControl = new HistoricalControl() { Dock = DockStyle.Fill, ViewType = ViewType.Area };

            // While ProgressVisible is true an empty chart reads "Loading..."; otherwise it shows
            // the no-data text.
            DataBinder.SetBinding(chartControl, nameof(chartControl.EmptyChartText), _viewModel, nameof(_viewModel.ProgressVisible), BindingType.OneWay,
                x => ((bool)x ? SharedLocals.Loading + "..." : SharedLocals.NoDataToDisplay), null, DataSourceUpdateMode.OnPropertyChanged);
            setProperties(chartControl, tile);
            _controls.Add(tile.Key, chartControl);

            var container = new AccordionContentContainer();
            var width = container.Size.Width;
            container.Size = new System.Drawing.Size(width, CONTAINER_HEIGHT);
            container.Controls.Add(chartControl);
            // Name holds the caption for updateItem's lookup, and Tag holds the key for the expand
            // handler and releaseItem.
            var element = accordionControl1.Elements.Add();
            element.Name = tile.Caption;
            element.ContentContainer = container;
            element.Style = ElementStyle.Item;
            element.Tag = tile.Key;
            element.Appearance.Normal.Font = element.Appearance.Hovered.Font = element.Appearance.Pressed.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            element.Text = $"<size=12>{tile.Caption}</size><br><size=12><color=#444444>{tile.Summary}</color></size>";
            accordionControl1.Controls.Add(container);
            // The theme is reapplied so the new element matches the current theme.
            ThemeHelper.ApplyTheme(accordionControl1, ThemeManager.Theme, true);
        }

        private void removeItem(int itemIndex)
        {
            // Charts whose key is no longer among the tiles are removed with their elements.
            foreach (var key in _controls.Keys.Where(k => !_viewModel.Tiles.Any(t => t.Key == k)).ToList())
                releaseItem(key);
        }

        private void releaseItem(ObisMeasure key)
        {
            // Matching elements are copied before removal so the Elements collection is not
            // changed while it is enumerated.
            foreach (var element in accordionControl1.Elements.Where(e => Equals(e.Tag, key)).ToList())
                accordionControl1.Elements.Remove(element);
            var chartControl = _controls[key];
            // The parent container is captured before the chart is disposed, because disposing
            // detaches a control from its parent.
            var container = chartControl.Parent;
            chartControl.DataBindings.Clear();
            chartControl.Dispose();
            container?.Dispose();
            _controls.Remove(key);
        }

        private void updateItem(LoadProfileTile tile)
        {
            // The element is found by caption, so if a tile's caption changed since addItem its
            // element text stays as it was, while its chart data is still refreshed below.
            if (accordionControl1.Elements.Any(e => e.Name == tile.Caption))
            {
                var item = accordionControl1.Elements[tile.Caption];
                item.Style = ElementStyle.Item;
                item.Name = tile.Caption;
                item.Tag = tile.Key;
                item.Text = $"<size=12><b>{tile.Caption}</b></size><br><size=10>{tile.Summary}</size>";
            }
            if (_controls.ContainsKey(tile.Key))
            {
                setProperties(_controls[tile.Key], tile);
            }
        }

        /// <summary>
        /// Only point data and unit are copied; chart type and docking stay as addItem set them.
        /// </summary>
        private void setProperties(HistoricalControl control, LoadProfileTile tile)
        {
            control.Points = tile.Points;
            control.Unit = tile.Unit;
        }

        /// <summary>
        /// The button panel and the progress bar also get the theme's skin back colour set directly
        /// after the helper runs.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(accordionControl1, theme, true);
            ThemeHelper.ApplyTheme(windowsUIButtonPanel2, theme);
            windowsUIButtonPanel2.BackColor = theme.SkinBackColor;
            ThemeHelper.ApplyTheme(progressBarControl1, theme);
            progressBarControl1.BackColor = theme.SkinBackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Table layout with one full-width column: row 0 (48 px) holds the button panel, row 2 (10
        /// px) the progress bar, and row 4 takes the remaining height for the accordion; rows 1 and
        /// 3 are 10 px spacers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadProfileView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.progressBarControl1);
            this.layoutControl2.Controls.Add(this.windowsUIButtonPanel2);
            this.layoutControl2.Controls.Add(this.accordionControl1);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(760, 224, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup10;
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EndColor = System.Drawing.Color.Empty;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl1.Properties.StartColor = System.Drawing.Color.Empty;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.StyleController = this.layoutControl2;
            // 
            // windowsUIButtonPanel2
            // 
            this.windowsUIButtonPanel2.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel2.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel2.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Pressed.Options.UseFont = true;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.BeforeText;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons2"))), resources.GetString("windowsUIButtonPanel2.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons9"))), resources.GetString("windowsUIButtonPanel2.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons12"))))});
            this.windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel2, "windowsUIButtonPanel2");
            this.windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.UseButtonBackgroundImages = false;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem14,
            this.layoutItemProgress});
            this.layoutControlGroup10.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup10.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup10.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 48D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 10D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 10D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 10D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup10.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5});
            this.layoutControlGroup10.Size = new System.Drawing.Size(894, 705);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.accordionControl1;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem18.Size = new System.Drawing.Size(874, 607);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.windowsUIButtonPanel2;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(4, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(874, 48);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutItemProgress
            // 
            this.layoutItemProgress.Control = this.progressBarControl1;
            this.layoutItemProgress.Location = new System.Drawing.Point(0, 58);
            this.layoutItemProgress.Name = "layoutItemProgress";
            this.layoutItemProgress.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutItemProgress.Size = new System.Drawing.Size(874, 10);
            this.layoutItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProgress.TextVisible = false;
            // 
            // LoadProfileView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "LoadProfileView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
