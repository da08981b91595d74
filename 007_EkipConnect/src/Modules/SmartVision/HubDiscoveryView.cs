/*
 * Drives a hub discovery screen from a HubDiscoveryViewModel. The constructor builds the designer
 * layout, widens the left column and styles the accordion, but nothing is bound until the
 * ViewModel setter runs bindView. bindView wires label texts, the four layout-group visibility
 * properties, progress, the event and hub grids, and the click handlers to the view model. Hub
 * selection flows both ways between the device tiles and SelectedHub. The Load event reattaches
 * the hub list and calls Init, and the container's Unload detaches the list.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System;
using static EkipConnect.Modules.DataBinder;
using DevExpress.XtraLayout.Utils;

namespace EkipConnect.Modules.SmartVision
{
	public partial class HubDiscoveryView : SmartVisionChildView
	{
		/// <summary>
		/// Stays null until the ViewModel setter runs, and every handler wired in bindView reads
		/// this field.
		/// </summary>
		private HubDiscoveryViewModel _viewModel;

		public HubDiscoveryView() : base()
		{
			// Must run first, because sizeLayout and initAccordion use controls created here.
			InitializeComponent();
			sizeLayout();
			initAccordion();
		}

		/// <summary>
		/// Container has to be set before ViewModel is assigned, since bindView subscribes to
		/// Container.Unload.
		/// </summary>
		public HubDiscoveryView(ModuleBase container) : this()
		{
			Container = container;
		}

		public HubDiscoveryViewModel ViewModel {
			get { return _viewModel; }
			// Assigning null stores the field but binds nothing; see onSetViewModel.
			set {
				_viewModel = value;
				onSetViewModel();
			}
		}

		/// <summary>
		/// The getter reads the group's Visible state, while the setter writes its layout
		/// Visibility, mapping true and false through LayoutVisibilityConvertor.
		/// </summary>
		public bool DiscoveryProgressVisible {
			get {
				return layoutGroupDiscoveryProgress.Visible;
			}
			set {
				layoutGroupDiscoveryProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
			}
		}
		public bool ModuleCollectionVisible {
			get {
				return layoutGroupModuleCollection.Visible;
			}
			set {
				layoutGroupModuleCollection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
			}
		}
		public bool StartDiscoveryVisible {
			get {
				return layoutGroupStartDiscovery.Visible;
			}
			set {
				layoutGroupStartDiscovery.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
			}
		}
		/// <summary>
		/// In bindView this is bound to ModuleCollectionVisible, so the password group shows and
		/// hides together with the hub list.
		/// </summary>
		public bool ModulePasswordVisible
		{
			get
			{
				return layoutGroupModulePassword.Visible;
			}
			set
			{
				layoutGroupModulePassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
			}
		}

		/// <summary>
		/// Gives the left group 66% of the two groups' combined width. With the designer widths 447
		/// and 453 the total is 900, and the left group becomes (int)(900 * 0.66) = 594.
		/// </summary>
		private void sizeLayout()
		{
			int totalWidth = layoutGroupLeft.Width + layoutGroupRight.Width;
			layoutGroupLeft.Width = (int)(totalWidth * 0.66);
		}

		private void initAccordion()
		{
			// Clears the style controller before the appearance fonts are set below.
			accordionControl1.StyleController = null;

			//Accordion Elements
			accordionControl1.Appearance.ItemWithContainer.Normal.Font = accordionControl1.Appearance.ItemWithContainer.Hovered.Font =
				accordionControl1.Appearance.ItemWithContainer.Pressed.Font =
				new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
		}

		private void onSetViewModel()
		{
			if (_viewModel == null) return;
			bindView();
		}

		private void bindView()
		{
			// Each of the three layout controls gets its own binding context for the bindings that
			// follow.
			layoutControl1.UseLocalBindingContext = true;
			layoutControl2.UseLocalBindingContext = true;
			layoutControl3.UseLocalBindingContext = true;
			// The title reads RequestAccessTo, a space, and the hub kind's description.
			DataBinder.SetBinding(lblHubTitle, "Text", _viewModel.Parent, nameof(SmartVisionViewModel.HubKind), BindingType.OneWay, (h) =>
			{
				var hubTypeString = ((HubKind)h).ToDescription();
				return SmartVisionLocals.RequestAccessTo + " " + hubTypeString;
			});
			DataBinder.SetBinding(lblEkipHubsFound, "Text", _viewModel.Parent, nameof(SmartVisionViewModel.HubKind), BindingType.OneWay, (h) =>
			{
				// Only EkipEHub2 yields the E-Hubs 2.0 wording; every other HubKind falls back to
				// Ekip Hubs.
				return ((HubKind)h) == HubKind.EkipEHub2
					? "E-Hubs 2.0 " + SmartVisionLocals.Found.ToLowerInvariant()
					: "Ekip Hubs " + SmartVisionLocals.Found.ToLowerInvariant();
			});

			// The hubs found are named once the search has ended, above their list
			// (lblEkipHubsFoundTitle); under the running ring the search is still going on.
			layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			DataBinder.SetBinding(lblEkipHubsFoundTitle, "Text", _viewModel.Parent, nameof(SmartVisionViewModel.HubKind), BindingType.OneWay, (h) =>
			{
				return ((HubKind)h) == HubKind.EkipEHub2
					? "E-Hubs 2.0 " + SmartVisionLocals.Found.ToLowerInvariant()
					: "Ekip Hubs " + SmartVisionLocals.Found.ToLowerInvariant();
			});

			DataBinder.SetBinding(lblAutoDiscoveryDescription, "Text", _viewModel.Parent, nameof(SmartVisionViewModel.HubKind), BindingType.OneWay, (h) =>
			{
				// For EkipEHub2 the placeholder in AutomaticallySearch receives "E-Hub 2.0"; for
				// any other kind it receives "Ekip Hub".
				var hubTypeString = ((HubKind)h) == HubKind.EkipEHub2
					? "E-Hub 2.0"
					: "Ekip Hub";
				return string.Format(SmartVisionLocals.AutomaticallySearch, hubTypeString);
			});

			DataBinder.SetBinding(lblManualDiscoveryDescription, "Text", _viewModel.Parent, nameof(SmartVisionViewModel.HubKind), BindingType.OneWay, (h) =>
			{
				var hubTypeString = ((HubKind)h) == HubKind.EkipEHub2
					? "E-Hub 2.0"
					: "Ekip Hub";
				return string.Format(SmartVisionLocals.ManualSearch, hubTypeString);
			});


			DataBinder.SetBinding(lblTitle, "Text", _viewModel.Parent, nameof(SmartVisionViewModel.HubKind), BindingType.OneWay, (h) =>
			{
				var hubTypeString = ((HubKind)h).ToDescription();
				return string.Format(SmartVisionLocals.DiscoverModules, hubTypeString);
			});

			DataBinder.SetBinding(this, nameof(StartDiscoveryVisible), _viewModel, nameof(HubDiscoveryViewModel.StartDiscoveryVisible));
			DataBinder.SetBinding(this, nameof(DiscoveryProgressVisible), _viewModel, nameof(HubDiscoveryViewModel.DiscoveryProgressVisible));
			DataBinder.SetBinding(this, nameof(ModuleCollectionVisible), _viewModel, nameof(HubDiscoveryViewModel.ModuleCollectionVisible));
			DataBinder.SetBinding(this, nameof(ModulePasswordVisible), _viewModel, nameof(HubDiscoveryViewModel.ModuleCollectionVisible));
			// The ring's percentage comes from DiscoveryProgress, and its centre text shows
			// HubModuleCount.
			DataBinder.SetBinding(circularProgressControl1, "ProgressValue", _viewModel, nameof(HubDiscoveryViewModel.DiscoveryProgress));
			DataBinder.SetBinding(circularProgressControl1, "Text", _viewModel, nameof(HubDiscoveryViewModel.HubModuleCount));
			gridControlEvents.DataSource = _viewModel.DiscoveryEvents;
			gridControlDevices.DataSource = _viewModel.HubCollection;
			// A focus change on a non-data handle sets SelectedHub to null, because rowHandleToHub
			// returns null there.
			tileViewDevices.FocusedRowChanged += (s, e) =>
			{
				_viewModel.SelectedHub = rowHandleToHub(e.FocusedRowHandle);
			};
			_viewModel.SelectedHubChanged += (s, e) =>
			{
				tileViewDevices.FocusedRowHandle = hubToRowHandle(_viewModel.SelectedHub);
			};

			DataBinder.SetBinding(btnAutoDiscovery, "Enabled", _viewModel, nameof(HubDiscoveryViewModel.AllowDiscovery));
			DataBinder.SetBinding(btnManualDiscovery, "Enabled", _viewModel, nameof(HubDiscoveryViewModel.AllowDiscovery));
			DataBinder.SetBinding(lblHubName, "Text", _viewModel, nameof(HubDiscoveryViewModel.HubName));
			// TwoWay, so the user's typing writes back to HubPassword.
			DataBinder.SetBinding(textHubPassword, "Text", _viewModel, nameof(HubDiscoveryViewModel.HubPassword), BindingType.TwoWay);
			DataBinder.SetBinding(lblLetMeIn, "Enabled", _viewModel, nameof(HubDiscoveryViewModel.AllowLetMeIn));
			// A null hub, or one that is not an IHub, gets only the prompt and a newline. The
			// retrieval hint is appended only when NetworkAdapterSlaveId equals EKIP_COM_HUB.
			DataBinder.SetBinding(lblInsertHubActivationCode, "Text", _viewModel, nameof(HubDiscoveryViewModel.Hub), BindingType.OneWay, h => {
                var hub = h as IHub;
                string text = SmartVisionLocals.InsertEkipHubActivationCode + Environment.NewLine;
                if (hub != null && hub.NetworkAdapterSlaveId == DeviceFamily.EKIP_COM_HUB)
                {
                    text += SmartVisionLocals.ActivationCodeRetrieve;
                }
                return text;
            });
			
			btnAutoDiscovery.Click += async (s, e) =>
			{
				// ConfigureAwait(true) resumes on the UI thread, so any code after the await can
				// touch controls.
				await _viewModel.StartAutoDiscovery().ConfigureAwait(true);
			};
			btnManualDiscovery.Click += async (s, e) =>
			{
				await _viewModel.StartManualDiscovery().ConfigureAwait(true);
			};
			lblAutoDiscoveryCancel.Click += (s, e) =>
			{
				_viewModel.CancelDiscovery();
			};
			lblManualDiscoveryCancel.Click += (s, e) =>
			{
				_viewModel.CancelDiscovery();
			};
			btnStartOver.Click += (s, e) =>
			{
				_viewModel.StartOver();
			};
			lblManualDiscoverySettings.Click += (s, e) =>
			{
				_viewModel.SetManualDiscoverySettings();
			};

			lblGetTutorialsAndHelp.Click += (s, e) =>
			{
				_viewModel.ShowHubPasswordHelp();
			};

			lblBack.Click += (s, e) =>
			{
				_viewModel.Back();
			};

			lblLetMeIn.Click += async (s, e) => {
				await _viewModel.LetMeIn();
			};

			// Each Load reattaches the hub list and reinitialises the view model; each container
			// Unload detaches it.
			Load += (s, e) =>
			{
				onShown();
			};
			Container.Unload += (s, e) =>
			{
				onHidden();
			};
		}

		private void onShown()
		{
			// Reassigned here because onHidden cleared it.
			gridControlDevices.DataSource = _viewModel.HubCollection;
			_viewModel.Init();
		}

		private void onHidden()
		{
			gridControlDevices.DataSource = null;
		}

		private HubViewModel rowHandleToHub(int rowHandle)
		{
			// The as-cast gives null for group rows and invalid handles, and callers check for
			// that.
			return tileViewDevices.GetRow(rowHandle) as HubViewModel;
		}

		private int hubToRowHandle(HubViewModel hub)
		{
			// FindRow returns an invalid handle when the hub is not in the list.
			return tileViewDevices.FindRow(hub);
		}

		private void gridViewEvents_RowCountChanged(object sender, EventArgs e)
		{
			// Each time the row count changes, focus moves to the last row, so the newest
			// discovery event stays in view.
			gridViewEvents.MoveLast();
		}

		private void tileViewDevices_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
		{
			var hub = rowHandleToHub(e.RowHandle);
			if (hub != null)
			{
				// The indices follow the TileTemplate order in InitializeComponent. Index 2 is the
				// third-row text element, 3 is the hub image and 4 is the status badge, so
				// reordering the template breaks this mapping.
				e.Item.Elements[2].Text = hub.Annotation;
				e.Item.Elements[3].Image = hub.HubImage;
				e.Item.Elements[4].Image = hub.StatusImage;
			}
		}

		protected override void ApplyTheme(Theme theme)
		{
			ThemeHelper.ApplyTheme(btnAutoDiscovery, theme);
			ThemeHelper.ApplyTheme(btnManualDiscovery, theme);
			// lblLetMeIn is a label that is styled as a button.
			ThemeHelper.ApplyThemeAsButton(lblLetMeIn, theme);
			ThemeHelper.ApplyTheme(lblDiscoveryTitle, theme);
			ThemeHelper.ApplyTheme(lblHubTitle, theme);
			ThemeHelper.ApplyTheme(lblGetTutorialsAndHelp, theme, true);
			ThemeHelper.ApplyTheme(lblBack, theme, true);
			ThemeHelper.ApplyTheme(lblAutoDiscoveryCancel, theme, true);
			ThemeHelper.ApplyTheme(lblManualDiscoveryCancel, theme, true);
			ThemeHelper.ApplyTheme(lblManualDiscoverySettings, theme, true);
			circularProgressControl1.TextColor = theme.SkinForeColor;
			tileViewDevices.FocusBorderColor = theme.Color;
			layoutGroupLeft.AppearanceGroup.BackColor = theme.SkinBackColor2;
		}
	}
}
