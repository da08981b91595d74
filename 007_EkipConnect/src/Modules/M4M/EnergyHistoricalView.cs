/*
 * Shows a view model's historical energy tiles as an accordion of expandable chart panels, with
 * download and read buttons and a progress bar above it. Setting ViewModel detaches the tile
 * handler from the previous model, then sets the title and button caption and binds the buttons,
 * the tile list and the progress properties. Changes to the tile list are mirrored into the
 * accordion: a reset rebuilds every element, while an add, delete or change touches one element.
 * Each element's Tag holds its tile key, and _controls maps that key to the element's chart
 * control, so the two must be kept in step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules.M4M
{
    public class EnergyHistoricalView : ThemedControl
    {
        /// <summary>
        /// Fixed height of each accordion content container, so an expanded chart always gets this
        /// height while the width keeps the container's default.
        /// </summary>
        const int CONTAINER_HEIGHT = 350;

        EnergyHistoricalViewModel _viewModel;
        /// <summary>
        /// Guards the button click subscription so assigning ViewModel again adds no second
        /// handler; the lambda reads _viewModel at click time, so it acts on whichever model is
        /// current.
        /// </summary>
        bool _buttonsBound;
        /// <summary>
        /// Kept so the ViewModel setter can detach this handler from the old model's tile list
        /// before a new model is bound; otherwise the old list would keep editing this view.
        /// </summary>
        ListChangedEventHandler _tilesChanged;
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Tile key to chart control, used by updateItem to reach the control without scanning
        /// elements; removeItem and populateItems remove entries alongside their elements.
        /// </summary>
        Dictionary<ObisMeasure, HistoricalControl> _controls 
            = new Dictionary<ObisMeasure, HistoricalControl>();
        DevExpress.XtraLayout.LayoutControl layoutControl2;
        AccordionControl accordionControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        WindowsUIButtonPanel windowsUIButtonPanel2;
        DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        LabelControl title;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public EnergyHistoricalView()
        {
            InitializeComponent();

            ThemeManager.ThemeChanged += ThemeManager_ThemeChanged;
        }

        [System.ComponentModel.Browsable(false)]
        public EnergyHistoricalViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // The old handler is detached even when value is null; onSetViewModel then returns
                // early, so the existing elements stay on screen but no longer follow any list.
                if (_viewModel != null && _tilesChanged != null)
                {
                    _viewModel.Tiles.ListChanged -= _tilesChanged;
                }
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
            get
            {
                return layoutItemProgress.Visible;
            }
            set
            {
                // Compares against Visibility and assigns only on a real change, so repeated
                // binding pushes of the same value leave the layout item untouched.
                if (layoutItemProgress.Visibility != LayoutVisibilityConvertor.FromBoolean(value))
                {
                    layoutItemProgress.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
                }
            }
        }

        public bool ReadEnabled
        {
            get { return windowsUIButtonPanel2.Enabled; }
            set
            {
                windowsUIButtonPanel2.Enabled = value;
            }
        }

        void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }

        /// <summary>
        /// Finds the download button by its Tag; if no button carries that tag, FirstOrDefault
        /// yields null and setting Caption throws. The title reads as the localized energy label,
        /// then " &gt; ", then the model caption.
        /// </summary>
        void initView()
        {
            (windowsUIButtonPanel2.Buttons.FirstOrDefault(b => b.Properties.Tag?.ToString() == "btnTagDownload") as WindowsUIButton).Caption
              = Resources.Localization.SharedLocals.DevSpecDownloadExcel;

            title.Text = Resources.Localization.SharedLocals.Energy 
                + " > " + ViewModel.Caption;
        }

        void bindView()
        {
            // The if has no braces, so only the subscription is conditional; the flag assignment
            // below runs on every call.
            if (!_buttonsBound)
            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                if (e.Button.Properties.Tag?.ToString() == "btnTagDownload")
                {
                    _viewModel.DownloadHistory();
                }

                if (e.Button.Properties.Tag?.ToString() == "btnTagRead")
                {
                    _viewModel.RefreshAll();
                }
            };
            _buttonsBound = true;

            layoutControl2.UseLocalBindingContext = true;

            // Stores the handler in _tilesChanged and subscribes it in one expression; unlike the
            // buttons, this runs on every assignment and relies on the setter's detach.
            _viewModel.Tiles.ListChanged += _tilesChanged = (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    populateItems();
                }
                else if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    addItem(ViewModel.Tiles[e.NewIndex]);
                }
                else if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    // The deleted list index is not used; instead this finds the first element
                    // whose Tag matches no key left in Tiles. Example: elements tagged A, B, C and
                    // tiles A, C gives index 1. If none matches, FindIndex returns -1 and
                    // removeItem ignores it.
                    removeItem(accordionControl1.Elements.ToList().FindIndex(
                        el => !_viewModel.Tiles.Any(t => Equals(t.Key, el.Tag))));
                }

                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    updateItem(_viewModel.Tiles[e.NewIndex]);
                }
            };

            DataBinder.SetBinding(this, "Progress", _viewModel, "Progress", 
                BindingType.OneWay);
            DataBinder.SetBinding(this, "ProgressVisible", _viewModel, 
                "ProgressVisible", BindingType.OneWay);
            // Read buttons are enabled exactly when the progress bar is hidden.
            DataBinder.SetBinding(this, "ReadEnabled", _viewModel, "ProgressVisible", BindingType.OneWay, x => !(bool)x, null);
        }

        void ThemeManager_ThemeChanged()
        {
            ApplyTheme(ThemeManager.Theme);
        }

        void populateItems()
        {
            // Containers are disposed first, then the accordion's controls and elements and the
            // key map are all cleared before every tile is re-added in list order.
            foreach (var el in accordionControl1.Elements.ToList())
            {
                el.ContentContainer?.Dispose();
            }
            accordionControl1.Controls.Clear();
            accordionControl1.Elements.Clear();
            _controls.Clear();

            foreach (var tile in _viewModel.Tiles)
            {
                addItem(tile);
            }
        }

        void addItem(EnergyTile tile)
        {
            // A tile without a caption gets no element and no _controls entry, so later changes to
            // it find nothing to update.
            if (tile.Caption == null)
            {
                return;
            }

            // Dropping an existing entry keeps Dictionary.Add below from throwing on a duplicate
            // key.
            if(_controls.ContainsKey(tile.Key))
            {
                _controls.Remove(tile.Key);
            }

            HistoricalControl c = new HistoricalControl {Dock = DockStyle.Fill, 
                ViewType = _viewModel.ViewType };

            // The empty-chart message tracks ProgressVisible: "Loading..." while loading, "No data
            // to display" otherwise.
            DataBinder.SetBinding(c, "EmptyChartText", _viewModel,
                "ProgressVisible", BindingType.OneWay, x => (bool)x ? "Loading..." : "No data to display", null);

            setProperties(c, tile);
            _controls.Add(tile.Key, c);

            AccordionContentContainer container = new AccordionContentContainer();
            int width = container.Size.Width;
            container.Size = new Size(width, CONTAINER_HEIGHT);
            container.Controls.Add(c);

            AccordionControlElement element = accordionControl1.Elements.Add();

            element.Name = tile.Caption;
            element.ContentContainer = container;
            element.Style = ElementStyle.Item;
            // removeItem casts this Tag back to ObisMeasure, and the delete handler compares it
            // with tile keys.
            element.Tag = tile.Key;
            // Null summary becomes a space so the second text line is still emitted.
            element.Text = "<size=12><b>" + tile.Caption + "</b></size><br>"
                + "<size=10>" + (tile.Summary ?? " ") + "</size>";

            accordionControl1.Controls.Add(container);


            // Reapplied after each add so the new element picks up the current theme.
            ThemeHelper.ApplyTheme(accordionControl1, ThemeManager.Theme, true);
        }

        void removeItem(int itemIndex)
        {
            // Out-of-range indexes, including -1 from FindIndex, are ignored.
            if (accordionControl1.Elements.Count > itemIndex && itemIndex >= 0)
            {
                var element = accordionControl1.Elements.ElementAt(itemIndex);
                accordionControl1.Elements.RemoveAt(itemIndex);
                _controls.Remove((ObisMeasure)element.Tag);
                element.ContentContainer?.Dispose();
            }
        }

        void updateItem(EnergyTile tile)
        {
            // Elements are found by Name, which equals the caption; if a tile's caption changed,
            // its element is not found, though its chart control is still updated by key below.
            if(accordionControl1.Elements.Any(e => e.Name == tile.Caption))
            {
                var element = accordionControl1.Elements[tile.Caption];

                element.Enabled = true;
                element.Style = ElementStyle.Item;
                element.Name = tile.Caption;
                element.Tag = tile.Key;
                element.Text = "<size=12><b>" + tile.Caption + "</b></size><br>"
                    + "<size=10>" + (tile.Summary ?? " ") + "</size>";
            }

            if(_controls.ContainsKey(tile.Key))
            {
                setProperties(_controls[tile.Key], tile);
            }
        }

        void setProperties(HistoricalControl control, EnergyTile tile)
        {
            control.Points = tile.Points;
            control.Unit = tile.Unit;
        }

        /// <summary>
        /// Back colors are set explicitly after the helper so the button panel and progress bar
        /// match the skin background.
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
            if (disposing)
            {
                components?.Dispose();
                // Unsubscribing lets ThemeManager stop calling into a disposed control.
                ThemeManager.ThemeChanged -= ThemeManager_ThemeChanged;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(EnergyHistoricalView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 =
                new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 =
                new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 =
                new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 =
                new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 =
                new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 =
                new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 =
                new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 =
                new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 =
                new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 =
                new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.title = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.title);
            this.layoutControl2.Controls.Add(this.progressBarControl1);
            this.layoutControl2.Controls.Add(this.windowsUIButtonPanel2);
            this.layoutControl2.Controls.Add(this.accordionControl1);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(197, 219, 1312, 710);
            this.layoutControl2.Root = this.layoutControlGroup10;
            // 
            // title
            // 
            this.title.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("title.Appearance.Font")));
            this.title.Appearance.Options.UseFont = true;
            this.title.Appearance.Options.UseTextOptions = true;
            this.title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.title, "title");
            this.title.Name = "title";
            this.title.StyleController = this.layoutControl2;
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
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.BeforeText;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons2"))), resources.GetString("windowsUIButtonPanel2.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons9"))), resources.GetString("windowsUIButtonPanel2.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons15"))), resources.GetString("windowsUIButtonPanel2.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons22"))), resources.GetString("windowsUIButtonPanel2.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons25"))))});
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
            this.layoutItemProgress,
            this.layoutControlItem1});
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
            rowDefinition3.Height = 48D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 10D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 10D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 10D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 100D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup10.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7});
            this.layoutControlGroup10.Size = new System.Drawing.Size(894, 705);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.accordionControl1;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(874, 549);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.windowsUIButtonPanel2;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(7, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 1, 1, 1);
            this.layoutControlItem14.Size = new System.Drawing.Size(874, 48);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutItemProgress
            // 
            this.layoutItemProgress.Control = this.progressBarControl1;
            this.layoutItemProgress.Location = new System.Drawing.Point(0, 116);
            this.layoutItemProgress.Name = "layoutItemProgress";
            this.layoutItemProgress.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutItemProgress.Size = new System.Drawing.Size(874, 10);
            this.layoutItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProgress.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.title;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 3, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(874, 48);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // EnergyHistoricalView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "EnergyHistoricalView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
