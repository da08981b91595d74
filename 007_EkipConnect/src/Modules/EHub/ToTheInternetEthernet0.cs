/*
 * Shows an Ethernet port's current address settings and lets the user edit its static settings
 * through DevExpress data bindings to an Ethernet0ViewModel. Setting ViewModel binds three
 * read-only labels one way and the toggle, the three masked static-address boxes and the two DNS
 * boxes two way. Clicking the discard label calls the view model's Read and clicking the save
 * label calls its Write. The back button panel only raises BackClick, and the host decides what
 * happens next.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EkipConnect.Resources;
using DevExpress.XtraEditors.Mask;

namespace EkipConnect.Modules.EHub
{
    public class ToTheInternetEthernet0 : ThemedControl
    {
        private Ethernet0ViewModel _viewModel;
        /// <summary>
        /// Set once the discard and save click handlers are attached, so setting ViewModel again
        /// does not attach a second pair.
        /// </summary>
        private bool _clickHandlersAdded;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblEth1Caption;
        private UxToggleSwitch toggleEth1ForceStatic;
        private IPAddressTextbox txtEth1StaticIpAddress;
        private IPAddressTextbox txtEth1StaticSubnetMask;
        private IPAddressTextbox txtEth1StaticGateway;
        private DevExpress.XtraEditors.LabelControl lblDiscardEth1;
        private DevExpress.XtraEditors.LabelControl lblSaveEth1;
        private DevExpress.XtraEditors.TextEdit txtEth1Dns1;
        private DevExpress.XtraEditors.TextEdit txtEth1Dns2;
        /// <summary>
        /// These three fields are label controls, not editors, so the current IP address, subnet
        /// mask and gateway can be shown but not typed into.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtEth1IpAddress;
        private DevExpress.XtraEditors.LabelControl txtEth1SubnetMask;
        private DevExpress.XtraEditors.LabelControl txtEth1Gateway;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup Eth1Group;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutForceStatic;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticSubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutStaticGateway;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.LayoutControlItem layoutDns1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutDns2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutIpAddress;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.LayoutControlItem layoutMask;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.LayoutControlItem layoutGateway;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        public ToTheInternetEthernet0()
        {
            InitializeComponent();
            // A click on any button in the panel raises BackClick with this control as sender; the
            // panel's own event arguments are dropped.
            windowsUIButtonPanel1.ButtonClick += (s, e) => BackClick?.Invoke(this, EventArgs.Empty);
        }

        public Ethernet0ViewModel ViewModel
        {
            get => _viewModel;
            // Every assignment rebinds the controls, even when the same instance is assigned
            // again.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void onSetViewModel()
        {
            bindView();
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            // One-way bindings only carry view model values into the labels and never write back.
            DataBinder.SetBinding(txtEth1IpAddress, "Text", _viewModel, nameof(Ethernet0ViewModel.IpAddress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1SubnetMask, "Text", _viewModel, nameof(Ethernet0ViewModel.SubnetMask), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1Gateway, "Text", _viewModel, nameof(Ethernet0ViewModel.Gateway), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Two-way bindings with OnPropertyChanged push each edit into the view model as the
            // control value changes. The view model therefore already holds unsaved edits before
            // Save is clicked, and Discard relies on Read to overwrite them.
            DataBinder.SetBinding(toggleEth1ForceStatic, "EditValue", _viewModel, nameof(Ethernet0ViewModel.ForceStatic), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1StaticIpAddress, "Text", _viewModel, nameof(Ethernet0ViewModel.StaticIpAddress), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1StaticSubnetMask, "Text", _viewModel, nameof(Ethernet0ViewModel.StaticSubnetMask), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1StaticGateway, "Text", _viewModel, nameof(Ethernet0ViewModel.StaticGateway), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1Dns1, "Text", _viewModel, nameof(Ethernet0ViewModel.OptionalDnsServer1Address), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtEth1Dns2, "Text", _viewModel, nameof(Ethernet0ViewModel.OptionalDnsServer2Address), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);


            // The lambdas read the _viewModel field when clicked, not when they are attached, so
            // the single pair of handlers acts on whichever view model was assigned last.
            if (!_clickHandlersAdded)
            {
                _clickHandlersAdded = true;
                lblDiscardEth1.Click += (s, e) => _viewModel.Read();
                lblSaveEth1.Click += (s, e) => _viewModel.Write();
            }
        }

        /// <summary>
        /// Raised only from the back button panel; this control does no navigation itself.
        /// </summary>
        public event EventHandler BackClick;

        protected override void ApplyTheme(Theme theme)
        {
            // The theme colour is used for the back button's hover text. The group, caption and
            // save label are themed, while the discard label keeps the fixed grey foreground set
            // in InitializeComponent.
            windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = theme.Color;
            ThemeHelper.ApplyTheme(Eth1Group, theme);
            ThemeHelper.ApplyTheme(labelCaption, theme, false);
            ThemeHelper.ApplyTheme(lblSaveEth1, theme, false);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The root is a table with 20/60/20 percent columns and rows of 30
        /// pixels for the header, 12 pixels for a gap and the rest for content. At the designer
        /// width of 605, the middle column starts at x 117 and is 351 wide. The header holds the
        /// back button and the caption. Texts, fonts and edit masks come from the resource file,
        /// not from code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToTheInternetEthernet0));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblEth1Caption = new DevExpress.XtraEditors.LabelControl();
            this.toggleEth1ForceStatic = new EkipConnect.Modules.UxToggleSwitch();
            this.txtEth1StaticIpAddress = new IPAddressTextbox();
            this.txtEth1StaticSubnetMask = new IPAddressTextbox();
            this.txtEth1StaticGateway = new IPAddressTextbox();
            this.lblDiscardEth1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveEth1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEth1Dns1 = new DevExpress.XtraEditors.TextEdit();
            this.txtEth1Dns2 = new DevExpress.XtraEditors.TextEdit();
            this.txtEth1IpAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtEth1SubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.txtEth1Gateway = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Eth1Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutForceStatic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticSubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaticGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDns1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDns2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator25 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth1ForceStatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth1Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticSubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDns1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDns2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelCaption);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.lblEth1Caption);
            this.layoutControl1.Controls.Add(this.toggleEth1ForceStatic);
            this.layoutControl1.Controls.Add(this.txtEth1StaticIpAddress);
            this.layoutControl1.Controls.Add(this.txtEth1StaticSubnetMask);
            this.layoutControl1.Controls.Add(this.txtEth1StaticGateway);
            this.layoutControl1.Controls.Add(this.lblDiscardEth1);
            this.layoutControl1.Controls.Add(this.lblSaveEth1);
            this.layoutControl1.Controls.Add(this.txtEth1Dns1);
            this.layoutControl1.Controls.Add(this.txtEth1Dns2);
            this.layoutControl1.Controls.Add(this.txtEth1IpAddress);
            this.layoutControl1.Controls.Add(this.txtEth1SubnetMask);
            this.layoutControl1.Controls.Add(this.txtEth1Gateway);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(551, 342, 706, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelCaption
            // 
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCaption.Appearance.Font")));
            this.labelCaption.Appearance.Options.UseFont = true;
            this.labelCaption.Appearance.Options.UseTextOptions = true;
            this.labelCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.StyleController = this.layoutControl1;
            // 
            // windowsUIButtonPanel1
            // 
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // lblEth1Caption
            // 
            resources.ApplyResources(this.lblEth1Caption, "lblEth1Caption");
            this.lblEth1Caption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEth1Caption.Appearance.Font")));
            this.lblEth1Caption.Appearance.Options.UseFont = true;
            this.lblEth1Caption.Name = "lblEth1Caption";
            this.lblEth1Caption.StyleController = this.layoutControl1;
            // 
            // toggleEth1ForceStatic
            // 
            resources.ApplyResources(this.toggleEth1ForceStatic, "toggleEth1ForceStatic");
            this.toggleEth1ForceStatic.AutoSizeInLayoutControl = true;
            this.toggleEth1ForceStatic.Name = "toggleEth1ForceStatic";
            this.toggleEth1ForceStatic.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleEth1ForceStatic.Properties.Appearance.Font")));
            this.toggleEth1ForceStatic.Properties.Appearance.Options.UseFont = true;
            this.toggleEth1ForceStatic.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toggleEth1ForceStatic.Properties.GlyphVerticalAlignment = (DevExpress.Utils.VertAlignment)(resources.GetObject("toggleEth1ForceStatic.Properties.GlyphVerticalAlignment"));
            this.toggleEth1ForceStatic.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.toggleEth1ForceStatic.Properties.OffText = resources.GetString("toggleEth1ForceStatic.Properties.OffText");
            this.toggleEth1ForceStatic.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.toggleEth1ForceStatic.Properties.OnText = resources.GetString("toggleEth1ForceStatic.Properties.OnText");
            this.toggleEth1ForceStatic.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleEth1ForceStatic.StyleController = this.layoutControl1;
            // 
            // txtEth1StaticIpAddress
            // 
            resources.ApplyResources(this.txtEth1StaticIpAddress, "txtEth1StaticIpAddress");
            this.txtEth1StaticIpAddress.Name = "txtEth1StaticIpAddress";
            this.txtEth1StaticIpAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1StaticIpAddress.Properties.Appearance.Font")));
            this.txtEth1StaticIpAddress.Properties.Appearance.Options.UseFont = true;
            this.txtEth1StaticIpAddress.Properties.Mask.EditMask = resources.GetString("txtEth1StaticIpAddress.Properties.Mask.EditMask");
            this.txtEth1StaticIpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth1StaticIpAddress.Properties.Mask.MaskType")));
            this.txtEth1StaticIpAddress.StyleController = this.layoutControl1;
            // 
            // txtEth1StaticSubnetMask
            // 
            resources.ApplyResources(this.txtEth1StaticSubnetMask, "txtEth1StaticSubnetMask");
            this.txtEth1StaticSubnetMask.Name = "txtEth1StaticSubnetMask";
            this.txtEth1StaticSubnetMask.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1StaticSubnetMask.Properties.Appearance.Font")));
            this.txtEth1StaticSubnetMask.Properties.Appearance.Options.UseFont = true;
            this.txtEth1StaticSubnetMask.Properties.Mask.EditMask = resources.GetString("txtEth1StaticSubnetMask.Properties.Mask.EditMask");
            this.txtEth1StaticSubnetMask.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth1StaticSubnetMask.Properties.Mask.MaskType")));
            this.txtEth1StaticSubnetMask.StyleController = this.layoutControl1;
            // 
            // txtEth1StaticGateway
            // 
            resources.ApplyResources(this.txtEth1StaticGateway, "txtEth1StaticGateway");
            this.txtEth1StaticGateway.Name = "txtEth1StaticGateway";
            this.txtEth1StaticGateway.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1StaticGateway.Properties.Appearance.Font")));
            this.txtEth1StaticGateway.Properties.Appearance.Options.UseFont = true;
            this.txtEth1StaticGateway.Properties.Mask.EditMask = resources.GetString("txtEth1StaticGateway.Properties.Mask.EditMask");
            this.txtEth1StaticGateway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEth1StaticGateway.Properties.Mask.MaskType")));
            this.txtEth1StaticGateway.StyleController = this.layoutControl1;
            // 
            // lblDiscardEth1
            // 
            resources.ApplyResources(this.lblDiscardEth1, "lblDiscardEth1");
            this.lblDiscardEth1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscardEth1.Appearance.Font")));
            this.lblDiscardEth1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lblDiscardEth1.Appearance.Options.UseFont = true;
            this.lblDiscardEth1.Appearance.Options.UseForeColor = true;
            this.lblDiscardEth1.Appearance.Options.UseTextOptions = true;
            this.lblDiscardEth1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscardEth1.Name = "lblDiscardEth1";
            this.lblDiscardEth1.StyleController = this.layoutControl1;
            // 
            // lblSaveEth1
            // 
            resources.ApplyResources(this.lblSaveEth1, "lblSaveEth1");
            this.lblSaveEth1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSaveEth1.Appearance.Font")));
            this.lblSaveEth1.Appearance.Options.UseFont = true;
            this.lblSaveEth1.Appearance.Options.UseTextOptions = true;
            this.lblSaveEth1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSaveEth1.Name = "lblSaveEth1";
            this.lblSaveEth1.StyleController = this.layoutControl1;
            // 
            // txtEth1Dns1
            // 
            resources.ApplyResources(this.txtEth1Dns1, "txtEth1Dns1");
            this.txtEth1Dns1.Name = "txtEth1Dns1";
            this.txtEth1Dns1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1Dns1.Properties.Appearance.Font")));
            this.txtEth1Dns1.Properties.Appearance.Options.UseFont = true;
            this.txtEth1Dns1.StyleController = this.layoutControl1;
            // 
            // txtEth1Dns2
            // 
            resources.ApplyResources(this.txtEth1Dns2, "txtEth1Dns2");
            this.txtEth1Dns2.Name = "txtEth1Dns2";
            this.txtEth1Dns2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1Dns2.Properties.Appearance.Font")));
            this.txtEth1Dns2.Properties.Appearance.Options.UseFont = true;
            this.txtEth1Dns2.StyleController = this.layoutControl1;
            // 
            // txtEth1IpAddress
            // 
            resources.ApplyResources(this.txtEth1IpAddress, "txtEth1IpAddress");
            this.txtEth1IpAddress.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1IpAddress.Appearance.Font")));
            this.txtEth1IpAddress.Appearance.Options.UseFont = true;
            this.txtEth1IpAddress.Appearance.Options.UseTextOptions = true;
            this.txtEth1IpAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth1IpAddress.Name = "txtEth1IpAddress";
            this.txtEth1IpAddress.StyleController = this.layoutControl1;
            // 
            // txtEth1SubnetMask
            // 
            resources.ApplyResources(this.txtEth1SubnetMask, "txtEth1SubnetMask");
            this.txtEth1SubnetMask.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1SubnetMask.Appearance.Font")));
            this.txtEth1SubnetMask.Appearance.Options.UseFont = true;
            this.txtEth1SubnetMask.Appearance.Options.UseTextOptions = true;
            this.txtEth1SubnetMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth1SubnetMask.Name = "txtEth1SubnetMask";
            this.txtEth1SubnetMask.StyleController = this.layoutControl1;
            // 
            // txtEth1Gateway
            // 
            resources.ApplyResources(this.txtEth1Gateway, "txtEth1Gateway");
            this.txtEth1Gateway.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEth1Gateway.Appearance.Font")));
            this.txtEth1Gateway.Appearance.Options.UseFont = true;
            this.txtEth1Gateway.Appearance.Options.UseTextOptions = true;
            this.txtEth1Gateway.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEth1Gateway.Name = "txtEth1Gateway";
            this.txtEth1Gateway.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup2});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 20D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 60D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 20D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 30D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 12D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(605, 604);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Eth1Group,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(117, 42);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlGroup4.Size = new System.Drawing.Size(351, 542);
            // 
            // Eth1Group
            // 
            this.Eth1Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Eth1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.Eth1Group.Location = new System.Drawing.Point(0, 0);
            this.Eth1Group.Name = "Eth1Group";
            this.Eth1Group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Eth1Group.Size = new System.Drawing.Size(351, 434);
            this.Eth1Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(23, 23, 25, 25);
            this.Eth1Group.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.simpleSeparator13,
            this.layoutControlGroup9,
            this.layoutControlItem30,
            this.layoutControlItem31});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(303, 382);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.lblEth1Caption;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem25.Size = new System.Drawing.Size(153, 37);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(0, 37);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutForceStatic,
            this.layoutStaticIpAddress,
            this.layoutStaticSubnetMask,
            this.layoutStaticGateway,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.layoutDns1,
            this.simpleSeparator1,
            this.layoutDns2,
            this.simpleSeparator2,
            this.layoutIpAddress,
            this.simpleSeparator8,
            this.layoutMask,
            this.simpleSeparator11,
            this.layoutGateway,
            this.simpleSeparator25});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(303, 344);
            // 
            // layoutForceStatic
            // 
            resources.ApplyResources(this.layoutForceStatic, "layoutForceStatic");
            this.layoutForceStatic.Control = this.toggleEth1ForceStatic;
            this.layoutForceStatic.Location = new System.Drawing.Point(0, 102);
            this.layoutForceStatic.Name = "layoutForceStatic";
            this.layoutForceStatic.Size = new System.Drawing.Size(303, 37);
            this.layoutForceStatic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutForceStatic.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutForceStatic.TextSize = new System.Drawing.Size(165, 15);
            // 
            // layoutStaticIpAddress
            // 
            resources.ApplyResources(this.layoutStaticIpAddress, "layoutStaticIpAddress");
            this.layoutStaticIpAddress.Control = this.txtEth1StaticIpAddress;
            this.layoutStaticIpAddress.Location = new System.Drawing.Point(0, 140);
            this.layoutStaticIpAddress.Name = "layoutStaticIpAddress";
            this.layoutStaticIpAddress.Size = new System.Drawing.Size(303, 40);
            this.layoutStaticIpAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticIpAddress.TextSize = new System.Drawing.Size(165, 15);
            // 
            // layoutStaticSubnetMask
            // 
            resources.ApplyResources(this.layoutStaticSubnetMask, "layoutStaticSubnetMask");
            this.layoutStaticSubnetMask.Control = this.txtEth1StaticSubnetMask;
            this.layoutStaticSubnetMask.Location = new System.Drawing.Point(0, 181);
            this.layoutStaticSubnetMask.Name = "layoutStaticSubnetMask";
            this.layoutStaticSubnetMask.Size = new System.Drawing.Size(303, 40);
            this.layoutStaticSubnetMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticSubnetMask.TextSize = new System.Drawing.Size(165, 15);
            // 
            // layoutStaticGateway
            // 
            resources.ApplyResources(this.layoutStaticGateway, "layoutStaticGateway");
            this.layoutStaticGateway.Control = this.txtEth1StaticGateway;
            this.layoutStaticGateway.Location = new System.Drawing.Point(0, 222);
            this.layoutStaticGateway.Name = "layoutStaticGateway";
            this.layoutStaticGateway.Size = new System.Drawing.Size(303, 40);
            this.layoutStaticGateway.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutStaticGateway.TextSize = new System.Drawing.Size(165, 15);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 139);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(303, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 180);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(303, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 221);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutDns1
            // 
            resources.ApplyResources(this.layoutDns1, "layoutDns1");
            this.layoutDns1.Control = this.txtEth1Dns1;
            this.layoutDns1.Location = new System.Drawing.Point(0, 263);
            this.layoutDns1.Name = "layoutDns1";
            this.layoutDns1.Size = new System.Drawing.Size(303, 40);
            this.layoutDns1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDns1.TextSize = new System.Drawing.Size(165, 15);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 262);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutDns2
            // 
            resources.ApplyResources(this.layoutDns2, "layoutDns2");
            this.layoutDns2.Control = this.txtEth1Dns2;
            this.layoutDns2.Location = new System.Drawing.Point(0, 304);
            this.layoutDns2.Name = "layoutDns2";
            this.layoutDns2.Size = new System.Drawing.Size(303, 40);
            this.layoutDns2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutDns2.TextSize = new System.Drawing.Size(165, 15);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 303);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutIpAddress
            // 
            resources.ApplyResources(this.layoutIpAddress, "layoutIpAddress");
            this.layoutIpAddress.Control = this.txtEth1IpAddress;
            this.layoutIpAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutIpAddress.Name = "layoutIpAddress";
            this.layoutIpAddress.Size = new System.Drawing.Size(303, 33);
            this.layoutIpAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutIpAddress.TextSize = new System.Drawing.Size(165, 15);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 67);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutMask
            // 
            resources.ApplyResources(this.layoutMask, "layoutMask");
            this.layoutMask.Control = this.txtEth1SubnetMask;
            this.layoutMask.Location = new System.Drawing.Point(0, 34);
            this.layoutMask.Name = "layoutMask";
            this.layoutMask.Size = new System.Drawing.Size(303, 33);
            this.layoutMask.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutMask.TextSize = new System.Drawing.Size(165, 15);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 33);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutGateway
            // 
            resources.ApplyResources(this.layoutGateway, "layoutGateway");
            this.layoutGateway.Control = this.txtEth1Gateway;
            this.layoutGateway.Location = new System.Drawing.Point(0, 68);
            this.layoutGateway.Name = "layoutGateway";
            this.layoutGateway.Size = new System.Drawing.Size(303, 33);
            this.layoutGateway.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGateway.TextSize = new System.Drawing.Size(165, 15);
            // 
            // simpleSeparator25
            // 
            this.simpleSeparator25.AllowHotTrack = false;
            this.simpleSeparator25.Location = new System.Drawing.Point(0, 101);
            this.simpleSeparator25.Name = "simpleSeparator25";
            this.simpleSeparator25.Size = new System.Drawing.Size(303, 1);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.lblDiscardEth1;
            this.layoutControlItem30.Location = new System.Drawing.Point(153, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Control = this.lblSaveEth1;
            this.layoutControlItem31.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(75, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(75, 37);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 434);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(351, 108);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(117, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 120D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition6.Width = 120D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition4,
            columnDefinition5,
            columnDefinition6});
            rowDefinition4.Height = 100D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4});
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup2.Size = new System.Drawing.Size(351, 30);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 21);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.labelCaption;
            this.layoutControlItem4.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(16, 21);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(111, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ToTheInternetEthernet0
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ToTheInternetEthernet0";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleEth1ForceStatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1StaticGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEth1Dns2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eth1Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutForceStatic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticSubnetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaticGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDns1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDns2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
