/*
 * Shows a strip tile bar above a panel, with one measures child view in the panel at a time.
 * Assigning a view model builds one tile per MeasuresChildViewModel child, captioned from that
 * child, and one child view per child in the same order, so a tile's index is also its view's
 * index. Selecting a tile slides that view into the panel and raises SelectedIndexChanged, and
 * SelectedIndex is linked to the view model's SelectedIndex. When the view model's children
 * change, the tiles and views are rebuilt and the bindings are refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Utils.Animation;

namespace EkipConnect.Modules
{
    public class WidgetMeasures : ThemedControl
    {
        private WidgetMeasuresViewModelBase _viewModel;
        /// <summary>
        /// Child views in tile order: entry i belongs to tile i of the main group, and loadControl
        /// depends on that.
        /// </summary>
        private readonly List<Control> _childViews = new List<Control>();
        /// <summary>
        /// Index of the view shown last; it is only compared with a new index to choose the push
        /// direction.
        /// </summary>
        private int _currentIndex;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private StripTileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarMainGroup;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemCurrents;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemVoltages;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemPowers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;

        public WidgetMeasures()
        {
            InitializeComponent();
        }

        public WidgetMeasuresViewModelBase ViewModel
        {
            get => _viewModel;
            // Setting the same instance does nothing. The old view model's children handler is
            // detached before the swap. Setting null leaves the current tiles and views in place,
            // because onSetViewModel returns early.
            set
            {
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                        _viewModel.ChildrenCollectionChanged -= onChildrenCollectionChanged;
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private TileItemCollection _tileItems => tileBarMainGroup.Items;

        public int SelectedIndex
        {
            get => _tileItems.IndexOf(tileBar1.SelectedItem);
            // An index outside 0..Count-1 clears the selection instead of throwing: with three
            // tiles, both 3 and -1 select nothing.
            set => tileBar1.SelectedItem = value >= 0 && value < _tileItems.Count ? _tileItems[value] : null;
        }

        public bool ShowSeparator
        {
            get => simpleSeparator1.Visible;
            set => simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }

        private void onSetViewModel()
        {
            if (_viewModel == null) return;
            buildView();
            bindView();
        }

        /// <summary>
        /// Tiles are rebuilt first and views second, and both loops walk the same children in the
        /// same order, which keeps tile i and view i paired. Old views are taken out of the panel
        /// and disposed before the new ones are created.
        /// </summary>
        private void buildView()
        {
            var childrenVM = _viewModel.Children.OfType<MeasuresChildViewModel>();
            _tileItems.Clear();
            foreach (var child in childrenVM)
            {
                createTileItem(child);
            }
            disposeChildViews();
            _childViews.Clear();
            foreach (var viewModel in childrenVM)
            {
                createChildView(viewModel);
            }
        }

        /// <summary>
        /// Views leave the panel before they are disposed; the list itself is left for the caller
        /// to clear.
        /// </summary>
        private void disposeChildViews()
        {
            panelControl1.Controls.Clear();
            foreach (var control in _childViews)
            {
                control.Dispose();
            }
        }

        private void createChildView(MeasuresChildViewModel viewModel)
        {
            // A child of no known type gets an empty Control, so the list still holds one entry
            // per tile. The checks do not exclude each other: each later match replaces the
            // control built by an earlier one.
            var control = new Control();
            if (viewModel is BarCurrentsViewModel)
                control = new BarCurrentView{Dock = DockStyle.Fill, ViewModel = viewModel as BarCurrentsViewModel};
            if (viewModel is BarVoltagesViewModel)
                control = new BarVoltageView{Dock = DockStyle.Fill, ViewModel = viewModel as BarVoltagesViewModel};
            if (viewModel is BarPowersViewModel)
                control = new BarPowerView{Dock = DockStyle.Fill, ViewModel = viewModel as BarPowersViewModel};
            if (viewModel is GaugeCurrentsViewModel)
                control = new GaugeCurrentView{Dock = DockStyle.Fill, ViewModel = viewModel as GaugeCurrentsViewModel};
            if (viewModel is GaugeVoltagesViewModel)
                control = new GaugeVoltageView{Dock = DockStyle.Fill, ViewModel = viewModel as GaugeVoltagesViewModel};
            if (viewModel is GaugePowersViewModel)
                control = new GaugePowerView{Dock = DockStyle.Fill, ViewModel = viewModel as GaugePowersViewModel};
            if (viewModel is M4M.ViewModels.CurrentsViewModel)
                control = new GaugeCurrentNeutralView {Dock = DockStyle.Fill, ViewModel = viewModel as GaugeCurrentsViewModel};
            _childViews.Add(control);
        }

        private void createTileItem(MeasuresChildViewModel childViewModel)
        {
            var element = new TileItemElement
            {
                Text = childViewModel.Caption,
                TextAlignment = TileItemContentAlignment.MiddleCenter
            };
            var item = new TileBarItem {ItemSize = TileBarItemSize.Wide};
            item.Elements.Add(element);
            _tileItems.Add(item);
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            // Links this control's SelectedIndex to the view model's SelectedIndex by name through
            // DataBinder.
            DataBinder.SetBinding(this, nameof(SelectedIndex), _viewModel, nameof(_viewModel.SelectedIndex));
            // The handler is removed when another view model is assigned or the control is
            // disposed.
            _viewModel.ChildrenCollectionChanged += onChildrenCollectionChanged;
        }

        private void onChildrenCollectionChanged(object s, EventArgs e)
        {
            buildView();
            // The bindings are refreshed after the rebuild, so they act on the new tiles.
            DataBinder.UpdateBindings(this);
        }

        /// <summary>
        /// The direction is set before StartTransition, which captures the panel as it looks now;
        /// EndTransition then animates to the new content. Moving from index 0 to 2 pushes from the
        /// right. Moving from 2 back to 0, or selecting the same index again, pushes from the left.
        /// </summary>
        private void loadControl(int index)
        {
            ((PushTransition) transitionManager1.Transitions[panelControl1].TransitionType).Parameters.EffectOptions =
                index > _currentIndex ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;
            transitionManager1.StartTransition(panelControl1);
            panelControl1.Controls.Clear();
            // With an out-of-range index (for example -1 when nothing is selected) the panel stays
            // empty and _currentIndex keeps its old value.
            if (_childViews != null && index >= 0 && index < _childViews.Count)
            {
                _childViews[index].Dock = DockStyle.Fill;
                panelControl1.Controls.Add(_childViews[index]);
                _currentIndex = index;
            }
            transitionManager1.EndTransition();
        }

        public event EventHandler SelectedIndexChanged;

        private void riseSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void tileBar1_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            // The view is swapped before SelectedIndexChanged is raised, so handlers already find
            // the new view in the panel.
            loadControl(SelectedIndex);
            riseSelectedIndexChanged();
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(tileBar1, theme);
            // Replaces the designer's fixed strip color with the theme color.
            tileBar1.StripColor = theme.Color;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Detaching stops the view model's event from keeping a reference to this disposed
                // control.
                if (_viewModel != null)
                    _viewModel.ChildrenCollectionChanged -= onChildrenCollectionChanged;
                // Only the shown view sits in the panel, so the others would not be disposed with
                // the control tree; this call disposes all of them.
                disposeChildViews();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the tile bar and the panel each sit in a layout item, and the
        /// panel has a push transition. The three tiles created here are cleared and replaced by
        /// buildView once a view model is set, so their ids and texts only matter before then.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetMeasures));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tileBar1 = new StripTileBar();
            this.tileBarMainGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemCurrents = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemVoltages = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemPowers = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Name = "panelControl1";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.tileBar1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(706, 410, 474, 350);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tileBar1
            // 
            resources.ApplyResources(this.tileBar1, "tileBar1");
            this.tileBar1.AllowSelectedItem = true;
            this.tileBar1.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileBar1.AppearanceItem.Normal.Font")));
            this.tileBar1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBar1.AppearanceText.Options.UseFont = true;
            this.tileBar1.BackColor = System.Drawing.Color.Transparent;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarMainGroup);
            this.tileBar1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBar1.ItemSize = 32;
            this.tileBar1.MaxId = 4;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileBar1.SelectedItem = this.tileBarItemCurrents;
            this.tileBar1.SelectionColor = System.Drawing.Color.Transparent;
            this.tileBar1.ShowGroupText = false;
            this.tileBar1.StripAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Default;
            this.tileBar1.StripColor = System.Drawing.Color.FromArgb(98, 197, 255);
            this.tileBar1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileBar1.WideTileWidth = 120;
            this.tileBar1.SelectedItemChanged += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBar1_SelectedItemChanged);
            // 
            // tileBarMainGroup
            // 
            this.tileBarMainGroup.Items.Add(this.tileBarItemCurrents);
            this.tileBarMainGroup.Items.Add(this.tileBarItemVoltages);
            this.tileBarMainGroup.Items.Add(this.tileBarItemPowers);
            this.tileBarMainGroup.Name = "tileBarMainGroup";
            resources.ApplyResources(this.tileBarMainGroup, "tileBarMainGroup");
            // 
            // tileBarItemCurrents
            // 
            this.tileBarItemCurrents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tileBarItemCurrents.BackgroundImage")));
            this.tileBarItemCurrents.BackgroundImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            this.tileBarItemCurrents.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileBarItemCurrents.Elements.Add(tileItemElement1);
            this.tileBarItemCurrents.Id = 0;
            this.tileBarItemCurrents.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemCurrents.Name = "tileBarItemCurrents";
            // 
            // tileBarItemVoltages
            // 
            this.tileBarItemVoltages.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileBarItemVoltages.Elements.Add(tileItemElement2);
            this.tileBarItemVoltages.Id = 1;
            this.tileBarItemVoltages.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemVoltages.Name = "tileBarItemVoltages";
            // 
            // tileBarItemPowers
            // 
            this.tileBarItemPowers.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileBarItemPowers.Elements.Add(tileItemElement3);
            this.tileBarItemPowers.Id = 2;
            this.tileBarItemPowers.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemPowers.Name = "tileBarItemPowers";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(519, 439);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.simpleSeparator1.Size = new System.Drawing.Size(519, 1);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 1);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup2.Size = new System.Drawing.Size(519, 438);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.tileBar1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(503, 64);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(503, 358);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // transitionManager1
            // 
            this.transitionManager1.ShowWaitingIndicator = false;
            transition1.BarWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption");
            transition1.BarWaitingIndicatorProperties.Description = resources.GetString("resource.Description");
            transition1.Control = this.panelControl1;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseOut;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption1");
            transition1.LineWaitingIndicatorProperties.Description = resources.GetString("resource.Description1");
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption2");
            transition1.RingWaitingIndicatorProperties.Description = resources.GetString("resource.Description2");
            pushTransition1.Parameters.FrameCount = 200;
            pushTransition1.Parameters.FrameInterval = 10000;
            transition1.TransitionType = pushTransition1;
            transition1.WaitingIndicatorProperties.Caption = resources.GetString("resource.Caption3");
            transition1.WaitingIndicatorProperties.Description = resources.GetString("resource.Description3");
            this.transitionManager1.Transitions.Add(transition1);
            // 
            // WidgetMeasures
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "WidgetMeasures";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
