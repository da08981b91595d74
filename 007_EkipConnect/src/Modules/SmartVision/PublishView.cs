/*
 * Hosts the SmartVision publish screen: a left frame with the device grid and its buttons, and a
 * right frame whose panel shows one child control at a time. Assigning ViewModel passes each child
 * control its own view model and then binds labels, frame state, button enablement and group
 * visibility one way to view-model properties. It also routes clicks from this view and its child
 * controls to view-model methods. Through the bound RightFrameType, the view model picks which
 * child control is hosted. Load and Unload of the view or its container reattach or detach the
 * grid data and call Init or Reset.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules.SmartVision
{
    public partial class PublishView : SmartVisionChildView
    {
        /// <summary>
        /// Stays null until ViewModel is assigned; every handler added in bindView dereferences it.
        /// </summary>
        private PublishViewModel _viewModel;

        /// <summary>
        /// sizeLayout reads the group widths set by InitializeComponent, so it must run after it.
        /// </summary>
        public PublishView()
        {
            InitializeComponent();
            sizeLayout();
        }

        /// <summary>
        /// bindView subscribes to Container.Load and Container.Unload, so Container must be set
        /// before ViewModel is assigned.
        /// </summary>
        public PublishView(ModuleBase container) : this()
        {
            Container = container;
        }

        /// <summary>
        /// Assigning null only stores the value. Each non-null assignment hands out the child view
        /// models and runs bindView again, which adds another set of event handlers.
        /// </summary>
        public PublishViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// The setter hides or shows the vertical separator together with the right group. The
        /// getter reads only the group.
        /// </summary>
        public bool RightFrameVisible
        {
            get => layoutGroupRight.Visible;
            set => layoutGroupRight.Visibility =
                simpleSeparator1.Visibility =
                    LayoutVisibilityConvertor.FromBoolean(value);
        }

        /// <summary>
        /// The getter maps the hosted control back to an enum value by reference. Several values
        /// share one control, so they read back differently: ReplaceWizardComplete and
        /// ReactivatedDevice read back as PlantPublished, and ReactivatingDevice reads back as
        /// PlantPublishing.
        /// </summary>
        public PublishRightFrameType RightFrameType
        {
            get
            {
                if (rightControl == _deviceInfoControl)
                    return PublishRightFrameType.DeviceEditing;
                if (rightControl == _hubsSelectorControl)
                    return PublishRightFrameType.ReplaceWizardSelectOldDevice;
                if (rightControl == _deviceAddControl)
                    return PublishRightFrameType.DeviceAdding;
                if (rightControl == _plantInfoControl)
                    return PublishRightFrameType.PlantEditing;
                if (rightControl == _plantPublishingControl)
                    return PublishRightFrameType.PlantPublishing;
                if (rightControl == _plantPublishedControl)
                    return PublishRightFrameType.PlantPublished;
                if (rightControl == _plantOwnerControl)
                    return PublishRightFrameType.PlantOwner;
                if (rightControl == _finishControl)
                    return PublishRightFrameType.Finish;
                if (rightControl == _initHubsDiscoveryControl)
                    return PublishRightFrameType.ReplaceWizardSelectNewDevice;
                if (rightControl == _hubReplacementControl)
                    return PublishRightFrameType.ReplaceWizardConfirm;
                return PublishRightFrameType.None;
            }
            set
            {
                // A value with no case here leaves the hosted control unchanged.
                switch (value)
                {
                    case PublishRightFrameType.None:
                        rightControl = null;
                        break;
                    case PublishRightFrameType.DeviceEditing:
                        rightControl = _deviceInfoControl;
                        break;
                    case PublishRightFrameType.DeviceAdding:
                        rightControl = _deviceAddControl;
                        break;
                    case PublishRightFrameType.ReplaceWizardSelectOldDevice:
                        rightControl = _hubsSelectorControl;
                        break;
                    case PublishRightFrameType.PlantEditing:
                        rightControl = _plantInfoControl;
                        break;
                    case PublishRightFrameType.PlantPublishing:
                        rightControl = _plantPublishingControl;
                        break;
                    case PublishRightFrameType.PlantPublished:
                        rightControl = _plantPublishedControl;
                        break;
                    case PublishRightFrameType.PlantOwner:
                        rightControl = _plantOwnerControl;
                        break;
                    case PublishRightFrameType.Finish:
                        rightControl = _finishControl;
                        break;
                    case PublishRightFrameType.ReplaceWizardSelectNewDevice:
                        rightControl = _initHubsDiscoveryControl;
                        break;
                    case PublishRightFrameType.ReplaceWizardConfirm:
                        rightControl = _hubReplacementControl;
                        break;
                    // ReplaceWizardComplete reuses the published-plant control, so its view model
                    // must supply that screen's content.
                    case PublishRightFrameType.ReplaceWizardComplete:
                        rightControl = _plantPublishedControl;
                        break;
                    case PublishRightFrameType.ReactivatingDevice:
                        rightControl = _plantPublishingControl;
                        break;
                    case PublishRightFrameType.ReactivatedDevice:
                        rightControl = _plantPublishedControl;
                        break;
                }
            }
        }

        /// <summary>
        /// Setting this also recolours the left frame and re-themes the publish button through
        /// updateUserInterface.
        /// </summary>
        public bool LeftFrameEnabled
        {
            get => layoutGroupLeft.Enabled;
            set
            {
                layoutGroupLeft.Enabled = value;
                updateUserInterface();
            }
        }

        /// <summary>
        /// The panel holds at most one child. The getter returns that child, or null when the panel
        /// is empty.
        /// </summary>
        private Control rightControl
        {
            get
            {
                if (panelControl1.Controls.Count <= 0) return null;
                return panelControl1.Controls[0];
            }
            set
            {
                // Clearing removes the previous control without disposing it, so the reused
                // child-control fields stay usable.
                panelControl1.Controls.Clear();

                if (value != null)
                {
                    // A page view is tracked under the control's Name each time a control is set,
                    // including when the same control is set again.
                    Telemetry.TrackPage(value.Name);

                    value.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// The background of the left frame while it is disabled. See updateUserInterface.
        /// </summary>
        private readonly Color FRAME_LEFT_DISABLE_COLOR = Color.FromArgb(224, 224, 224);
        /// <summary>
        /// Status images for the action column, loaded once per view and chosen by getStatusImage.
        /// </summary>
        private readonly Image ERROR_IMAGE = ImageHelper.GetImageFromResources("SmartVision.Error-24.png");
        private readonly Image NEW_IMAGE = ImageHelper.GetImageFromResources("SmartVision.New-24.png");
        private readonly Image ADD_IMAGE = ImageHelper.GetImageFromResources("SmartVision.Add-24.png");
        private readonly Image UPDATE_IMAGE = ImageHelper.GetImageFromResources("SmartVision.Reset-24.png");
        private readonly Image EMPTY_IMAGE = ImageHelper.GetImageFromResources("SmartVision.Empty-24.png");

        /// <summary>
        /// Each right-frame control is created once per view and swapped in and out of the panel by
        /// rightControl, so its state persists between showings.
        /// </summary>
        private DeviceInfoControl _deviceInfoControl = new DeviceInfoControl();
        private DeviceAddControl _deviceAddControl = new DeviceAddControl();
        private HubsSelectorControl _hubsSelectorControl = new HubsSelectorControl();
        private PlantInfoControl _plantInfoControl = new PlantInfoControl();
        private PlantPublishingControl _plantPublishingControl = new PlantPublishingControl();
        private PlantPublishedControl _plantPublishedControl = new PlantPublishedControl();
        private PlantOwnerControl _plantOwnerControl = new PlantOwnerControl();
        private FinishControl _finishControl = new FinishControl();
        private InitHubsDiscoveryControl _initHubsDiscoveryControl = new InitHubsDiscoveryControl();
        private HubReplacementControl _hubReplacementControl = new HubReplacementControl();

        /// <summary>
        /// Heading shown while the view model's PlantName is null.
        /// </summary>
        private string defaultTitle = SmartVisionLocals.TitleLocalNetwork;

        /// <summary>
        /// Gives the left group 66% of the combined width. With the designer widths of 802 and 274
        /// the total is 1076, so the left group gets (int)(0.66 × 1076) = 710.
        /// </summary>
        private void sizeLayout()
        {
            var totalWidth = layoutGroupLeft.Width + layoutGroupRight.Width;

            layoutGroupLeft.Width = (int)(0.66 * totalWidth);
        }

        private void onSetViewModel()
        {
            // A null view model leaves the view unbound.
            if (_viewModel == null) return;

            setChildViewModels();
            bindView();
        }

        /// <summary>
        /// _finishControl gets no view model here. Only its FinishClick is wired, in bindView.
        /// </summary>
        private void setChildViewModels()
        {
            _deviceInfoControl.ViewModel = _viewModel.DeviceEditViewModel;
            _deviceAddControl.ViewModel = _viewModel.DeviceAddViewModel;
            _hubsSelectorControl.ViewModel = _viewModel.HubsSelectorViewModel;
            _plantInfoControl.ViewModel = _viewModel.PlantInfoViewModel;
            _plantPublishingControl.ViewModel = _viewModel.PlantPublishingViewModel;
            _plantPublishedControl.ViewModel = _viewModel.PlantPublishedViewModel;
            _plantOwnerControl.ViewModel = _viewModel.PlantOwnerViewModel;

            _initHubsDiscoveryControl.ViewModel = _viewModel.InitHubsDiscoveryViewModel;
            _hubReplacementControl.ViewModel = _viewModel.HubReplacementViewModel;
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            // The converter replaces a null plant name with defaultTitle, so a plant that has no
            // name yet shows that heading.
            DataBinder.SetBinding(
                labelPlantName,
                "Text",
                _viewModel,
                "PlantName",
                BindingType.OneWay,
                x =>
                {
                    if (x == null) return defaultTitle;
                    return x;
                },
                null);

            DataBinder.SetBinding(
                labelDeviceFound,
                "Text",
                _viewModel,
                "DeviceCount",
                BindingType.OneWay);

            // These three bindings drive the property setters above, so a change in the view model
            // swaps the hosted control, shows or hides the right frame, and enables or disables
            // the left frame.
            DataBinder.SetBinding(
                this,
                "RightFrameVisible",
                _viewModel,
                "RightFrameVisible",
                BindingType.OneWay);

            DataBinder.SetBinding(
                this,
                "RightFrameType",
                _viewModel,
                "RightFrameType",
                BindingType.OneWay);

            DataBinder.SetBinding(
                this,
                "LeftFrameEnabled",
                _viewModel,
                "LeftFrameEnabled",
                BindingType.OneWay);

            // The data source is also set in onShown and cleared in onHide, so the grid follows
            // the view's show and hide cycle.
            gridControlDevices.DataSource = _viewModel.PublicableDevices;

            // rowHandleToDevice yields null when no row is focused, so SelectedDevice can become
            // null.
            gridViewDevices.FocusedRowChanged += (s, e) => _viewModel.SelectedDevice =
                rowHandleToDevice(e.FocusedRowHandle);

            gridViewDevices.RowClick += (s, e) => _viewModel.ShowDeviceInfo();

            lblBack.Click += (s, e) => _viewModel.Back();

            btnAddDevice.Click += (s, e) => _viewModel.ShowAddDevice();

            _deviceAddControl.CloseClick += (s, e) => _viewModel.HideAddDevice();

            _deviceAddControl.AddClick += (s, e) => _viewModel.AddDevice();

            btnRemoveDevice.Click += (s, e) => _viewModel.RemoveDevice();

            btnSmartVisionPublish.Click += (s, e) => _viewModel.ShowPlantInfo();

            _deviceInfoControl.CloseClick += (s, e) => _viewModel.HideDeviceInfo();

            // These async handlers return void. An exception from the awaited task goes to the UI
            // thread's synchronization context, not to the control that raised the event.
            _plantInfoControl.PublishClick += async (s, e) => await _viewModel.PublishPlant();

            _plantInfoControl.CancelClick += (s, e) => _viewModel.CancelRightFrame();

            _plantPublishedControl.SetOwnerClick += (s, e) => _viewModel.ShowSetOwner();

            _plantPublishedControl.CancelClick += (s, e) => _viewModel.CancelRightFrame();

            _plantPublishedControl.FinishClick += (s, e) => _viewModel.Finish();

            _plantPublishedControl.BackClick += (s, e) => _viewModel.BackFinish();

            _plantPublishedControl.ShowReportClick += (s, e) => _viewModel.ShowReport();

            _plantOwnerControl.PublishOwnerClick += async (s, e) => await _viewModel.PublishOwner();

            _finishControl.FinishClick += (s, e) => _viewModel.Finish();

            // ConfigureAwait(true) resumes on the UI thread, so whatever runs after the await may
            // touch controls.
            btnSmartVisionReactivate.Click += async (s, e) => await _viewModel.ReactivateDevice().ConfigureAwait(true);
            DataBinder.SetBinding(
                btnSmartVisionReactivate,
                "Enabled",
                _viewModel,
                nameof(_viewModel.CanReactivate),
                BindingType.OneWay);

            btnSmartVisionReplace.Click += async (s, e) => await _viewModel.ReplaceWizardNextStep().ConfigureAwait(true);
            DataBinder.SetBinding(
                btnSmartVisionReplace,
                "Enabled",
                _viewModel,
                nameof(_viewModel.CanReplace),
                BindingType.OneWay);

            // The converters cast the value to bool and map it to Always or Never. Group 5 holds
            // the reactivate and replace buttons.
            DataBinder.SetBinding(
                layoutControlGroup5,
                nameof(layoutControlGroup5.Visibility),
                _viewModel,
                nameof(_viewModel.ShowMaintenance),
                BindingType.OneWay,
                x => (bool)x ? LayoutVisibility.Always : LayoutVisibility.Never);
            // ShowHubNew drives two groups: this one with the publish button, and group 7 with the
            // add and remove buttons.
            DataBinder.SetBinding(
                layoutControlGroup6,
                nameof(layoutControlGroup6.Visibility),
                _viewModel,
                nameof(_viewModel.ShowHubNew),
                BindingType.OneWay,
                x => (bool)x ? LayoutVisibility.Always : LayoutVisibility.Never);
            DataBinder.SetBinding(
                layoutControlGroup7,
                nameof(layoutControlGroup7.Visibility),
                _viewModel,
                nameof(_viewModel.ShowHubNew),
                BindingType.OneWay,
                x => (bool)x ? LayoutVisibility.Always : LayoutVisibility.Never);

            // The old-device selector is the first wizard step, so Back and Close both hide the
            // wizard. The later steps go back one step instead.
            _hubsSelectorControl.CloseClick += (s, e) => _viewModel.ReplaceWizardHide();
            _hubsSelectorControl.NextClick += async (s, e) =>
                    await _viewModel.ReplaceWizardNextStep().ConfigureAwait(true);
            _hubsSelectorControl.BackClick += (s, e) => _viewModel.ReplaceWizardHide();

            _hubReplacementControl.CloseClick += (s, e) => _viewModel.ReplaceWizardHide();
            _hubReplacementControl.NextClick += async (s, e) =>
                    await _viewModel.ReplaceWizardNextStep().ConfigureAwait(true);
            _hubReplacementControl.BackClick += (s, e) => _viewModel.ReplaceWizardPreviousStep();

            _initHubsDiscoveryControl.CloseClick += (s, e) => _viewModel.ReplaceWizardHide();
            _initHubsDiscoveryControl.NextClick += async (s, e) => await _viewModel.ReplaceWizardNextStep().ConfigureAwait(true);
            _initHubsDiscoveryControl.BackClick += (s, e) => _viewModel.ReplaceWizardPreviousStep();

            // Status images depend on PlantId (see getStatusImage), so the grid is redrawn when it
            // changes.
            _viewModel.PlantIdChanged += (s, e) => gridViewDevices.RefreshData();
            // The container events act only while IsLoaded is true, so a view that is not loaded
            // ignores its container's Load and Unload.
            Load += (s, e) => onShown();
            Unload += (s, e) => onHide();
            Container.Load += (s, e) =>
            {
                if (IsLoaded) onShown();
            };
            Container.Unload += (s, e) =>
            {
                if (IsLoaded) onHide();
            };
        }

        /// <summary>
        /// The grid is reattached to the device list before Init runs.
        /// </summary>
        private void onShown()
        {
            gridControlDevices.DataSource = _viewModel.PublicableDevices;
            _viewModel.Init();
        }

        /// <summary>
        /// The reverse of onShown: the grid loses its data source, then the view model is reset.
        /// </summary>
        private void onHide()
        {
            gridControlDevices.DataSource = null;
            _viewModel.Reset();
        }

        /// <summary>
        /// Called from the LeftFrameEnabled setter and at the end of ApplyTheme, so both enable
        /// changes and theme changes reach the frame colour and the publish button.
        /// </summary>
        private void updateUserInterface()
        {
            if (LeftFrameEnabled)
            {
                layoutGroupLeft.AppearanceGroup.BackColor = ThemeManager.Theme.SkinBackColor2;

                ThemeHelper.ApplyTheme(btnSmartVisionPublish, ThemeManager.Theme, false);
            }
            else
            {
                layoutGroupLeft.AppearanceGroup.BackColor = FRAME_LEFT_DISABLE_COLOR;
                ThemeHelper.RemoveTheme(btnSmartVisionPublish);
            }
        }

        /// <summary>
        /// Picks the image from the action and whether a plant id exists. For example, a device
        /// with Action Add shows NEW_IMAGE when PlantId is set and ADD_IMAGE when it is null. None
        /// shows ERROR_IMAGE, Update shows UPDATE_IMAGE, and any other action shows EMPTY_IMAGE.
        /// </summary>
        private Image getStatusImage(DeviceAdapter deviceInfo)
        {
            var plantId = _viewModel.PlantId;

            if (deviceInfo.Action == DeviceActionType.None) return ERROR_IMAGE;
            if (deviceInfo.Action == DeviceActionType.Add && plantId != null) return NEW_IMAGE;
            if (deviceInfo.Action == DeviceActionType.Add && plantId == null) return ADD_IMAGE;
            if (deviceInfo.Action == DeviceActionType.Update) return UPDATE_IMAGE;
            return EMPTY_IMAGE;
        }

        /// <summary>
        /// The check uses the view's FocusedRowHandle, not the argument; the only caller passes the
        /// focused handle, so both agree. Int32.MinValue is the grid's invalid row handle. The
        /// as-cast yields null for rows that are not DeviceAdapter.
        /// </summary>
        private DeviceAdapter rowHandleToDevice(int focusedRowHandle)
        {
            if (gridViewDevices.FocusedRowHandle == Int32.MinValue) return null;

            return gridViewDevices.GetRow(focusedRowHandle) as DeviceAdapter;
        }

        /// <summary>
        /// Draws only the caption text with the header's font and string format. Setting Handled
        /// suppresses the default header background and borders.
        /// </summary>
        private void gridViewDevices_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            e.Painter.DrawCaption(e.Info, e.Info.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), e.Info.CaptionRect, e.Appearance.GetStringFormat());
            e.Handled = true;
        }

        /// <summary>
        /// The action column shows the device's status image in place of its text.
        /// </summary>
        private void gridViewDevices_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The image is centred in the cell. For a cell 100 wide and 39 high with a 24-pixel
            // image, it is drawn at X + 38 and Y + 7, because (39 − 24) / 2 = 7 in integer
            // division.
            if (e.Column != colActions || !(gridViewDevices.GetRow(e.RowHandle) is DeviceAdapter device))
                return;
            var image = getStatusImage(device);
            if (image != null)
                e.Graphics.DrawImage(image, e.Bounds.X + (e.Bounds.Width - image.Width) / 2, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2);
            // Handled is set even when no image is drawn, so the display text from
            // CustomColumnDisplayText never appears in the action column.
            e.Handled = true;
        }

        private void gridViewDevices_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Action shows as its enum name and AllowSendData as the localized Enabled or
            // Disabled. The casts expect non-null values of exactly those types.
            if (e.Column.FieldName == nameof(DeviceAdapter.Action))
                e.DisplayText = ((DeviceActionType)e.Value).ToString();
            else if (e.Column.FieldName == nameof(DeviceAdapter.AllowSendData))
                e.DisplayText = (bool)e.Value ? SharedLocals.Enabled : SharedLocals.Disabled;
        }

        /// <summary>
        /// Recolours the row arrow with the theme colour and sets the focused-row background from
        /// the skin. It re-themes the two maintenance buttons, then reapplies the left-frame state.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(lblBack, theme);

            repositoryItemTextEditArrowImage.ContextImage =
                ImageColorizer.GetColoredImage(
                        ImageHelper.GetImageFromResources("SmartVision.Forward-16.png"),
                        theme.Color);

            gridViewDevices.Appearance.FocusedRow.BackColor = theme.SkinBackColor;
            // The row text, black, is too dark to read on the Dark background's grey focused row: there it takes the skin fore colour.
            gridViewDevices.Appearance.FocusedRow.ForeColor = theme.Background == ThemeBackground.Dark ? theme.SkinForeColor : Color.Empty;

            ThemeHelper.ApplyTheme(btnSmartVisionReactivate, ThemeManager.Theme, false);
            ThemeHelper.ApplyTheme(btnSmartVisionReplace, ThemeManager.Theme, false);

            updateUserInterface();
        }
    }
}
