/*
 * Builds a DevExpress layout screen with a left column of scan channels (key, serial, TCP,
 * Bluetooth), a SmartVision activator below them, and a right column holding a SmartVision panel
 * above a device grid. It then wires these controls to a ScanViewModel. The constructor creates
 * the controls, hides the Bluetooth row and narrows the scan column. Each time ViewModel is set to
 * a non-null value, one-way bindings and child view models are set again. Event handlers are
 * attached only on the first such call, guarded by _handlersAttached. The grid's selection and
 * Session.Devices.SelectedDevice are kept in step through two mirrored handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.SmartVision;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class ScanView : ModuleBase
    {
        private ScanViewModel _viewModel;
        /// <summary>
        /// Stops repeated ViewModel assignments from stacking duplicate handlers. The lambdas read
        /// the _viewModel field when they fire, so they follow whichever view model was assigned
        /// last.
        /// </summary>
        private bool _handlersAttached;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LabelControl lblFoundDevices;
        private LabelControl lblConnectToDevicesTitle;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutGroupScan;
        private LayoutControlGroup layoutControlGroup3;
        private LabelControl lblConnectToDevicesDescription;
        private ScanChannelView scanTcp;
        private ScanChannelView scanSerial;
        private ScanChannelView scanKey;
        private DeviceCollectionGrid deviceCollectionGrid1;
        private LayoutControlItem layoutControlItem1;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private SimpleSeparator simpleSeparator2;
        private SimpleSeparator simpleSeparator3;
        private SimpleSeparator simpleSeparator5;
        private LayoutControlItem layoutControlItem2;
        private SimpleSeparator simpleSeparator6;
        private LayoutControlItem layoutControlItem8;
        private SmartVisionActivator smartVisionActivator1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem9;
        private LabelControl lblAbilityTitle;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleSeparator simpleSeparator7;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup7;
        private LabelControl lblDeviceProvisioning;
        private LayoutControlGroup layoutGroupSmartVision;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem12;
        private SimpleSeparator simpleSeparator8;
        private SmartVisionStartView smartVisionStartView1;
        private LayoutControlItem layoutControlItem11;
        private LabelControl lblSmartVisionLogout;
        private LabelControl labelCloseSmartVision;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutItemSmartVisionLogout;
        private LabelControl lblEnvironment;
        private LayoutControlItem layoutControlItem14;
        private HyperlinkLabelControl lblAddDeviceManually;
        private LayoutControlItem layoutControlItem6;
        private SimpleSeparator simpleSeparator9;
        private ScanChannelView scanBluetooth;
        private LayoutControlItem layoutControlItemBluetooth;
        private SimpleSeparator simpleSeparatorBluetooth;

        /// <summary>
        /// Used only by Caption; InitializeComponent declares its own local manager with the same
        /// type.
        /// </summary>
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(ScanView));

        public ScanView()
        {
            // Must run first: initVisibilities and sizeLayout touch layout items that
            // InitializeComponent creates.
            InitializeComponent();
            initVisibilities();
            sizeLayout();
        }

        #region ModuleBase implementation
        public override string Caption => resources.GetString("Caption");
        #endregion

        public ScanViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Assigning null stores null but returns early, so the old bindings and handlers
                // stay in place.
                onSetViewModel();
            }
        }
        public bool SmartVisionVisible
        {
            get { return layoutGroupSmartVision.Visible; }
            set
            {
                layoutGroupSmartVision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
                // Matches the scan column's height; with the designer sizes, 416 becomes 594.
                layoutGroupSmartVision.Height = layoutGroupScan.Height;
            }
        }
        public bool SmartVisionLogoutVisible
        {
            get { return layoutItemSmartVisionLogout.Visible; }
            set 
            {
                layoutItemSmartVisionLogout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value); 
            }
        }

        private void initVisibilities()
        {
            // The Bluetooth scan row and its separator are hidden at construction, and nothing in
            // this class shows them again. scanBluetooth still receives a view model in
            // setChildViewModels.
            simpleSeparatorBluetooth.Visibility= layoutControlItemBluetooth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void sizeLayout()
        {
            // Example with designer widths: 453 + 528 = 981, so the scan group is set to 981 / 3 =
            // 327. Integer division drops any remainder.
            var totalWidth = layoutGroupScan.Width + layoutGroupSmartVision.Width;
            layoutGroupScan.Width = totalWidth / 3;
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            bindView();
            setChildViewModels();
        }

        private void bindView()
        {
            // Gives the layout control its own binding context, which the bindings below use.
            layoutControl1.UseLocalBindingContext = true;


            // Only the key, serial and TCP channels follow ScanEnabled; the Bluetooth channel is
            // not bound here.
            DataBinder.SetBinding(scanKey, nameof(ScanChannelView.ScanEnabled), _viewModel, nameof(ScanViewModel.ScanEnabled), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(scanSerial, nameof(ScanChannelView.ScanEnabled), _viewModel, nameof(ScanViewModel.ScanEnabled), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(scanTcp, nameof(ScanChannelView.ScanEnabled), _viewModel, nameof(ScanViewModel.ScanEnabled), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Collection and selection are pushed again on every view model assignment, even after
            // the handlers exist.
            deviceCollectionGrid1.DeviceCollection = Session.Devices;
            deviceCollectionGrid1.SelectedDevice = Session.Devices.SelectedDevice;
            if (!_handlersAttached)
            {
                // These two handlers copy the selection in each direction, so a change on either
                // side reaches the other.
                deviceCollectionGrid1.SelectedDeviceChanged += (s, e) => Session.Devices.SelectedDevice = deviceCollectionGrid1.SelectedDevice;
                Session.Devices.SelectedDeviceChanged += (s, e) => deviceCollectionGrid1.SelectedDevice = Session.Devices.SelectedDevice;
            }

            // Binding to this view's own properties makes their setters run, which toggle layout
            // visibility and resize the SmartVision group.
            DataBinder.SetBinding(this, nameof(SmartVisionVisible), _viewModel, nameof(ViewModel.SmartVisionVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(SmartVisionLogoutVisible), _viewModel, nameof(ViewModel.SmartVisionLogoutVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblEnvironment, nameof(LabelControl.Text), _viewModel, nameof(ViewModel.SmartVisionEnvironment), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            if (!_handlersAttached)
            {
                smartVisionActivator1.ActivateSmartVision += (s, e) => _viewModel.ShowSmartVision();
                labelCloseSmartVision.Click += (s, e) => _viewModel.HideSmartVision();
                // ConfigureAwait(true) resumes on the captured context, so code after the await
                // continues on the UI thread.
                lblSmartVisionLogout.Click += async (s, e) => await _viewModel.SmartVisionLogout().ConfigureAwait(true);
                lblEnvironment.Click += (s, e) => _viewModel.SelectEnvironment();

                lblAddDeviceManually.HyperlinkClick += async (s, e) => await _viewModel.AddDeviceManually().ConfigureAwait(true);

                // On Load the grid is given the collection again and expanded. Unload sets it back
                // to null, so the grid holds no collection while the module is unloaded.
                Load += (s, e) =>
                {
                    deviceCollectionGrid1.DeviceCollection = Session.Devices;
                    deviceCollectionGrid1.ExpandAll();
                };

                Unload += (s, e) => deviceCollectionGrid1.DeviceCollection = null;
                // Set only after every handler is attached, so any later ViewModel assignment
                // skips both guarded blocks.
                _handlersAttached = true;
            }
        }

        private void setChildViewModels()
        {
            // Child views are reassigned on every ViewModel set, so they always point to the
            // current view model's children.
            scanKey.ViewModel = _viewModel.ScanKeyViewModel;
            scanSerial.ViewModel = _viewModel.ScanSerialViewModel;
            scanTcp.ViewModel = _viewModel.ScanTcpViewModel;
            scanBluetooth.ViewModel = _viewModel.ScanBluetoothViewModel;
            smartVisionStartView1.ViewModel = _viewModel.SmartVisionStartViewModel;
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Only the borderless inner groups take the skin background; the outer bordered groups
            // keep their default appearance.
            layoutControlGroup5.AppearanceGroup.BackColor = theme.SkinBackColor2;
            layoutControlGroup6.AppearanceGroup.BackColor = theme.SkinBackColor2;
            layoutControlGroup7.AppearanceGroup.BackColor = theme.SkinBackColor2;
            layoutControlGroup9.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // DeviceCollectionGrid
            deviceCollectionGrid1.BackColor = theme.SkinBackColor2;
            deviceCollectionGrid1.ForeColor = theme.SkinForeColor;
            deviceCollectionGrid1.SelectionCellColor = theme.Color;

            // HyperlinkLabelControl lblAddDeviceManually
            lblAddDeviceManually.Appearance.LinkColor = lblAddDeviceManually.Appearance.VisitedColor = theme.Color;
            // The pressed and hover colours are a variant of the theme colour produced by
            // Blend(Color.White, 0.3).
            lblAddDeviceManually.Appearance.PressedColor = theme.Color.Blend(Color.White, 0.3);

            // logout and close button
            lblSmartVisionLogout.Appearance.ForeColor = theme.Color;
            lblSmartVisionLogout.AppearanceHovered.ForeColor = labelCloseSmartVision.AppearanceHovered.ForeColor = theme.Color.Blend(Color.White, 0.3);
            ThemeHelper.ApplyTheme(lblEnvironment, theme, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose still runs when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every layout item is wrapped in BeginInit/EndInit and the layout is
        /// suspended until the end, so positions apply in one pass. Controls get localized values
        /// through ApplyResources. The scan column sits at x 0 and the SmartVision and
        /// found-devices groups stack at x 453.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ScanView));
            layoutControl1 = new LayoutControl();
            scanBluetooth = new ScanChannelView();
            lblAddDeviceManually = new HyperlinkLabelControl();
            lblEnvironment = new LabelControl();
            lblSmartVisionLogout = new LabelControl();
            labelCloseSmartVision = new LabelControl();
            smartVisionStartView1 = new SmartVisionStartView();
            lblDeviceProvisioning = new LabelControl();
            deviceCollectionGrid1 = new DeviceCollectionGrid();
            smartVisionActivator1 = new SmartVisionActivator();
            scanTcp = new ScanChannelView();
            scanSerial = new ScanChannelView();
            scanKey = new ScanChannelView();
            lblConnectToDevicesDescription = new LabelControl();
            lblFoundDevices = new LabelControl();
            lblConnectToDevicesTitle = new LabelControl();
            lblAbilityTitle = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutGroupScan = new LayoutControlGroup();
            layoutControlGroup5 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlItem3 = new LayoutControlItem();
            simpleSeparator2 = new SimpleSeparator();
            layoutControlItem4 = new LayoutControlItem();
            simpleSeparator3 = new SimpleSeparator();
            layoutControlItem5 = new LayoutControlItem();
            simpleSeparator5 = new SimpleSeparator();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            simpleSeparator9 = new SimpleSeparator();
            layoutControlItemBluetooth = new LayoutControlItem();
            simpleSeparatorBluetooth = new SimpleSeparator();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlGroup6 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            simpleSeparator6 = new SimpleSeparator();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlGroup7 = new LayoutControlGroup();
            layoutControlItem10 = new LayoutControlItem();
            simpleSeparator7 = new SimpleSeparator();
            layoutControlItem9 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutGroupSmartVision = new LayoutControlGroup();
            layoutControlGroup9 = new LayoutControlGroup();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            simpleSeparator8 = new SimpleSeparator();
            layoutControlItem13 = new LayoutControlItem();
            layoutItemSmartVisionLogout = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutGroupScan).BeginInit();
            ((ISupportInitialize)layoutControlGroup5).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)simpleSeparator3).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)simpleSeparator5).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)simpleSeparator9).BeginInit();
            ((ISupportInitialize)layoutControlItemBluetooth).BeginInit();
            ((ISupportInitialize)simpleSeparatorBluetooth).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlGroup6).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)simpleSeparator6).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)layoutControlGroup7).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)simpleSeparator7).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutGroupSmartVision).BeginInit();
            ((ISupportInitialize)layoutControlGroup9).BeginInit();
            ((ISupportInitialize)layoutControlItem12).BeginInit();
            ((ISupportInitialize)layoutControlItem11).BeginInit();
            ((ISupportInitialize)simpleSeparator8).BeginInit();
            ((ISupportInitialize)layoutControlItem13).BeginInit();
            ((ISupportInitialize)layoutItemSmartVisionLogout).BeginInit();
            ((ISupportInitialize)layoutControlItem14).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(scanBluetooth);
            layoutControl1.Controls.Add(lblAddDeviceManually);
            layoutControl1.Controls.Add(lblEnvironment);
            layoutControl1.Controls.Add(lblSmartVisionLogout);
            layoutControl1.Controls.Add(labelCloseSmartVision);
            layoutControl1.Controls.Add(smartVisionStartView1);
            layoutControl1.Controls.Add(lblDeviceProvisioning);
            layoutControl1.Controls.Add(deviceCollectionGrid1);
            layoutControl1.Controls.Add(smartVisionActivator1);
            layoutControl1.Controls.Add(scanTcp);
            layoutControl1.Controls.Add(scanSerial);
            layoutControl1.Controls.Add(scanKey);
            layoutControl1.Controls.Add(lblConnectToDevicesDescription);
            layoutControl1.Controls.Add(lblFoundDevices);
            layoutControl1.Controls.Add(lblConnectToDevicesTitle);
            layoutControl1.Controls.Add(lblAbilityTitle);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(267, 310, 933, 527);
            layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            layoutControl1.Root = layoutControlGroup1;
            // 
            // scanBluetooth
            // 
            resources.ApplyResources(scanBluetooth, "scanBluetooth");
            scanBluetooth.Appearance.BackColor = Color.Transparent;
            scanBluetooth.Appearance.Options.UseBackColor = true;
            scanBluetooth.ConfigureVisible = true;
            scanBluetooth.Image = (Image)resources.GetObject("scanBluetooth.Image");
            scanBluetooth.Name = "scanBluetooth";
            scanBluetooth.OptionsControlName = "BluetoothScanOptions";
            scanBluetooth.ProgressValue = 0F;
            scanBluetooth.ProgressVisible = false;
            scanBluetooth.ScanEnabled = true;
            scanBluetooth.ViewModel = null;
            // 
            // lblAddDeviceManually
            // 
            resources.ApplyResources(lblAddDeviceManually, "lblAddDeviceManually");
            lblAddDeviceManually.Appearance.Font = (Font)resources.GetObject("lblAddDeviceManually.Appearance.Font");
            lblAddDeviceManually.Appearance.Options.UseFont = true;
            lblAddDeviceManually.Appearance.Options.UseTextOptions = true;
            lblAddDeviceManually.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblAddDeviceManually.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblAddDeviceManually.Name = "lblAddDeviceManually";
            lblAddDeviceManually.StyleController = layoutControl1;
            // 
            // lblEnvironment
            // 
            resources.ApplyResources(lblEnvironment, "lblEnvironment");
            lblEnvironment.Appearance.Font = (Font)resources.GetObject("lblEnvironment.Appearance.Font");
            lblEnvironment.Appearance.Options.UseFont = true;
            lblEnvironment.Appearance.Options.UseTextOptions = true;
            lblEnvironment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblEnvironment.Name = "lblEnvironment";
            lblEnvironment.StyleController = layoutControl1;
            // 
            // lblSmartVisionLogout
            // 
            resources.ApplyResources(lblSmartVisionLogout, "lblSmartVisionLogout");
            lblSmartVisionLogout.Appearance.Font = (Font)resources.GetObject("lblSmartVisionLogout.Appearance.Font");
            lblSmartVisionLogout.Appearance.Options.UseFont = true;
            lblSmartVisionLogout.Appearance.Options.UseTextOptions = true;
            lblSmartVisionLogout.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSmartVisionLogout.Name = "lblSmartVisionLogout";
            lblSmartVisionLogout.StyleController = layoutControl1;
            // 
            // labelCloseSmartVision
            // 
            resources.ApplyResources(labelCloseSmartVision, "labelCloseSmartVision");
            labelCloseSmartVision.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            labelCloseSmartVision.Appearance.Image = (Image)resources.GetObject("labelCloseSmartVision.Appearance.Image");
            labelCloseSmartVision.Appearance.Options.UseImage = true;
            labelCloseSmartVision.Name = "labelCloseSmartVision";
            labelCloseSmartVision.StyleController = layoutControl1;
            // 
            // smartVisionStartView1
            // 
            resources.ApplyResources(smartVisionStartView1, "smartVisionStartView1");
            smartVisionStartView1.LoginVisible = false;
            smartVisionStartView1.Name = "smartVisionStartView1";
            smartVisionStartView1.StartVisible = true;
            smartVisionStartView1.ViewModel = null;
            // 
            // lblDeviceProvisioning
            // 
            resources.ApplyResources(lblDeviceProvisioning, "lblDeviceProvisioning");
            lblDeviceProvisioning.Appearance.Font = (Font)resources.GetObject("lblDeviceProvisioning.Appearance.Font");
            lblDeviceProvisioning.Appearance.Options.UseFont = true;
            lblDeviceProvisioning.Name = "lblDeviceProvisioning";
            lblDeviceProvisioning.StyleController = layoutControl1;
            // 
            // deviceCollectionGrid1
            // 
            resources.ApplyResources(deviceCollectionGrid1, "deviceCollectionGrid1");
            deviceCollectionGrid1.Border = BorderStyles.NoBorder;
            deviceCollectionGrid1.DeviceCollection = null;
            deviceCollectionGrid1.Name = "deviceCollectionGrid1";
            deviceCollectionGrid1.SelectedDevice = null;
            deviceCollectionGrid1.SelectionCellColor = Color.Empty;
            deviceCollectionGrid1.ShowDeviceInfos = true;
            deviceCollectionGrid1.ShowSerialNumber = true;
            deviceCollectionGrid1.ShowSlaveDescription = true;
            // 
            // smartVisionActivator1
            // 
            resources.ApplyResources(smartVisionActivator1, "smartVisionActivator1");
            smartVisionActivator1.Name = "smartVisionActivator1";
            // 
            // scanTcp
            // 
            resources.ApplyResources(scanTcp, "scanTcp");
            scanTcp.Appearance.BackColor = Color.Transparent;
            scanTcp.Appearance.Options.UseBackColor = true;
            scanTcp.ConfigureVisible = true;
            scanTcp.Image = (Image)resources.GetObject("scanTcp.Image");
            scanTcp.Name = "scanTcp";
            scanTcp.OptionsControlName = "TcpScanOptions";
            scanTcp.ProgressValue = 0F;
            scanTcp.ProgressVisible = false;
            scanTcp.ScanEnabled = true;
            scanTcp.ViewModel = null;
            // 
            // scanSerial
            // 
            resources.ApplyResources(scanSerial, "scanSerial");
            scanSerial.Appearance.BackColor = Color.Transparent;
            scanSerial.Appearance.Options.UseBackColor = true;
            scanSerial.ConfigureVisible = true;
            scanSerial.Image = (Image)resources.GetObject("scanSerial.Image");
            scanSerial.Name = "scanSerial";
            scanSerial.OptionsControlName = "SerialScanOptions";
            scanSerial.ProgressValue = 0F;
            scanSerial.ProgressVisible = false;
            scanSerial.ScanEnabled = true;
            scanSerial.ViewModel = null;
            // 
            // scanKey
            // 
            resources.ApplyResources(scanKey, "scanKey");
            scanKey.Appearance.BackColor = Color.Transparent;
            scanKey.Appearance.Options.UseBackColor = true;
            scanKey.ConfigureVisible = false;
            scanKey.Image = (Image)resources.GetObject("scanKey.Image");
            scanKey.Name = "scanKey";
            scanKey.OptionsControlName = null;
            scanKey.ProgressValue = 0F;
            scanKey.ProgressVisible = false;
            scanKey.ScanEnabled = true;
            scanKey.ViewModel = null;
            // 
            // lblConnectToDevicesDescription
            // 
            resources.ApplyResources(lblConnectToDevicesDescription, "lblConnectToDevicesDescription");
            lblConnectToDevicesDescription.Appearance.Font = (Font)resources.GetObject("lblConnectToDevicesDescription.Appearance.Font");
            lblConnectToDevicesDescription.Appearance.Options.UseFont = true;
            lblConnectToDevicesDescription.Appearance.Options.UseTextOptions = true;
            lblConnectToDevicesDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblConnectToDevicesDescription.Name = "lblConnectToDevicesDescription";
            lblConnectToDevicesDescription.StyleController = layoutControl1;
            // 
            // lblFoundDevices
            // 
            resources.ApplyResources(lblFoundDevices, "lblFoundDevices");
            lblFoundDevices.Appearance.Font = (Font)resources.GetObject("lblFoundDevices.Appearance.Font");
            lblFoundDevices.Appearance.Options.UseFont = true;
            lblFoundDevices.Name = "lblFoundDevices";
            lblFoundDevices.StyleController = layoutControl1;
            // 
            // lblConnectToDevicesTitle
            // 
            resources.ApplyResources(lblConnectToDevicesTitle, "lblConnectToDevicesTitle");
            lblConnectToDevicesTitle.Appearance.Font = (Font)resources.GetObject("lblConnectToDevicesTitle.Appearance.Font");
            lblConnectToDevicesTitle.Appearance.Options.UseFont = true;
            lblConnectToDevicesTitle.Name = "lblConnectToDevicesTitle";
            lblConnectToDevicesTitle.StyleController = layoutControl1;
            // 
            // lblAbilityTitle
            // 
            resources.ApplyResources(lblAbilityTitle, "lblAbilityTitle");
            lblAbilityTitle.Appearance.Font = (Font)resources.GetObject("lblAbilityTitle.Appearance.Font");
            lblAbilityTitle.Appearance.Options.UseFont = true;
            lblAbilityTitle.Name = "lblAbilityTitle";
            lblAbilityTitle.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutGroupScan,
                layoutControlGroup3,
                layoutControlGroup4,
                emptySpaceItem1,
                layoutGroupSmartVision});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(1001, 804);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutGroupScan
            // 
            layoutGroupScan.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup5});
            layoutGroupScan.Location = new Point(0, 0);
            layoutGroupScan.Name = "layoutGroupScan";
            layoutGroupScan.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupScan.Size = new Size(453, 594);
            layoutGroupScan.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutGroupScan.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                simpleSeparator1,
                layoutControlItem3,
                simpleSeparator2,
                layoutControlItem4,
                simpleSeparator3,
                layoutControlItem5,
                simpleSeparator5,
                layoutControlItem7,
                layoutControlItem6,
                simpleSeparator9,
                layoutControlItemBluetooth,
                simpleSeparatorBluetooth});
            layoutControlGroup5.Location = new Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new Size(431, 572);
            layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = lblConnectToDevicesTitle;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(0, 30);
            layoutControlItem1.MinSize = new Size(15, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            layoutControlItem1.Size = new Size(431, 30);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(0, 30);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(431, 1);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = lblConnectToDevicesDescription;
            layoutControlItem3.Location = new Point(0, 31);
            layoutControlItem3.MaxSize = new Size(0, 48);
            layoutControlItem3.MinSize = new Size(15, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 0, 0);
            layoutControlItem3.Size = new Size(431, 48);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new Point(0, 79);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new Size(431, 1);
            simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = scanKey;
            layoutControlItem4.Location = new Point(0, 80);
            layoutControlItem4.MaxSize = new Size(0, 110);
            layoutControlItem4.MinSize = new Size(104, 110);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(431, 110);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            simpleSeparator3.Location = new Point(0, 190);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new Size(431, 1);
            simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = scanSerial;
            layoutControlItem5.Location = new Point(0, 191);
            layoutControlItem5.MaxSize = new Size(0, 110);
            layoutControlItem5.MinSize = new Size(104, 110);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(431, 110);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // simpleSeparator5
            // 
            simpleSeparator5.AllowHotTrack = false;
            simpleSeparator5.Location = new Point(0, 301);
            simpleSeparator5.Name = "simpleSeparator5";
            simpleSeparator5.Size = new Size(431, 1);
            simpleSeparator5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = scanTcp;
            layoutControlItem7.Location = new Point(0, 302);
            layoutControlItem7.MaxSize = new Size(0, 110);
            layoutControlItem7.MinSize = new Size(104, 110);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(431, 110);
            layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = lblAddDeviceManually;
            layoutControlItem6.Location = new Point(0, 524);
            layoutControlItem6.MaxSize = new Size(0, 48);
            layoutControlItem6.MinSize = new Size(113, 48);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 2, 2);
            layoutControlItem6.Size = new Size(431, 48);
            layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // simpleSeparator9
            // 
            simpleSeparator9.AllowHotTrack = false;
            simpleSeparator9.Location = new Point(0, 523);
            simpleSeparator9.Name = "simpleSeparator9";
            simpleSeparator9.Size = new Size(431, 1);
            simpleSeparator9.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // layoutControlItemBluetooth
            // 
            resources.ApplyResources(layoutControlItemBluetooth, "layoutControlItemBluetooth");
            layoutControlItemBluetooth.Control = scanBluetooth;
            layoutControlItemBluetooth.Location = new Point(0, 413);
            layoutControlItemBluetooth.MaxSize = new Size(0, 110);
            layoutControlItemBluetooth.MinSize = new Size(302, 110);
            layoutControlItemBluetooth.Name = "layoutControlItemBluetooth";
            layoutControlItemBluetooth.Size = new Size(431, 110);
            layoutControlItemBluetooth.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemBluetooth.TextSize = new Size(0, 0);
            layoutControlItemBluetooth.TextVisible = false;
            // 
            // simpleSeparatorBluetooth
            // 
            simpleSeparatorBluetooth.AllowHotTrack = false;
            simpleSeparatorBluetooth.Location = new Point(0, 412);
            simpleSeparatorBluetooth.Name = "simpleSeparatorBluetooth";
            simpleSeparatorBluetooth.Size = new Size(431, 1);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup6});
            layoutControlGroup3.Location = new Point(453, 416);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new Size(528, 368);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem2,
                simpleSeparator6,
                layoutControlItem8});
            layoutControlGroup6.Location = new Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.Size = new Size(506, 346);
            layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = lblFoundDevices;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MaxSize = new Size(0, 30);
            layoutControlItem2.MinSize = new Size(31, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            layoutControlItem2.Size = new Size(506, 30);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator6
            // 
            simpleSeparator6.AllowHotTrack = false;
            simpleSeparator6.Location = new Point(0, 30);
            simpleSeparator6.Name = "simpleSeparator6";
            simpleSeparator6.Size = new Size(506, 1);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = deviceCollectionGrid1;
            layoutControlItem8.Location = new Point(0, 31);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(506, 315);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup7});
            layoutControlGroup4.Location = new Point(0, 594);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new Size(453, 163);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem10,
                simpleSeparator7,
                layoutControlItem9});
            layoutControlGroup7.Location = new Point(0, 0);
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup7.Size = new Size(431, 141);
            layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = lblAbilityTitle;
            layoutControlItem10.Location = new Point(0, 0);
            layoutControlItem10.MaxSize = new Size(0, 30);
            layoutControlItem10.MinSize = new Size(15, 30);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            layoutControlItem10.Size = new Size(431, 30);
            layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // simpleSeparator7
            // 
            simpleSeparator7.AllowHotTrack = false;
            simpleSeparator7.Location = new Point(0, 30);
            simpleSeparator7.Name = "simpleSeparator7";
            simpleSeparator7.Size = new Size(431, 1);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Control = smartVisionActivator1;
            layoutControlItem9.Location = new Point(0, 31);
            layoutControlItem9.MaxSize = new Size(0, 110);
            layoutControlItem9.MinSize = new Size(104, 110);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(431, 110);
            layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 757);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(453, 27);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutGroupSmartVision
            // 
            layoutGroupSmartVision.Items.AddRange(new BaseLayoutItem[] {
                layoutControlGroup9});
            layoutGroupSmartVision.Location = new Point(453, 0);
            layoutGroupSmartVision.Name = "layoutGroupSmartVision";
            layoutGroupSmartVision.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSmartVision.Size = new Size(528, 416);
            layoutGroupSmartVision.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutGroupSmartVision.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.GroupBordersVisible = false;
            layoutControlGroup9.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem12,
                layoutControlItem11,
                simpleSeparator8,
                layoutControlItem13,
                layoutItemSmartVisionLogout,
                layoutControlItem14});
            layoutControlGroup9.Location = new Point(0, 0);
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup9.Size = new Size(506, 394);
            layoutControlGroup9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.Control = lblDeviceProvisioning;
            layoutControlItem12.Location = new Point(0, 0);
            layoutControlItem12.MinSize = new Size(20, 15);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            layoutControlItem12.Size = new Size(119, 30);
            layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = smartVisionStartView1;
            layoutControlItem11.Location = new Point(0, 31);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(506, 363);
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // simpleSeparator8
            // 
            simpleSeparator8.AllowHotTrack = false;
            simpleSeparator8.Location = new Point(0, 30);
            simpleSeparator8.Name = "simpleSeparator8";
            simpleSeparator8.Size = new Size(506, 1);
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Control = labelCloseSmartVision;
            layoutControlItem13.ImageOptions.Image = (Image)resources.GetObject("layoutControlItem13.ImageOptions.Image");
            layoutControlItem13.Location = new Point(476, 0);
            layoutControlItem13.MaxSize = new Size(30, 30);
            layoutControlItem13.MinSize = new Size(30, 30);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(30, 30);
            layoutControlItem13.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutItemSmartVisionLogout
            // 
            resources.ApplyResources(layoutItemSmartVisionLogout, "layoutItemSmartVisionLogout");
            layoutItemSmartVisionLogout.Control = lblSmartVisionLogout;
            layoutItemSmartVisionLogout.Location = new Point(369, 0);
            layoutItemSmartVisionLogout.MaxSize = new Size(107, 0);
            layoutItemSmartVisionLogout.MinSize = new Size(107, 17);
            layoutItemSmartVisionLogout.Name = "layoutItemSmartVisionLogout";
            layoutItemSmartVisionLogout.Size = new Size(107, 30);
            layoutItemSmartVisionLogout.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutItemSmartVisionLogout.TextSize = new Size(0, 0);
            layoutItemSmartVisionLogout.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
            layoutControlItem14.Control = lblEnvironment;
            layoutControlItem14.Location = new Point(119, 0);
            layoutControlItem14.MaxSize = new Size(250, 0);
            layoutControlItem14.MinSize = new Size(250, 17);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(250, 30);
            layoutControlItem14.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // ScanView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ScanView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutGroupScan).EndInit();
            ((ISupportInitialize)layoutControlGroup5).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)simpleSeparator3).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)simpleSeparator5).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)simpleSeparator9).EndInit();
            ((ISupportInitialize)layoutControlItemBluetooth).EndInit();
            ((ISupportInitialize)simpleSeparatorBluetooth).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlGroup6).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)simpleSeparator6).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)layoutControlGroup7).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)simpleSeparator7).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutGroupSmartVision).EndInit();
            ((ISupportInitialize)layoutControlGroup9).EndInit();
            ((ISupportInitialize)layoutControlItem12).EndInit();
            ((ISupportInitialize)layoutControlItem11).EndInit();
            ((ISupportInitialize)simpleSeparator8).EndInit();
            ((ISupportInitialize)layoutControlItem13).EndInit();
            ((ISupportInitialize)layoutItemSmartVisionLogout).EndInit();
            ((ISupportInitialize)layoutControlItem14).EndInit();
            ResumeLayout(false);
        }
    }
}
