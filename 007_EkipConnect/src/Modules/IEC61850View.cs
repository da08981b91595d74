/*
 * A DevExpress WinForms view shows device information and configuration settings and passes button
 * presses on to an IEC61850ViewModel. The constructor builds the designer controls, then divides
 * the column widths evenly, registers twelve layout groups as generation targets, styles both
 * accordions and hooks editor customization. Assigning ViewModel runs three steps in a fixed
 * order: it builds metadata through IEC61850MetadataProvider, LayoutBuilder2 generates editors
 * into the registered groups, and then everything is data-bound. Click handlers are attached only
 * once, and they read the view model field when a click happens. ApplyTheme recolors the command
 * bar, both accordions, the read-only fields and every registered group.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.DataAnnotation;
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Modules.Controls.UserControls;
using EkipConnect.Resources;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Navigation;
using System.Drawing;
using System.ComponentModel;
using System.Resources;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The designer layout puts an information row on top, two accordion columns side by side, a
    /// thin progress strip, and a bottom row holding the command tiles and the refresh/apply bar.
    /// </summary>
    public class IEC61850View : ThemedControl
    {
        private IEC61850ViewModel _viewModel;
        /// <summary>
        /// Set on the first bindView so that assigning another view model rebinds the controls
        /// without stacking a second set of click handlers.
        /// </summary>
        private bool _handlersAttached;
        /// <summary>
        /// Replaced on every view model assignment; buildView and bindView both read it, so
        /// buildMetadata must run first.
        /// </summary>
        private MetadataBuilder<IEC61850ViewModel> _metadata;
        /// <summary>
        /// CustomInitEditor is subscribed once in the constructor and fires for each editor that
        /// Build generates.
        /// </summary>
        private LayoutBuilder2 _builder = new LayoutBuilder2();
        private LayoutBuilderOptions _options = new LayoutBuilderOptions();

        /// <summary>
        /// Also the target list passed to LayoutBuilder2.Build, so the order here is the order
        /// Build receives.
        /// </summary>
        private LayoutControlGroup[] _containers; // for theming groups

        private IContainer components;

        public IEC61850View()
        {
            InitializeComponent();
            sizeLayout();
            initContainers();
            initAccordions();
            initEditors();
        }
        /// <summary>
        /// Walks the control tree again on every access, so a read taken after buildView includes
        /// the newly generated editors.
        /// </summary>
        private Dictionary<string, Control> _ctrlsDictionary
        {
            get
            {
                return ControlHelper.GetControlsDictionary(this);
            }
        }

        /// <summary>
        /// Resets designer widths to equal shares using integer division. For example, 461 + 467 =
        /// 928 gives the information column 464. In the info row, 231 + 237 + 264 + 192 = 924 gives
        /// each of the three items 231; the empty space counts toward the total but is not itself
        /// resized.
        /// </summary>
        private void sizeLayout()
        {
            // informations - configuration
            var width = informationGroup.Width + configurationGroup.Width;
            informationGroup.Width = (width) / 2;
            // layoutSerialNumber - layoutBootVersion - layoutMacAddress - emptySpaceInformations
            width = layoutSerialNumber.Width + layoutBootVersion.Width
                    + layoutMacAddress.Width + emptySpaceInformations.Width;
            layoutSerialNumber.Width = layoutBootVersion.Width = layoutMacAddress.Width = width / 4;
        }

        private void initContainers()
        {
            _containers = new LayoutControlGroup[]
            {
                networkGroup,
                statusGroup,
                remoteProgStatusGroup,
                remoteZoneSelectivityInputGroup,
                inputGooseStatusGroup,
                staticGroup,                
                remoteZoneSelectivityEnableGroup,
                configurationFileGroup,
                ieee1588Group,
                sntpGroup,
                timeZoneGroup,
                securityGroup
            };
        }

        #region style
        /// <summary>
        /// Clearing StyleController means the layout control's style does not override the fonts
        /// set directly on each accordion's Appearance.
        /// </summary>
        private void initAccordions()
        {
            this.accordionControl1.StyleController = null; // no theme
            this.accordionControl2.StyleController = null; // no theme
            accordionControl1.Appearance.ItemWithContainer.Normal.Font =
              accordionControl1.Appearance.ItemWithContainer.Hovered.Font =
              accordionControl1.Appearance.ItemWithContainer.Pressed.Font =
              accordionControl2.Appearance.ItemWithContainer.Normal.Font =
              accordionControl2.Appearance.ItemWithContainer.Hovered.Font =
              accordionControl2.Appearance.ItemWithContainer.Pressed.Font = new Font("Helvetica Neue eText Pro Medium", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Only generated LabelControls named Address, SubnetMask or Gateway get a 24-pixel
        /// centered font; other editors and non-label controls are left as built.
        /// </summary>
        private void initEditors()
        {
            _builder.CustomInitEditor += (s, e) =>
            {
                var editor = e.Control;
                if (editor is LabelControl label)
                {
                    if (editor.Name == "Address" || editor.Name == "SubnetMask" || editor.Name == "Gateway")
                    {
                        label.Font = new Font("Helvetica Neue eText Pro Light", 24, FontStyle.Regular, GraphicsUnit.Pixel);
                        label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                }
            };
        }
        #endregion

        #region view model
        public IEC61850ViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same reference does nothing, so no rebuild or rebinding happens;
                // any other value triggers the full build.
                if (_viewModel == value)
                    return;

                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// The order matters: Build consumes _metadata, and binding needs the controls that Build
        /// has just created.
        /// </summary>
        private void onSetViewModel()
        {
            buildMetadata();
            buildView();
            bindView();
        }

        private void buildMetadata()
        {
            _metadata = new MetadataBuilder<IEC61850ViewModel>(_viewModel);
            IMetadataProvider<IEC61850ViewModel> provider = new IEC61850MetadataProvider();
            provider.BuildMetadata(_metadata);
        }

        private void buildView()
        {
            _builder.Build(_metadata, _containers, _options);
        }
        /// <summary>
        /// Runs on every view model assignment; the bindings are set each time, but the code after
        /// the _handlersAttached check runs only once.
        /// </summary>
        private void bindView()
        {
            
            // Usare UseLocalBindingContext per tutti i layout
            foreach (var l in this.GetAllControls().OfType<LayoutControl>())
            {
                // Gives each LayoutControl its own BindingContext, so bindings inside the nested
                // accordion layouts do not share currency managers with those in the root layout.
                l.UseLocalBindingContext = true;
            }

            // Binds the metadata-generated editors, found through the control dictionary built
            // after buildView.
            DataBinder.Bind(_ctrlsDictionary, _metadata);

            // The five information fields are designer controls, not generated ones, so they are
            // bound explicitly by property name.
            DataBinder.SetBinding(this.txtSerialNumber, "Text", this._viewModel, nameof(IEC61850ViewModel.SerialNumber));
            DataBinder.SetBinding(this.txtBootVersion, "Text", this._viewModel, nameof(IEC61850ViewModel.BootVersion));
            DataBinder.SetBinding(this.txtSoftwareVersion, "Text", this._viewModel, nameof(IEC61850ViewModel.SoftwareVersion));
            DataBinder.SetBinding(this.txtHardwareVersion, "Text", this._viewModel, nameof(IEC61850ViewModel.HardwareVersion));
            DataBinder.SetBinding(this.txtMacAddress, "Text", this._viewModel, nameof(IEC61850ViewModel.MacAddress));

            // One-way binding; the converter turns the boolean ProgressVisible into a layout
            // visibility value, so the 5-pixel progress strip appears only while the flag is true.
            DataBinder.SetBinding(this.layoutProgress, "Visibility", this._viewModel, nameof(IEC61850ViewModel.ProgressVisible), BindingType.OneWay, (x) => LayoutVisibilityConvertor.FromBoolean((bool)x));
            DataBinder.SetBinding(this.progressBarDownloadUpload, "EditValue", this._viewModel, nameof(IEC61850ViewModel.Progress));

            // Start and stop share one flag, so both buttons always appear or vanish together.
            DataBinder.SetBinding(this.layoutStartConfiguration, "Visibility", this._viewModel, nameof(IEC61850ViewModel.ConfigurationActionVisible), BindingType.OneWay, (x) => LayoutVisibilityConvertor.FromBoolean((bool)x));
            DataBinder.SetBinding(this.layoutStopConfiguration, "Visibility", this._viewModel, nameof(IEC61850ViewModel.ConfigurationActionVisible), BindingType.OneWay, (x) => LayoutVisibilityConvertor.FromBoolean((bool)x));

            if (_handlersAttached)
                return;
            _handlersAttached = true;

            // These lambdas read _viewModel at click time, so after a view model swap they act on
            // the current instance.
            btnDownload.ItemClick += async (s, e) =>
            {
                await _viewModel.Download();
            };

            btnUpload.ItemClick += async (s, e) =>
            {
                await _viewModel.Upload();
            };

            //----- REFRESH/APPLY BAR
            this.refreshApplyBar1.RefreshClick += (s, e) => { _viewModel.Refresh(); };
            this.refreshApplyBar1.ApplyClick += (s, e) => { _viewModel.CommitChanges(); };

            this.btnStartConfiguration.Click += (s, e) => { _viewModel.StartConfiguration(); };
            this.btnStopConfiguration.Click += (s, e) => { _viewModel.StopConfiguration(); };
        }
        #endregion

        #region theme

        /// <summary>
        /// Hover and pressed tiles use the theme color blended with white at factors 0.2 and 0.4;
        /// selected and normal tiles use the plain theme color, with white as the second color.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(
            this.tileBarCommands,
            /* item */ theme.Color,
            /* item2 */ Color.White,
            /* hover */ theme.Color.Blend(Color.White, 0.2),
            /* hover2 */ Color.White,
            /* pressed */ theme.Color.Blend(Color.White, 0.4),
            /* pressed2 */ Color.White,
            /* sel */ theme.Color,
            /* sel2 */ Color.White,
            /* border */ theme.Color);

            // The two main columns share the secondary skin background with the registered groups
            // colored below.
            this.informationGroup.AppearanceGroup.BackColor = this.configurationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // Covers every ReadOnlyTextEdit in the tree, including any that Build generated, so
            // the text follows the theme on a transparent background.
            foreach (var textEdit in this.GetAllControls().OfType<ReadOnlyTextEdit>())
            {
                var ctrl = (Control)textEdit;
                ctrl.BackColor = Color.Transparent;
                ctrl.ForeColor = theme.SkinForeColor;
            }

            this.accordionControl1.Appearance.AccordionControl.BackColor =
             this.accordionControl2.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;
            // Item backgrounds are transparent so the accordion's SkinBackColor2 shows through in
            // every state.
            this.accordionControl1.Appearance.ItemWithContainer.Normal.BackColor =
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.BackColor = 
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.BackColor = 
            this.accordionControl2.Appearance.ItemWithContainer.Normal.BackColor =
            this.accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor =
            this.accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor = Color.Transparent;
            this.accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor =
            this.accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            // Hovered and pressed headers switch to the theme color, while normal headers use the
            // skin foreground.
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.ForeColor =
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.ForeColor =
            this.accordionControl2.Appearance.ItemWithContainer.Hovered.ForeColor =
            this.accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;
            // Depends on initContainers having filled _containers, which the constructor does
            // before any view model is set.
            foreach (var gr in _containers)
            {
                gr.AppearanceGroup.BackColor = theme.SkinBackColor2;
            }
        }
        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is non-null; base.Dispose
            // then runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: localized text, images and fonts come from the ComponentResourceManager.
        /// Each accordion element owns a content container holding its own LayoutControl, whose
        /// Root is one of the groups in _containers. layoutControlItem12 and tileOtherCommand start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IEC61850View));
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            layoutControl1 = new LayoutControl();
            progressBarDownloadUpload = new ProgressBarControl();
            tileBarCommands = new TileBar();
            tileBarGroup1 = new TileBarGroup();
            tileOtherCommand = new TileBarItem();
            btnDownload = new TileBarItem();
            btnUpload = new TileBarItem();
            lblConfiguration = new LabelControl();
            lblInformation = new LabelControl();
            accordionControl2 = new AccordionControl();
            accordionContentContainer5 = new AccordionContentContainer();
            layoutControl6 = new LayoutControl();
            ieee1588Group = new LayoutControlGroup();
            accordionContentContainer6 = new AccordionContentContainer();
            layoutControl7 = new LayoutControl();
            sntpGroup = new LayoutControlGroup();
            accordionContentContainer11 = new AccordionContentContainer();
            layoutControl12 = new LayoutControl();
            btnStopConfiguration = new SimpleButton();
            btnStartConfiguration = new SimpleButton();
            layoutControlGroup6 = new LayoutControlGroup();
            securityGroup = new LayoutControlGroup();
            securityActions = new LayoutControlGroup();
            layoutStartConfiguration = new LayoutControlItem();
            layoutStopConfiguration = new LayoutControlItem();
            accordionContentContainer2 = new AccordionContentContainer();
            layoutControl4 = new LayoutControl();
            configurationFileGroup = new LayoutControlGroup();
            accordionContentContainer7 = new AccordionContentContainer();
            layoutControl8 = new LayoutControl();
            timeZoneGroup = new LayoutControlGroup();
            accordionContentContainer4 = new AccordionContentContainer();
            layoutControl5 = new LayoutControl();
            staticGroup = new LayoutControlGroup();
            accordionContentContainer12 = new AccordionContentContainer();
            layoutControl13 = new LayoutControl();
            remoteZoneSelectivityEnableGroup = new LayoutControlGroup();
            accordionStaticIP = new AccordionControlElement();
            accordionRemoteZoneEnable = new AccordionControlElement();
            accordionConfigFile = new AccordionControlElement();
            accordionIEEE = new AccordionControlElement();
            accordionSNTP = new AccordionControlElement();
            accordionTimeZone = new AccordionControlElement();
            accordionSecurity = new AccordionControlElement();
            accordionControl1 = new AccordionControl();
            accordionContentContainer1 = new AccordionContentContainer();
            layoutControl3 = new LayoutControl();
            statusGroup = new LayoutControlGroup();
            accordionContentContainer3 = new AccordionContentContainer();
            layoutControl2 = new LayoutControl();
            networkGroup = new LayoutControlGroup();
            accordionContentContainer9 = new AccordionContentContainer();
            layoutControl10 = new LayoutControl();
            remoteZoneSelectivityInputGroup = new LayoutControlGroup();
            accordionContentContainer8 = new AccordionContentContainer();
            layoutControl11 = new LayoutControl();
            remoteProgStatusGroup = new LayoutControlGroup();
            accordionContentContainer10 = new AccordionContentContainer();
            layoutControl9 = new LayoutControl();
            inputGooseStatusGroup = new LayoutControlGroup();
            accordionControlElement1 = new AccordionControlElement();
            accordionStatus = new AccordionControlElement();
            accordionRemoteProgStatus = new AccordionControlElement();
            accordionRemoteZoneInput = new AccordionControlElement();
            accordionInputGOOSE = new AccordionControlElement();
            refreshApplyBar1 = new RefreshApplyBar();
            labelControl2 = new LabelControl();
            txtMacAddress = new ReadOnlyTextEdit();
            txtSerialNumber = new ReadOnlyTextEdit();
            txtSoftwareVersion = new ReadOnlyTextEdit();
            txtBootVersion = new ReadOnlyTextEdit();
            txtHardwareVersion = new ReadOnlyTextEdit();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            groupInformations = new LayoutControlGroup();
            layoutSerialNumber = new LayoutControlItem();
            layoutSoftwareVersion = new LayoutControlItem();
            layoutBootVersion = new LayoutControlItem();
            layoutHardwareVersion = new LayoutControlItem();
            layoutMacAddress = new LayoutControlItem();
            emptySpaceInformations = new EmptySpaceItem();
            informationGroup = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            simpleSeparator2 = new SimpleSeparator();
            configurationGroup = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutProgress = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)progressBarDownloadUpload.Properties).BeginInit();
            ((ISupportInitialize)accordionControl2).BeginInit();
            accordionControl2.SuspendLayout();
            accordionContentContainer5.SuspendLayout();
            ((ISupportInitialize)layoutControl6).BeginInit();
            ((ISupportInitialize)ieee1588Group).BeginInit();
            accordionContentContainer6.SuspendLayout();
            ((ISupportInitialize)layoutControl7).BeginInit();
            ((ISupportInitialize)sntpGroup).BeginInit();
            accordionContentContainer11.SuspendLayout();
            ((ISupportInitialize)layoutControl12).BeginInit();
            layoutControl12.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup6).BeginInit();
            ((ISupportInitialize)securityGroup).BeginInit();
            ((ISupportInitialize)securityActions).BeginInit();
            ((ISupportInitialize)layoutStartConfiguration).BeginInit();
            ((ISupportInitialize)layoutStopConfiguration).BeginInit();
            accordionContentContainer2.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            ((ISupportInitialize)configurationFileGroup).BeginInit();
            accordionContentContainer7.SuspendLayout();
            ((ISupportInitialize)layoutControl8).BeginInit();
            ((ISupportInitialize)timeZoneGroup).BeginInit();
            accordionContentContainer4.SuspendLayout();
            ((ISupportInitialize)layoutControl5).BeginInit();
            ((ISupportInitialize)staticGroup).BeginInit();
            accordionContentContainer12.SuspendLayout();
            ((ISupportInitialize)layoutControl13).BeginInit();
            ((ISupportInitialize)remoteZoneSelectivityEnableGroup).BeginInit();
            ((ISupportInitialize)accordionControl1).BeginInit();
            accordionControl1.SuspendLayout();
            accordionContentContainer1.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            ((ISupportInitialize)statusGroup).BeginInit();
            accordionContentContainer3.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            ((ISupportInitialize)networkGroup).BeginInit();
            accordionContentContainer9.SuspendLayout();
            ((ISupportInitialize)layoutControl10).BeginInit();
            ((ISupportInitialize)remoteZoneSelectivityInputGroup).BeginInit();
            accordionContentContainer8.SuspendLayout();
            ((ISupportInitialize)layoutControl11).BeginInit();
            ((ISupportInitialize)remoteProgStatusGroup).BeginInit();
            accordionContentContainer10.SuspendLayout();
            ((ISupportInitialize)layoutControl9).BeginInit();
            ((ISupportInitialize)inputGooseStatusGroup).BeginInit();
            ((ISupportInitialize)txtMacAddress.Properties).BeginInit();
            ((ISupportInitialize)txtSerialNumber.Properties).BeginInit();
            ((ISupportInitialize)txtSoftwareVersion.Properties).BeginInit();
            ((ISupportInitialize)txtBootVersion.Properties).BeginInit();
            ((ISupportInitialize)txtHardwareVersion.Properties).BeginInit();
            ((ISupportInitialize)layoutControlItem12).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)groupInformations).BeginInit();
            ((ISupportInitialize)layoutSerialNumber).BeginInit();
            ((ISupportInitialize)layoutSoftwareVersion).BeginInit();
            ((ISupportInitialize)layoutBootVersion).BeginInit();
            ((ISupportInitialize)layoutHardwareVersion).BeginInit();
            ((ISupportInitialize)layoutMacAddress).BeginInit();
            ((ISupportInitialize)emptySpaceInformations).BeginInit();
            ((ISupportInitialize)informationGroup).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)configurationGroup).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutProgress).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(progressBarDownloadUpload);
            layoutControl1.Controls.Add(tileBarCommands);
            layoutControl1.Controls.Add(lblConfiguration);
            layoutControl1.Controls.Add(lblInformation);
            layoutControl1.Controls.Add(accordionControl2);
            layoutControl1.Controls.Add(accordionControl1);
            layoutControl1.Controls.Add(refreshApplyBar1);
            layoutControl1.Controls.Add(labelControl2);
            layoutControl1.Controls.Add(txtMacAddress);
            layoutControl1.Controls.Add(txtSerialNumber);
            layoutControl1.Controls.Add(txtSoftwareVersion);
            layoutControl1.Controls.Add(txtBootVersion);
            layoutControl1.Controls.Add(txtHardwareVersion);
            layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] { layoutControlItem12 });
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(103, 355, 1135, 567);
            layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            layoutControl1.Root = layoutControlGroup1;
            // 
            // progressBarDownloadUpload
            // 
            resources.ApplyResources(progressBarDownloadUpload, "progressBarDownloadUpload");
            progressBarDownloadUpload.Name = "progressBarDownloadUpload";
            progressBarDownloadUpload.Properties.Appearance.BackColor = ((Color)resources.GetObject("progressBarDownloadUpload.Properties.Appearance.BackColor"));
            progressBarDownloadUpload.Properties.AutoHeight = ((bool)resources.GetObject("progressBarDownloadUpload.Properties.AutoHeight"));
            progressBarDownloadUpload.Properties.BorderStyle = BorderStyles.NoBorder;
            progressBarDownloadUpload.StyleController = layoutControl1;
            // 
            // tileBarCommands
            // 
            resources.ApplyResources(tileBarCommands, "tileBarCommands");
            tileBarCommands.AppearanceItem.Hovered.Font = ((Font)resources.GetObject("tileBarCommands.AppearanceItem.Hovered.Font"));
            tileBarCommands.AppearanceItem.Hovered.Options.UseFont = true;
            tileBarCommands.AppearanceItem.Normal.Font = ((Font)resources.GetObject("tileBarCommands.AppearanceItem.Normal.Font"));
            tileBarCommands.AppearanceItem.Normal.Options.UseFont = true;
            tileBarCommands.AppearanceItem.Pressed.Font = ((Font)resources.GetObject("tileBarCommands.AppearanceItem.Pressed.Font"));
            tileBarCommands.AppearanceItem.Pressed.Options.UseFont = true;
            tileBarCommands.AppearanceItem.Selected.Font = ((Font)resources.GetObject("tileBarCommands.AppearanceItem.Selected.Font"));
            tileBarCommands.AppearanceItem.Selected.Options.UseFont = true;
            tileBarCommands.BackColor = Color.Transparent;
            tileBarCommands.Cursor = Cursors.Default;
            tileBarCommands.DropDownOptions.BeakColor = Color.Empty;
            tileBarCommands.Groups.Add(tileBarGroup1);
            tileBarCommands.IndentBetweenItems = 6;
            tileBarCommands.ItemSize = 32;
            tileBarCommands.MaxId = 6;
            tileBarCommands.Name = "tileBarCommands";
            tileBarCommands.ScrollMode = TileControlScrollMode.ScrollButtons;
            tileBarCommands.ShowGroupText = false;
            tileBarCommands.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
            tileBarCommands.WideTileWidth = 120;
            // 
            // tileBarGroup1
            // 
            tileBarGroup1.Items.Add(tileOtherCommand);
            tileBarGroup1.Items.Add(btnDownload);
            tileBarGroup1.Items.Add(btnUpload);
            tileBarGroup1.Name = "tileBarGroup1";
            resources.ApplyResources(tileBarGroup1, "tileBarGroup1");
            // 
            // tileOtherCommand
            // 
            tileOtherCommand.DropDownOptions.BeakColor = Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileOtherCommand.Elements.Add(tileItemElement1);
            tileOtherCommand.Id = 5;
            tileOtherCommand.ItemSize = TileBarItemSize.Wide;
            tileOtherCommand.Name = "tileOtherCommand";
            tileOtherCommand.Visible = false;
            // 
            // btnDownload
            // 
            btnDownload.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnDownload.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement2.ImageOptions.Image = (Image)resources.GetObject("resource.Image");
            tileItemElement2.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = TileItemContentAlignment.MiddleCenter;
            btnDownload.Elements.Add(tileItemElement2);
            btnDownload.Id = 1;
            btnDownload.ItemSize = TileBarItemSize.Wide;
            btnDownload.Name = "btnDownload";
            // 
            // btnUpload
            // 
            btnUpload.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnUpload.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement3.ImageOptions.Image = (Image)resources.GetObject("resource.Image1");
            tileItemElement3.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = TileItemContentAlignment.MiddleCenter;
            btnUpload.Elements.Add(tileItemElement3);
            btnUpload.Id = 3;
            btnUpload.ItemSize = TileBarItemSize.Wide;
            btnUpload.Name = "btnUpload";
            // 
            // lblConfiguration
            // 
            resources.ApplyResources(lblConfiguration, "lblConfiguration");
            lblConfiguration.Appearance.Font = ((Font)resources.GetObject("lblConfiguration.Appearance.Font"));
            lblConfiguration.Appearance.Options.UseFont = true;
            lblConfiguration.Name = "lblConfiguration";
            lblConfiguration.StyleController = layoutControl1;
            // 
            // lblInformation
            // 
            resources.ApplyResources(lblInformation, "lblInformation");
            lblInformation.Appearance.Font = ((Font)resources.GetObject("lblInformation.Appearance.Font"));
            lblInformation.Appearance.Options.UseFont = true;
            lblInformation.Name = "lblInformation";
            lblInformation.StyleController = layoutControl1;
            // 
            // accordionControl2
            // 
            resources.ApplyResources(accordionControl2, "accordionControl2");
            accordionControl2.Controls.Add(accordionContentContainer5);
            accordionControl2.Controls.Add(accordionContentContainer6);
            accordionControl2.Controls.Add(accordionContentContainer11);
            accordionControl2.Controls.Add(accordionContentContainer2);
            accordionControl2.Controls.Add(accordionContentContainer7);
            accordionControl2.Controls.Add(accordionContentContainer4);
            accordionControl2.Controls.Add(accordionContentContainer12);
            accordionControl2.Cursor = Cursors.Default;
            accordionControl2.Elements.AddRange(new AccordionControlElement[] { accordionStaticIP, accordionRemoteZoneEnable, accordionConfigFile, accordionIEEE, accordionSNTP, accordionTimeZone, accordionSecurity });
            accordionControl2.ExpandElementMode = ExpandElementMode.Multiple;
            accordionControl2.Name = "accordionControl2";
            accordionControl2.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            accordionControl2.StyleController = layoutControl1;
            // 
            // accordionContentContainer5
            // 
            resources.ApplyResources(accordionContentContainer5, "accordionContentContainer5");
            accordionContentContainer5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer5.Appearance.Options.UseBackColor = true;
            accordionContentContainer5.Controls.Add(layoutControl6);
            accordionContentContainer5.Name = "accordionContentContainer5";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(layoutControl6, "layoutControl6");
            layoutControl6.AllowCustomization = false;
            layoutControl6.Name = "layoutControl6";
            layoutControl6.Root = ieee1588Group;
            // 
            // ieee1588Group
            // 
            ieee1588Group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ieee1588Group.GroupBordersVisible = false;
            ieee1588Group.Name = "ieee1588Group";
            ieee1588Group.Size = new Size(432, 76);
            ieee1588Group.TextVisible = false;
            // 
            // accordionContentContainer6
            // 
            resources.ApplyResources(accordionContentContainer6, "accordionContentContainer6");
            accordionContentContainer6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer6.Appearance.Options.UseBackColor = true;
            accordionContentContainer6.Controls.Add(layoutControl7);
            accordionContentContainer6.Name = "accordionContentContainer6";
            // 
            // layoutControl7
            // 
            resources.ApplyResources(layoutControl7, "layoutControl7");
            layoutControl7.AllowCustomization = false;
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = sntpGroup;
            // 
            // sntpGroup
            // 
            sntpGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            sntpGroup.GroupBordersVisible = false;
            sntpGroup.Name = "sntpGroup";
            sntpGroup.Size = new Size(432, 20);
            sntpGroup.TextVisible = false;
            // 
            // accordionContentContainer11
            // 
            resources.ApplyResources(accordionContentContainer11, "accordionContentContainer11");
            accordionContentContainer11.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer11.Appearance.Options.UseBackColor = true;
            accordionContentContainer11.Controls.Add(layoutControl12);
            accordionContentContainer11.Name = "accordionContentContainer11";
            // 
            // layoutControl12
            // 
            resources.ApplyResources(layoutControl12, "layoutControl12");
            layoutControl12.AllowCustomization = false;
            layoutControl12.Controls.Add(btnStopConfiguration);
            layoutControl12.Controls.Add(btnStartConfiguration);
            layoutControl12.Name = "layoutControl12";
            layoutControl12.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(277, 296, 650, 400);
            layoutControl12.Root = layoutControlGroup6;
            // 
            // btnStopConfiguration
            // 
            resources.ApplyResources(btnStopConfiguration, "btnStopConfiguration");
            btnStopConfiguration.Appearance.Font = ((Font)resources.GetObject("btnStopConfiguration.Appearance.Font"));
            btnStopConfiguration.Appearance.Options.UseFont = true;
            btnStopConfiguration.Name = "btnStopConfiguration";
            btnStopConfiguration.StyleController = layoutControl12;
            // 
            // btnStartConfiguration
            // 
            resources.ApplyResources(btnStartConfiguration, "btnStartConfiguration");
            btnStartConfiguration.Appearance.Font = ((Font)resources.GetObject("btnStartConfiguration.Appearance.Font"));
            btnStartConfiguration.Appearance.Options.UseFont = true;
            btnStartConfiguration.Name = "btnStartConfiguration";
            btnStartConfiguration.StyleController = layoutControl12;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutControlGroup6.AppearanceItemCaption.Font"));
            layoutControlGroup6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { securityGroup, securityActions });
            layoutControlGroup6.Name = "Root";
            layoutControlGroup6.Size = new Size(432, 105);
            layoutControlGroup6.TextVisible = false;
            // 
            // securityGroup
            // 
            securityGroup.GroupBordersVisible = false;
            securityGroup.Location = new Point(0, 0);
            securityGroup.Name = "securityGroup";
            securityGroup.Size = new Size(412, 27);
            // 
            // securityActions
            // 
            securityActions.GroupBordersVisible = false;
            securityActions.Items.AddRange(new BaseLayoutItem[] { layoutStartConfiguration, layoutStopConfiguration });
            securityActions.Location = new Point(0, 27);
            securityActions.Name = "securityActions";
            securityActions.Size = new Size(412, 58);
            // 
            // layoutStartConfiguration
            // 
            layoutStartConfiguration.Control = btnStartConfiguration;
            layoutStartConfiguration.Location = new Point(0, 0);
            layoutStartConfiguration.MaxSize = new Size(0, 29);
            layoutStartConfiguration.MinSize = new Size(186, 29);
            layoutStartConfiguration.Name = "layoutEnableConfiguration";
            layoutStartConfiguration.Size = new Size(412, 29);
            layoutStartConfiguration.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutStartConfiguration.TextSize = new Size(0, 0);
            layoutStartConfiguration.TextVisible = false;
            resources.ApplyResources(layoutStartConfiguration, "layoutStartConfiguration");
            // 
            // layoutStopConfiguration
            // 
            layoutStopConfiguration.Control = btnStopConfiguration;
            layoutStopConfiguration.Location = new Point(0, 29);
            layoutStopConfiguration.MaxSize = new Size(0, 29);
            layoutStopConfiguration.MinSize = new Size(190, 29);
            layoutStopConfiguration.Name = "layoutDisableConfiguration";
            layoutStopConfiguration.Size = new Size(412, 29);
            layoutStopConfiguration.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutStopConfiguration.TextSize = new Size(0, 0);
            layoutStopConfiguration.TextVisible = false;
            resources.ApplyResources(layoutStopConfiguration, "layoutStopConfiguration");
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(accordionContentContainer2, "accordionContentContainer2");
            accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer2.Appearance.Options.UseBackColor = true;
            accordionContentContainer2.Controls.Add(layoutControl4);
            accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.AllowCustomization = false;
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = configurationFileGroup;
            // 
            // configurationFileGroup
            // 
            configurationFileGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            configurationFileGroup.GroupBordersVisible = false;
            configurationFileGroup.Name = "configurationFileGroup";
            configurationFileGroup.Size = new Size(432, 76);
            configurationFileGroup.TextVisible = false;
            // 
            // accordionContentContainer7
            // 
            resources.ApplyResources(accordionContentContainer7, "accordionContentContainer7");
            accordionContentContainer7.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer7.Appearance.Options.UseBackColor = true;
            accordionContentContainer7.Controls.Add(layoutControl8);
            accordionContentContainer7.Name = "accordionContentContainer7";
            // 
            // layoutControl8
            // 
            resources.ApplyResources(layoutControl8, "layoutControl8");
            layoutControl8.AllowCustomization = false;
            layoutControl8.Name = "layoutControl8";
            layoutControl8.Root = timeZoneGroup;
            // 
            // timeZoneGroup
            // 
            timeZoneGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            timeZoneGroup.GroupBordersVisible = false;
            timeZoneGroup.Name = "timeZoneGroup";
            timeZoneGroup.Size = new Size(432, 20);
            timeZoneGroup.TextVisible = false;
            // 
            // accordionContentContainer4
            // 
            resources.ApplyResources(accordionContentContainer4, "accordionContentContainer4");
            accordionContentContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer4.Appearance.Options.UseBackColor = true;
            accordionContentContainer4.Controls.Add(layoutControl5);
            accordionContentContainer4.Name = "accordionContentContainer4";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(layoutControl5, "layoutControl5");
            layoutControl5.AllowCustomization = false;
            layoutControl5.Name = "layoutControl5";
            layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(920, 262, 450, 400);
            layoutControl5.Root = staticGroup;
            // 
            // staticGroup
            // 
            staticGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            staticGroup.GroupBordersVisible = false;
            staticGroup.Name = "staticGroup";
            staticGroup.Size = new Size(432, 76);
            staticGroup.TextVisible = false;
            // 
            // accordionContentContainer12
            // 
            resources.ApplyResources(accordionContentContainer12, "accordionContentContainer12");
            accordionContentContainer12.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer12.Appearance.Options.UseBackColor = true;
            accordionContentContainer12.Controls.Add(layoutControl13);
            accordionContentContainer12.Name = "accordionContentContainer12";
            // 
            // layoutControl13
            // 
            resources.ApplyResources(layoutControl13, "layoutControl13");
            layoutControl13.AllowCustomization = false;
            layoutControl13.Name = "layoutControl13";
            layoutControl13.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1352, 62, 450, 400);
            layoutControl13.Root = remoteZoneSelectivityEnableGroup;
            // 
            // remoteZoneSelectivityEnableGroup
            // 
            remoteZoneSelectivityEnableGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            remoteZoneSelectivityEnableGroup.GroupBordersVisible = false;
            remoteZoneSelectivityEnableGroup.Name = "remoteZoneSelectivityEnableGroup";
            remoteZoneSelectivityEnableGroup.Size = new Size(432, 76);
            remoteZoneSelectivityEnableGroup.TextVisible = false;
            // 
            // accordionStaticIP
            // 
            accordionStaticIP.ContentContainer = accordionContentContainer4;
            accordionStaticIP.Expanded = true;
            resources.ApplyResources(accordionStaticIP, "accordionStaticIP");
            accordionStaticIP.Name = "accordionStaticIP";
            accordionStaticIP.Style = ElementStyle.Item;
            // 
            // accordionRemoteZoneEnable
            // 
            accordionRemoteZoneEnable.ContentContainer = accordionContentContainer12;
            resources.ApplyResources(accordionRemoteZoneEnable, "accordionRemoteZoneEnable");
            accordionRemoteZoneEnable.Name = "accordionRemoteZoneEnable";
            accordionRemoteZoneEnable.Style = ElementStyle.Item;
            // 
            // accordionConfigFile
            // 
            accordionConfigFile.ContentContainer = accordionContentContainer2;
            resources.ApplyResources(accordionConfigFile, "accordionConfigFile");
            accordionConfigFile.Name = "accordionConfigFile";
            accordionConfigFile.Style = ElementStyle.Item;
            // 
            // accordionIEEE
            // 
            accordionIEEE.ContentContainer = accordionContentContainer5;
            resources.ApplyResources(accordionIEEE, "accordionIEEE");
            accordionIEEE.Name = "accordionIEEE";
            accordionIEEE.Style = ElementStyle.Item;
            // 
            // accordionSNTP
            // 
            accordionSNTP.ContentContainer = accordionContentContainer6;
            resources.ApplyResources(accordionSNTP, "accordionSNTP");
            accordionSNTP.Name = "accordionSNTP";
            accordionSNTP.Style = ElementStyle.Item;
            // 
            // accordionTimeZone
            // 
            accordionTimeZone.ContentContainer = accordionContentContainer7;
            resources.ApplyResources(accordionTimeZone, "accordionTimeZone");
            accordionTimeZone.Name = "accordionTimeZone";
            accordionTimeZone.Style = ElementStyle.Item;
            // 
            // accordionSecurity
            // 
            accordionSecurity.ContentContainer = accordionContentContainer11;
            resources.ApplyResources(accordionSecurity, "accordionSecurity");
            accordionSecurity.Name = "accordionSecurity";
            accordionSecurity.Style = ElementStyle.Item;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(accordionControl1, "accordionControl1");
            accordionControl1.Controls.Add(accordionContentContainer1);
            accordionControl1.Controls.Add(accordionContentContainer3);
            accordionControl1.Controls.Add(accordionContentContainer9);
            accordionControl1.Controls.Add(accordionContentContainer8);
            accordionControl1.Controls.Add(accordionContentContainer10);
            accordionControl1.Elements.AddRange(new AccordionControlElement[] { accordionControlElement1, accordionStatus, accordionRemoteProgStatus, accordionRemoteZoneInput, accordionInputGOOSE });
            accordionControl1.ExpandElementMode = ExpandElementMode.Multiple;
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            accordionControl1.StyleController = layoutControl1;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(accordionContentContainer1, "accordionContentContainer1");
            accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer1.Appearance.Options.UseBackColor = true;
            accordionContentContainer1.Controls.Add(layoutControl3);
            accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(layoutControl3, "layoutControl3");
            layoutControl3.AllowCustomization = false;
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = statusGroup;
            // 
            // statusGroup
            // 
            statusGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            statusGroup.GroupBordersVisible = false;
            statusGroup.Name = "statusGroup";
            statusGroup.Size = new Size(426, 76);
            statusGroup.TextVisible = false;
            // 
            // accordionContentContainer3
            // 
            resources.ApplyResources(accordionContentContainer3, "accordionContentContainer3");
            accordionContentContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer3.Appearance.Options.UseBackColor = true;
            accordionContentContainer3.Controls.Add(layoutControl2);
            accordionContentContainer3.Name = "accordionContentContainer3";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.AllowCustomization = false;
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.DrawItemBorders = true;
            layoutControl2.Root = networkGroup;
            // 
            // networkGroup
            // 
            networkGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            networkGroup.GroupBordersVisible = false;
            networkGroup.Name = "networkGroup";
            networkGroup.Size = new Size(426, 76);
            networkGroup.TextVisible = false;
            // 
            // accordionContentContainer9
            // 
            resources.ApplyResources(accordionContentContainer9, "accordionContentContainer9");
            accordionContentContainer9.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer9.Appearance.Options.UseBackColor = true;
            accordionContentContainer9.Controls.Add(layoutControl10);
            accordionContentContainer9.Name = "accordionContentContainer9";
            // 
            // layoutControl10
            // 
            resources.ApplyResources(layoutControl10, "layoutControl10");
            layoutControl10.AllowCustomization = false;
            layoutControl10.Name = "layoutControl10";
            layoutControl10.Root = remoteZoneSelectivityInputGroup;
            // 
            // remoteZoneSelectivityInputGroup
            // 
            remoteZoneSelectivityInputGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            remoteZoneSelectivityInputGroup.GroupBordersVisible = false;
            remoteZoneSelectivityInputGroup.Name = "remoteZoneSelectivityInputGroup";
            remoteZoneSelectivityInputGroup.Size = new Size(426, 76);
            remoteZoneSelectivityInputGroup.TextVisible = false;
            // 
            // accordionContentContainer8
            // 
            resources.ApplyResources(accordionContentContainer8, "accordionContentContainer8");
            accordionContentContainer8.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer8.Appearance.Options.UseBackColor = true;
            accordionContentContainer8.Controls.Add(layoutControl11);
            accordionContentContainer8.Name = "accordionContentContainer8";
            // 
            // layoutControl11
            // 
            resources.ApplyResources(layoutControl11, "layoutControl11");
            layoutControl11.AllowCustomization = false;
            layoutControl11.Name = "layoutControl11";
            layoutControl11.Root = remoteProgStatusGroup;
            // 
            // remoteProgStatusGroup
            // 
            remoteProgStatusGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            remoteProgStatusGroup.GroupBordersVisible = false;
            remoteProgStatusGroup.Name = "remoteProgStatusGroup";
            remoteProgStatusGroup.Size = new Size(426, 76);
            remoteProgStatusGroup.TextVisible = false;
            // 
            // accordionContentContainer10
            // 
            resources.ApplyResources(accordionContentContainer10, "accordionContentContainer10");
            accordionContentContainer10.Appearance.BackColor = System.Drawing.SystemColors.Control;
            accordionContentContainer10.Appearance.Options.UseBackColor = true;
            accordionContentContainer10.Controls.Add(layoutControl9);
            accordionContentContainer10.Name = "accordionContentContainer10";
            // 
            // layoutControl9
            // 
            resources.ApplyResources(layoutControl9, "layoutControl9");
            layoutControl9.AllowCustomization = false;
            layoutControl9.Name = "layoutControl9";
            layoutControl9.Root = inputGooseStatusGroup;
            // 
            // inputGooseStatusGroup
            // 
            inputGooseStatusGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            inputGooseStatusGroup.GroupBordersVisible = false;
            inputGooseStatusGroup.Name = "inputGooseStatusGroup";
            inputGooseStatusGroup.Size = new Size(426, 76);
            inputGooseStatusGroup.TextVisible = false;
            // 
            // accordionControlElement1
            // 
            accordionControlElement1.ContentContainer = accordionContentContainer3;
            accordionControlElement1.Expanded = true;
            accordionControlElement1.HeaderVisible = false;
            resources.ApplyResources(accordionControlElement1, "accordionControlElement1");
            accordionControlElement1.Name = "accordionControlElement1";
            accordionControlElement1.Style = ElementStyle.Item;
            // 
            // accordionStatus
            // 
            accordionStatus.ContentContainer = accordionContentContainer1;
            resources.ApplyResources(accordionStatus, "accordionStatus");
            accordionStatus.Name = "accordionStatus";
            accordionStatus.Style = ElementStyle.Item;
            // 
            // accordionRemoteProgStatus
            // 
            accordionRemoteProgStatus.ContentContainer = accordionContentContainer8;
            accordionRemoteProgStatus.HeaderTemplate.AddRange(new HeaderElementInfo[] { new HeaderElementInfo(HeaderElementType.ContextButtons), new HeaderElementInfo(HeaderElementType.HeaderControl), new HeaderElementInfo(HeaderElementType.Text), new HeaderElementInfo(HeaderElementType.Image) });
            resources.ApplyResources(accordionRemoteProgStatus, "accordionRemoteProgStatus");
            accordionRemoteProgStatus.Name = "accordionRemoteProgStatus";
            accordionRemoteProgStatus.Style = ElementStyle.Item;
            // 
            // accordionRemoteZoneInput
            // 
            accordionRemoteZoneInput.ContentContainer = accordionContentContainer9;
            resources.ApplyResources(accordionRemoteZoneInput, "accordionRemoteZoneInput");
            accordionRemoteZoneInput.Name = "accordionRemoteZoneInput";
            accordionRemoteZoneInput.Style = ElementStyle.Item;
            // 
            // accordionInputGOOSE
            // 
            accordionInputGOOSE.ContentContainer = accordionContentContainer10;
            resources.ApplyResources(accordionInputGOOSE, "accordionInputGOOSE");
            accordionInputGOOSE.Name = "accordionInputGOOSE";
            accordionInputGOOSE.Style = ElementStyle.Item;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(refreshApplyBar1, "refreshApplyBar1");
            refreshApplyBar1.ButtonSize = RefreshApplyButtonSize.Normal;
            refreshApplyBar1.Name = "refreshApplyBar1";
            refreshApplyBar1.OtherCommandText = "OtherCmd";
            refreshApplyBar1.ShowOtherCommand = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Appearance.Font = ((Font)resources.GetObject("labelControl2.Appearance.Font"));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.LineOrientation = LabelLineOrientation.Horizontal;
            labelControl2.Name = "labelControl2";
            labelControl2.StyleController = layoutControl1;
            // 
            // txtMacAddress
            // 
            resources.ApplyResources(txtMacAddress, "txtMacAddress");
            txtMacAddress.Name = "txtMacAddress";
            txtMacAddress.Properties.AllowFocused = false;
            txtMacAddress.Properties.Appearance.BackColor = Color.Transparent;
            txtMacAddress.Properties.Appearance.Font = ((Font)resources.GetObject("txtMacAddress.Properties.Appearance.Font"));
            txtMacAddress.Properties.Appearance.Options.UseBackColor = true;
            txtMacAddress.Properties.Appearance.Options.UseFont = true;
            txtMacAddress.Properties.BorderStyle = BorderStyles.NoBorder;
            txtMacAddress.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            txtMacAddress.StyleController = layoutControl1;
            txtMacAddress.TextBold = false;
            txtMacAddress.TextSize = 12F;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(txtSerialNumber, "txtSerialNumber");
            txtSerialNumber.Name = "txtSerialNumber";
            txtSerialNumber.Properties.AllowFocused = false;
            txtSerialNumber.Properties.Appearance.BackColor = Color.Transparent;
            txtSerialNumber.Properties.Appearance.Font = ((Font)resources.GetObject("txtSerialNumber.Properties.Appearance.Font"));
            txtSerialNumber.Properties.Appearance.Options.UseBackColor = true;
            txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            txtSerialNumber.Properties.BorderStyle = BorderStyles.NoBorder;
            txtSerialNumber.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            txtSerialNumber.StyleController = layoutControl1;
            txtSerialNumber.TextBold = false;
            txtSerialNumber.TextSize = 12F;
            // 
            // txtSoftwareVersion
            // 
            resources.ApplyResources(txtSoftwareVersion, "txtSoftwareVersion");
            txtSoftwareVersion.Name = "txtSoftwareVersion";
            txtSoftwareVersion.Properties.AllowFocused = false;
            txtSoftwareVersion.Properties.Appearance.BackColor = Color.Transparent;
            txtSoftwareVersion.Properties.Appearance.Font = ((Font)resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font"));
            txtSoftwareVersion.Properties.Appearance.Options.UseBackColor = true;
            txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            txtSoftwareVersion.Properties.BorderStyle = BorderStyles.NoBorder;
            txtSoftwareVersion.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            txtSoftwareVersion.StyleController = layoutControl1;
            txtSoftwareVersion.TextBold = false;
            txtSoftwareVersion.TextSize = 12F;
            // 
            // txtBootVersion
            // 
            resources.ApplyResources(txtBootVersion, "txtBootVersion");
            txtBootVersion.Name = "txtBootVersion";
            txtBootVersion.Properties.AllowFocused = false;
            txtBootVersion.Properties.Appearance.BackColor = Color.Transparent;
            txtBootVersion.Properties.Appearance.Font = ((Font)resources.GetObject("txtBootVersion.Properties.Appearance.Font"));
            txtBootVersion.Properties.Appearance.Options.UseBackColor = true;
            txtBootVersion.Properties.Appearance.Options.UseFont = true;
            txtBootVersion.Properties.BorderStyle = BorderStyles.NoBorder;
            txtBootVersion.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            txtBootVersion.StyleController = layoutControl1;
            txtBootVersion.TextBold = false;
            txtBootVersion.TextSize = 12F;
            // 
            // txtHardwareVersion
            // 
            resources.ApplyResources(txtHardwareVersion, "txtHardwareVersion");
            txtHardwareVersion.Name = "txtHardwareVersion";
            txtHardwareVersion.Properties.AllowFocused = false;
            txtHardwareVersion.Properties.Appearance.BackColor = Color.Transparent;
            txtHardwareVersion.Properties.Appearance.Font = ((Font)resources.GetObject("txtHardwareVersion.Properties.Appearance.Font"));
            txtHardwareVersion.Properties.Appearance.Options.UseBackColor = true;
            txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            txtHardwareVersion.Properties.BorderStyle = BorderStyles.NoBorder;
            txtHardwareVersion.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            txtHardwareVersion.StyleController = layoutControl1;
            txtHardwareVersion.TextBold = false;
            txtHardwareVersion.TextSize = 12F;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = labelControl2;
            layoutControlItem12.Location = new Point(0, 430);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(928, 29);
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font"));
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupInformations, informationGroup, configurationGroup, layoutControlItem1, layoutControlItem6, layoutProgress });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(948, 754);
            // 
            // groupInformations
            // 
            groupInformations.GroupBordersVisible = false;
            groupInformations.Items.AddRange(new BaseLayoutItem[] { layoutSerialNumber, layoutSoftwareVersion, layoutBootVersion, layoutHardwareVersion, layoutMacAddress, emptySpaceInformations });
            groupInformations.Location = new Point(0, 0);
            groupInformations.Name = "groupInformations";
            groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            groupInformations.Size = new Size(928, 52);
            // 
            // layoutSerialNumber
            // 
            layoutSerialNumber.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font"));
            layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            layoutSerialNumber.Control = txtSerialNumber;
            layoutSerialNumber.Location = new Point(0, 0);
            layoutSerialNumber.Name = "layoutSerialNumber";
            layoutSerialNumber.Size = new Size(231, 24);
            layoutSerialNumber.TextSize = new Size(140, 15);
            resources.ApplyResources(layoutSerialNumber, "layoutSerialNumber");
            // 
            // layoutSoftwareVersion
            // 
            layoutSoftwareVersion.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font"));
            layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            layoutSoftwareVersion.Control = txtSoftwareVersion;
            layoutSoftwareVersion.Location = new Point(0, 24);
            layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            layoutSoftwareVersion.Size = new Size(231, 24);
            layoutSoftwareVersion.TextSize = new Size(140, 15);
            resources.ApplyResources(layoutSoftwareVersion, "layoutSoftwareVersion");
            // 
            // layoutBootVersion
            // 
            layoutBootVersion.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font"));
            layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            layoutBootVersion.Control = txtBootVersion;
            layoutBootVersion.Location = new Point(231, 0);
            layoutBootVersion.Name = "layoutBootVersion";
            layoutBootVersion.Size = new Size(237, 24);
            layoutBootVersion.TextSize = new Size(140, 15);
            resources.ApplyResources(layoutBootVersion, "layoutBootVersion");
            // 
            // layoutHardwareVersion
            // 
            layoutHardwareVersion.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font"));
            layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            layoutHardwareVersion.Control = txtHardwareVersion;
            layoutHardwareVersion.Location = new Point(231, 24);
            layoutHardwareVersion.Name = "layoutHardwareVersion";
            layoutHardwareVersion.Size = new Size(501, 24);
            layoutHardwareVersion.TextSize = new Size(140, 15);
            resources.ApplyResources(layoutHardwareVersion, "layoutHardwareVersion");
            // 
            // layoutMacAddress
            // 
            layoutMacAddress.AppearanceItemCaption.Font = ((Font)resources.GetObject("layoutMacAddress.AppearanceItemCaption.Font"));
            layoutMacAddress.AppearanceItemCaption.Options.UseFont = true;
            layoutMacAddress.Control = txtMacAddress;
            layoutMacAddress.Location = new Point(468, 0);
            layoutMacAddress.Name = "layoutMacAddress";
            layoutMacAddress.Size = new Size(264, 24);
            layoutMacAddress.TextSize = new Size(140, 15);
            resources.ApplyResources(layoutMacAddress, "layoutMacAddress");
            // 
            // emptySpaceInformations
            // 
            emptySpaceInformations.AllowHotTrack = false;
            emptySpaceInformations.Location = new Point(732, 0);
            emptySpaceInformations.Name = "emptySpaceInformations";
            emptySpaceInformations.Size = new Size(192, 48);
            emptySpaceInformations.TextSize = new Size(0, 0);
            // 
            // informationGroup
            // 
            informationGroup.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2 });
            informationGroup.Location = new Point(0, 52);
            informationGroup.Name = "informationGroup";
            informationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            informationGroup.Size = new Size(461, 631);
            informationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 10, 10, 10);
            informationGroup.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem4, simpleSeparator2 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(449, 609);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = accordionControl1;
            layoutControlItem2.Location = new Point(0, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(449, 578);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = lblInformation;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.MaxSize = new Size(0, 30);
            layoutControlItem4.MinSize = new Size(16, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(449, 30);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new Point(0, 30);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new Size(449, 1);
            // 
            // configurationGroup
            // 
            configurationGroup.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            configurationGroup.BackgroundImageOptions.Visible = true;
            configurationGroup.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup3 });
            configurationGroup.Location = new Point(461, 52);
            configurationGroup.Name = "configurationGroup";
            configurationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            configurationGroup.Size = new Size(467, 631);
            configurationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 10, 10);
            configurationGroup.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem5, simpleSeparator1 });
            layoutControlGroup3.Location = new Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new Size(455, 609);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = accordionControl2;
            layoutControlItem3.Location = new Point(0, 31);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(455, 578);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = lblConfiguration;
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.MaxSize = new Size(0, 30);
            layoutControlItem5.MinSize = new Size(16, 30);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(455, 30);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(0, 30);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(455, 1);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = refreshApplyBar1;
            layoutControlItem1.Location = new Point(464, 688);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(464, 46);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = tileBarCommands;
            layoutControlItem6.Location = new Point(0, 688);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(464, 46);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            // 
            // layoutProgress
            // 
            layoutProgress.Control = progressBarDownloadUpload;
            layoutProgress.Location = new Point(0, 683);
            layoutProgress.MaxSize = new Size(0, 5);
            layoutProgress.MinSize = new Size(54, 5);
            layoutProgress.Name = "layoutProgress";
            layoutProgress.Size = new Size(928, 5);
            layoutProgress.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutProgress.TextSize = new Size(0, 0);
            layoutProgress.TextVisible = false;
            resources.ApplyResources(layoutProgress, "layoutProgress");
            // 
            // IEC61850View
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            DoubleBuffered = true;
            Name = "IEC61850View";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)progressBarDownloadUpload.Properties).EndInit();
            ((ISupportInitialize)accordionControl2).EndInit();
            accordionControl2.ResumeLayout(false);
            accordionContentContainer5.ResumeLayout(false);
            ((ISupportInitialize)layoutControl6).EndInit();
            ((ISupportInitialize)ieee1588Group).EndInit();
            accordionContentContainer6.ResumeLayout(false);
            ((ISupportInitialize)layoutControl7).EndInit();
            ((ISupportInitialize)sntpGroup).EndInit();
            accordionContentContainer11.ResumeLayout(false);
            ((ISupportInitialize)layoutControl12).EndInit();
            layoutControl12.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup6).EndInit();
            ((ISupportInitialize)securityGroup).EndInit();
            ((ISupportInitialize)securityActions).EndInit();
            ((ISupportInitialize)layoutStartConfiguration).EndInit();
            ((ISupportInitialize)layoutStopConfiguration).EndInit();
            accordionContentContainer2.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            ((ISupportInitialize)configurationFileGroup).EndInit();
            accordionContentContainer7.ResumeLayout(false);
            ((ISupportInitialize)layoutControl8).EndInit();
            ((ISupportInitialize)timeZoneGroup).EndInit();
            accordionContentContainer4.ResumeLayout(false);
            ((ISupportInitialize)layoutControl5).EndInit();
            ((ISupportInitialize)staticGroup).EndInit();
            accordionContentContainer12.ResumeLayout(false);
            ((ISupportInitialize)layoutControl13).EndInit();
            ((ISupportInitialize)remoteZoneSelectivityEnableGroup).EndInit();
            ((ISupportInitialize)accordionControl1).EndInit();
            accordionControl1.ResumeLayout(false);
            accordionContentContainer1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            ((ISupportInitialize)statusGroup).EndInit();
            accordionContentContainer3.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            ((ISupportInitialize)networkGroup).EndInit();
            accordionContentContainer9.ResumeLayout(false);
            ((ISupportInitialize)layoutControl10).EndInit();
            ((ISupportInitialize)remoteZoneSelectivityInputGroup).EndInit();
            accordionContentContainer8.ResumeLayout(false);
            ((ISupportInitialize)layoutControl11).EndInit();
            ((ISupportInitialize)remoteProgStatusGroup).EndInit();
            accordionContentContainer10.ResumeLayout(false);
            ((ISupportInitialize)layoutControl9).EndInit();
            ((ISupportInitialize)inputGooseStatusGroup).EndInit();
            ((ISupportInitialize)txtMacAddress.Properties).EndInit();
            ((ISupportInitialize)txtSerialNumber.Properties).EndInit();
            ((ISupportInitialize)txtSoftwareVersion.Properties).EndInit();
            ((ISupportInitialize)txtBootVersion.Properties).EndInit();
            ((ISupportInitialize)txtHardwareVersion.Properties).EndInit();
            ((ISupportInitialize)layoutControlItem12).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)groupInformations).EndInit();
            ((ISupportInitialize)layoutSerialNumber).EndInit();
            ((ISupportInitialize)layoutSoftwareVersion).EndInit();
            ((ISupportInitialize)layoutBootVersion).EndInit();
            ((ISupportInitialize)layoutHardwareVersion).EndInit();
            ((ISupportInitialize)layoutMacAddress).EndInit();
            ((ISupportInitialize)emptySpaceInformations).EndInit();
            ((ISupportInitialize)informationGroup).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)configurationGroup).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutProgress).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Root layout control hosting every top-level control; its Root is layoutControlGroup1.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ReadOnlyTextEdit txtMacAddress;
        private ReadOnlyTextEdit txtSerialNumber;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private LayoutControlGroup groupInformations;
        private LayoutControlItem layoutSerialNumber;
        private LayoutControlItem layoutSoftwareVersion;
        private LayoutControlItem layoutBootVersion;
        private LayoutControlItem layoutHardwareVersion;
        private LayoutControlItem layoutMacAddress;
        private LayoutControlGroup informationGroup;
        private LayoutControlGroup configurationGroup;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceInformations;
        private RefreshApplyBar refreshApplyBar1;
        private LayoutControlItem layoutControlItem1;
        private AccordionControl accordionControl2;
        private AccordionContentContainer accordionContentContainer4;
        private LayoutControl layoutControl5;
        private LayoutControlGroup staticGroup;
        private AccordionContentContainer accordionContentContainer5;
        private LayoutControl layoutControl6;
        private LayoutControlGroup ieee1588Group;
        private AccordionContentContainer accordionContentContainer6;
        private LayoutControl layoutControl7;
        private LayoutControlGroup sntpGroup;
        private AccordionControlElement accordionStaticIP;
        private AccordionControlElement accordionIEEE;
        private AccordionControlElement accordionSNTP;
        private AccordionControl accordionControl1;
        private AccordionContentContainer accordionContentContainer1;
        private LayoutControl layoutControl3;
        private LayoutControlGroup statusGroup;
        private AccordionContentContainer accordionContentContainer3;
        private LayoutControl layoutControl2;
        private LayoutControlGroup networkGroup;
        private AccordionControlElement accordionControlElement1;
        private AccordionControlElement accordionStatus;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LabelControl lblInformation;
        private LayoutControlItem layoutControlItem4;
        private LabelControl lblConfiguration;
        private SimpleSeparator simpleSeparator2;
        private LayoutControlItem layoutControlItem5;
        private SimpleSeparator simpleSeparator1;
        private AccordionControlElement accordionTimeZone;
        private AccordionControlElement accordionRemoteProgStatus;
        private AccordionControlElement accordionRemoteZoneInput;
        private AccordionContentContainer accordionContentContainer9;
        private AccordionContentContainer accordionContentContainer8;
        private AccordionControlElement accordionInputGOOSE;
        private AccordionContentContainer accordionContentContainer11;
        private LayoutControl layoutControl12;
        private LayoutControlGroup layoutControlGroup6;
        private AccordionControlElement accordionSecurity;
        private LayoutControl layoutControl10;
        private LayoutControlGroup remoteZoneSelectivityInputGroup;
        private LayoutControl layoutControl11;
        private LayoutControlGroup remoteProgStatusGroup;
        private AccordionContentContainer accordionContentContainer10;
        private LayoutControl layoutControl9;
        private LayoutControlGroup inputGooseStatusGroup;
        private AccordionControlElement accordionConfigFile;
        private AccordionContentContainer accordionContentContainer2;
        private LayoutControl layoutControl4;
        private LayoutControlGroup configurationFileGroup;
        private AccordionContentContainer accordionContentContainer7;
        private LayoutControl layoutControl8;
        private LayoutControlGroup timeZoneGroup;
        private AccordionContentContainer accordionContentContainer12;
        private LayoutControl layoutControl13;
        private LayoutControlGroup remoteZoneSelectivityEnableGroup;
        private AccordionControlElement accordionRemoteZoneEnable;
        private TileBar tileBarCommands;
        private TileBarGroup tileBarGroup1;
        private TileBarItem tileOtherCommand;
        /// <summary>
        /// Its ItemClick awaits the view model's Download; btnUpload does the same with Upload.
        /// </summary>
        private TileBarItem btnDownload;
        private TileBarItem btnUpload;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Its EditValue is bound to the view model's Progress, and its layout item layoutProgress
        /// toggles with ProgressVisible.
        /// </summary>
        private ProgressBarControl progressBarDownloadUpload;
        private LayoutControlItem layoutProgress;
        private LayoutControlGroup securityGroup;
        private LayoutControlGroup securityActions;
        private SimpleButton btnStopConfiguration;
        private SimpleButton btnStartConfiguration;
        /// <summary>
        /// The designer sets this item's Name to layoutEnableConfiguration, and
        /// layoutStopConfiguration's to layoutDisableConfiguration, so any lookup by Name must use
        /// those strings.
        /// </summary>
        private LayoutControlItem layoutStartConfiguration;
        private LayoutControlItem layoutStopConfiguration;
        #endregion
    }
}
