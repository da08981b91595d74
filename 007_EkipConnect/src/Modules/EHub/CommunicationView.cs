/*
 * Hosts two child controls behind a strip tile bar and shows one at a time in a panel, chosen by
 * the selected tile's position in the bar's first group. Changing the tile calls loadControl,
 * which swaps the panel's content inside a push transition whose direction depends on how the new
 * index compares with the last one shown. Assigning a non-null view model loads the selected child
 * and passes that same view model to both children. ApplyTheme recolors the tile bar.
 */
using EkipConnect.Models;
using EkipConnect.Presenters.EHub;
using EkipConnect.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Animation;

namespace EkipConnect.Modules.EHub
{
	public class CommunicationView : ModuleBase
	{
		private CommunicationViewModel _viewModel;
		/// <summary>
		/// Both children are created once and kept, so switching tiles only removes and re-adds
		/// them to the panel.
		/// </summary>
		private CommunicationParams _params = new CommunicationParams();
		private ConnectedClients _clients = new ConnectedClients();
		
		/// <summary>
		/// Index of the child last placed in the panel, starting at 0; loadControl compares the new
		/// index with it to pick the push direction.
		/// </summary>
		private int _currentIndex;
		private Control[] _controls;

		private IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private PictureEdit pictureEdit1;
		private LayoutControlItem layoutControlItem1;
		private PanelControl panelControl1;
		private StripTileBar tileBar1;
		private TileBarGroup tileBarGroup2;
		private TileBarItem tileBarItemCurrents;
		private TileBarItem tileBarItemVoltages;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private TransitionManager transitionManager1;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlGroup layoutControlGroup3;

		public CommunicationView()
		{
			InitializeComponent();
			initControls();
		}

		#region Properties

		public CommunicationViewModel ViewModel
		{
			get
			{
				return _viewModel;
			}
			set
			{
				if(_viewModel != value)
				{
					_viewModel = value;
					onSetViewModel();
				}
			}
		}

		#endregion

		#region commands

		protected override void ApplyTheme(Theme theme)
		{
			ThemeHelper.ApplyTheme(tileBar1,
				theme.SkinBackColor,
				theme.SkinForeColor,
				theme.SkinBackColor,
				theme.SkinForeColor,
				theme.SkinBackColor,
				theme.SkinForeColor,
				theme.SkinBackColor,
				theme.SkinForeColor,
				Color.Transparent);

			tileBar1.StripColor = theme.Color;
		}

		#endregion

		private int selectedIndex
		{
			get
			{
				// The tile's position doubles as the index into _controls: the first tile shows
				// _params and the second shows _clients.
				return tileBar1.Groups[0].Items.IndexOf(this.tileBar1.SelectedItem);
			}
		}

		private void initControls()
		{
			_controls = new Control[]
			{
				_params,
				_clients
			};
		}

		private void onSetViewModel()
		{
			if(_viewModel == null)
			{
				return;
			}
			
			loadControl(selectedIndex);
			setChildViewModels();
		}

		private void setChildViewModels()
		{
			_params.ViewModel = _viewModel;
			_clients.ViewModel = _viewModel;
		}

		private void loadControl(int index)
		{
			var pushTransition = (PushTransition)transitionManager1.Transitions[panelControl1].TransitionType;
			// Going from 0 to 1 pushes from the right; going back from 1 to 0, or reloading the
			// same index, pushes from the left.
			pushTransition.Parameters.EffectOptions = index > _currentIndex ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;
			transitionManager1.StartTransition(this.panelControl1);
			panelControl1.Controls.Clear();
			// An index outside _controls leaves the panel empty and keeps _currentIndex unchanged.
			if(_controls != null && index >= 0 && index < _controls.Length)
			{
				_controls[index].Dock = DockStyle.Fill;
				panelControl1.Controls.Add(_controls[index]);
				_currentIndex = index;
			}
			transitionManager1.EndTransition();
		}
		
		private void tileBar1_SelectedItemChanged(object sender, TileItemEventArgs e)
		{
			loadControl(selectedIndex);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CommunicationView));
			TileItemElement tileItemElement1 = new TileItemElement();
			TileItemElement tileItemElement2 = new TileItemElement();
			Transition transition1 = new Transition();
			PushTransition pushTransition1 = new PushTransition();
			this.panelControl1 = new PanelControl();
			this.layoutControl1 = new LayoutControl();
			this.tileBar1 = new StripTileBar();
			this.tileBarGroup2 = new TileBarGroup();
			this.tileBarItemCurrents = new TileBarItem();
			this.tileBarItemVoltages = new TileBarItem();
			this.pictureEdit1 = new PictureEdit();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlGroup2 = new LayoutControlGroup();
			this.layoutControlGroup3 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.transitionManager1 = new TransitionManager(this.components);
			((ISupportInitialize)(this.panelControl1)).BeginInit();
			((ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Name = "panelControl1";
			// 
			// layoutControl1
			// 
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.Controls.Add(this.panelControl1);
			this.layoutControl1.Controls.Add(this.tileBar1);
			this.layoutControl1.Controls.Add(this.pictureEdit1);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(687, 370, 450, 400);
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// tileBar1
			// 
			resources.ApplyResources(this.tileBar1, "tileBar1");
			this.tileBar1.AllowSelectedItem = true;
			this.tileBar1.AppearanceItem.Normal.Font = ((Font)(resources.GetObject("tileBar1.AppearanceItem.Normal.Font")));
			this.tileBar1.AppearanceItem.Normal.Options.UseFont = true;
			this.tileBar1.AppearanceText.Font = ((Font)(resources.GetObject("tileBar1.AppearanceText.Font")));
			this.tileBar1.AppearanceText.Options.UseFont = true;
			this.tileBar1.BackColor = Color.Transparent;
			this.tileBar1.Cursor = Cursors.Default;
			this.tileBar1.DropDownOptions.BeakColor = Color.Empty;
			this.tileBar1.Groups.Add(this.tileBarGroup2);
			this.tileBar1.ItemSize = 32;
			this.tileBar1.MaxId = 4;
			this.tileBar1.Name = "tileBar1";
			this.tileBar1.ScrollMode = TileControlScrollMode.ScrollButtons;
			this.tileBar1.SelectedItem = this.tileBarItemCurrents;
			this.tileBar1.SelectionColor = Color.Transparent;
			this.tileBar1.ShowGroupText = false;
			this.tileBar1.StripAlignment = TileItemContentAlignment.Default;
			this.tileBar1.StripColor = Color.FromArgb(98, 197, 255);
			this.tileBar1.VerticalContentAlignment = VertAlignment.Top;
			this.tileBar1.WideTileWidth = 120;
			this.tileBar1.SelectedItemChanged += new TileItemClickEventHandler(this.tileBar1_SelectedItemChanged);
			// 
			// tileBarGroup2
			// 
			this.tileBarGroup2.Items.Add(this.tileBarItemCurrents);
			this.tileBarGroup2.Items.Add(this.tileBarItemVoltages);
			this.tileBarGroup2.Name = "tileBarGroup2";
			resources.ApplyResources(this.tileBarGroup2, "tileBarGroup2");
			// 
			// tileBarItemCurrents
			// 
			this.tileBarItemCurrents.BackgroundImageScaleMode = TileItemImageScaleMode.ZoomInside;
			this.tileBarItemCurrents.DropDownOptions.BeakColor = Color.Empty;
			resources.ApplyResources(tileItemElement1, "tileItemElement1");
			tileItemElement1.TextAlignment = TileItemContentAlignment.MiddleCenter;
			this.tileBarItemCurrents.Elements.Add(tileItemElement1);
			this.tileBarItemCurrents.Id = 0;
			this.tileBarItemCurrents.ItemSize = TileBarItemSize.Wide;
			this.tileBarItemCurrents.Name = "tileBarItemCurrents";
			// 
			// tileBarItemVoltages
			// 
			this.tileBarItemVoltages.DropDownOptions.BeakColor = Color.Empty;
			resources.ApplyResources(tileItemElement2, "tileItemElement2");
			tileItemElement2.TextAlignment = TileItemContentAlignment.MiddleCenter;
			this.tileBarItemVoltages.Elements.Add(tileItemElement2);
			this.tileBarItemVoltages.Id = 1;
			this.tileBarItemVoltages.ItemSize = TileBarItemSize.Wide;
			this.tileBarItemVoltages.Name = "tileBarItemVoltages";
			// 
			// pictureEdit1
			// 
			resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
			this.pictureEdit1.Cursor = Cursors.Default;
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.pictureEdit1.StyleController = this.layoutControl1;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem2,
				this.layoutControlItem3,
				this.layoutControlGroup2});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new Size(978, 678);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Control = this.tileBar1;
			this.layoutControlItem2.Location = new Point(0, 274);
			this.layoutControlItem2.MaxSize = new Size(0, 58);
			this.layoutControlItem2.MinSize = new Size(121, 58);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(978, 58);
			this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.Control = this.panelControl1;
			this.layoutControlItem3.Location = new Point(0, 332);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(978, 346);
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlGroup3});
			this.layoutControlGroup2.Location = new Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.Size = new Size(978, 274);
			this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem1});
			this.layoutControlGroup3.Location = new Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new Size(976, 272);
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Control = this.pictureEdit1;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.MaxSize = new Size(0, 272);
			this.layoutControlItem1.MinSize = new Size(23, 272);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem1.Size = new Size(976, 272);
			this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new Size(0, 0);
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
			// CommunicationView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "CommunicationView";
			((ISupportInitialize)(this.panelControl1)).EndInit();
			((ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
