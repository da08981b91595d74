/*
 * Lays out a device's information fields and two accordions of layout groups, then fills those
 * groups from a view model and binds every control to it. The constructor builds the control tree,
 * evens out column widths, gathers nine content groups into one shared array and sets the
 * accordion fonts. Assigning a different ViewModel fills those groups through LayoutBuilder, then
 * binds all controls and hooks the refresh and apply buttons once. ApplyTheme recolors the top
 * groups, the read-only fields, both accordions and every group in the shared array.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;
using EkipConnect.Services.Information;
using Navigation = DevExpress.XtraBars.Navigation;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules
{
    using Utils = DevExpress.Utils;

    public class SynchrocheckView : ThemedControl
    {
        /// <summary>
        /// Current model. The refresh and apply handlers read this field at click time, so they
        /// always act on the latest model assigned.
        /// </summary>
        private SynchrocheckViewModel _viewModel;
        /// <summary>
        /// Groups that LayoutBuilder fills and ApplyTheme recolors. It is set in the constructor,
        /// before any view model can be assigned.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;
        /// <summary>
        /// Keeps the bar handlers from being added again on each new view model. One subscription
        /// is enough because the lambdas read _viewModel when clicked.
        /// </summary>
        private bool _barEventsBound;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ReadOnlyTextEdit txtSerialNumber;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        private Navigation.AccordionControl accordionControl1;
        private Navigation.AccordionContentContainer accordionContentContainer1;
        private LayoutControl layoutControl3;
        private LayoutControlGroup statusGroup;
        private Navigation.AccordionControlElement accordionStatus;
        private DevExpress.XtraEditors.LabelControl lblConfiguration;
        private Navigation.AccordionControl accordionControl2;
        private Navigation.AccordionContentContainer accordionContentContainer2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup moduleSettingsGroup;
        private Navigation.AccordionControlElement accordionModuleSet;
        private RefreshApplyBar refreshApplyBar1;
        private LayoutControlGroup groupInformations;
        private LayoutControlItem layoutSerialNumber;
        private LayoutControlItem layoutSoftwareVersion;
        private LayoutControlItem layoutBootVersion;
        private LayoutControlItem layoutHardwareVersion;
        private EmptySpaceItem emptySpaceInformations;
        private LayoutControlGroup informationGroup;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem2;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup configurationGroup;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem3;
        private SimpleSeparator simpleSeparator2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem1;
        private Navigation.AccordionContentContainer accordionContentContainer3;
        private LayoutControl layoutControl4;
        private LayoutControlGroup diagnosticGroup;
        private Navigation.AccordionControlElement accordionDiagnostic;
        private Navigation.AccordionContentContainer accordionContentContainer4;
        private LayoutControl layoutControl5;
        private LayoutControlGroup measuresGroup;
        private Navigation.AccordionControlElement accordionMeasures;
        private Navigation.AccordionContentContainer accordionContentContainer5;
        private LayoutControl layoutControl7;
        private LayoutControlGroup liveBarParamsGroup;
        private Navigation.AccordionContentContainer accordionContentContainer6;
        private LayoutControl layoutControl8;
        private LayoutControlGroup deadBarParamsGroup;
        private Navigation.AccordionContentContainer accordionContentContainer7;
        private LayoutControl layoutControl6;
        private LayoutControlGroup busbarSelectionGroup;
        private Navigation.AccordionContentContainer accordionContentContainer8;
        private LayoutControl layoutControl9;
        private LayoutControlGroup commonParamsGroup;
        private Navigation.AccordionControlElement accordionBusbarSel;
        private Navigation.AccordionControlElement accordionBusbarLive;
        private Navigation.AccordionControlElement accordionBusbarDead;
        private Navigation.AccordionControlElement accordionBusbarParameters;
        private Navigation.AccordionContentContainer accordionContentContainer9;
        private LayoutControl layoutControl10;
        private LayoutControlGroup installationParamsGroup;
        private Navigation.AccordionControlElement accordionInstall;

        public SynchrocheckView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the widths that
            // InitializeComponent assigns.
            sizeLayout();
            initContainerGroups();
            initAccordions();
        }

        private void sizeLayout()
        {
            // Size determine for the group informations (serial, ...) and configuration
            var width = informationGroup.Width + configurationGroup.Width;
            // Example: 340 + 352 = 692, so the information column becomes 346 wide.
            informationGroup.Width = width / 2;

            // Size determine for each items
            width = layoutSerialNumber.Width + layoutBootVersion.Width + emptySpaceInformations.Width;
            // Example: 231 + 278 + 183 = 692, so the serial number and boot version items each
            // become 173 wide.
            layoutSerialNumber.Width = layoutBootVersion.Width = width / 4;
        }

        private void initContainerGroups()
        {
            // Nine groups, each the root of one accordion content panel's layout control.
            _containerGroups = new[]
            {
                diagnosticGroup, measuresGroup, statusGroup, moduleSettingsGroup, busbarSelectionGroup,
                liveBarParamsGroup, deadBarParamsGroup, commonParamsGroup, installationParamsGroup
            };
        }

        private void initAccordions()
        {
            // Detaches both accordions from layoutControl1, which InitializeComponent set as their
            // style controller, before their fonts are assigned below.
            accordionControl1.StyleController = null;
            accordionControl2.StyleController = null;

            // One Font instance of 12 pixels is shared by the normal, hovered and pressed states
            // of both accordions.
            var fontInformation = new Font("Helvetica Neue eText Pro Medium", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            accordionControl1.Appearance.ItemWithContainer.Normal.Font = fontInformation;
            accordionControl1.Appearance.ItemWithContainer.Hovered.Font = fontInformation;
            accordionControl1.Appearance.ItemWithContainer.Pressed.Font = fontInformation;
            accordionControl2.Appearance.ItemWithContainer.Normal.Font = fontInformation;
            accordionControl2.Appearance.ItemWithContainer.Hovered.Font = accordionControl2.Appearance.ItemWithContainer
                .Pressed.Font =
                fontInformation;
        }

        public SynchrocheckViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Assigning the same instance again does nothing, so the view is not rebuilt or
                // rebound.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // Builds before binding, so the controls that LayoutBuilder adds already exist when
            // the binding step walks the control tree.
            buildView();
            bindView();
        }

        private void buildView()
        {
            // BeginInit and EndInit bracket the build so layoutControl1 takes all the generated
            // items as one initialization.
            layoutControl1.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel,
                new LayoutBuilderOptions {InformationService = new InformationService(new InfoControl(), Program.MainForm)});
            layoutControl1.EndInit();
        }

        private void bindView()
        {
            foreach (var control in ControlHelper.GetAllControls(this).OfType<LayoutControl>())
            {
                // Gives each layout control its own binding context, so bindings inside it do not
                // use the parent's context.
                control.UseLocalBindingContext = true;
            }

            // Binding the data
            DataBinder.Bind(ControlHelper.GetAllControls(this), _viewModel);
            
            // Updates bar event
            if (!_barEventsBound)
            {
                _barEventsBound = true;
                // Added only on the first bind. Later models are still reached through the
                // _viewModel field.
                refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Both top-level columns share the skin's second background color.
            informationGroup.AppearanceGroup.BackColor = configurationGroup.AppearanceGroup.BackColor =
                theme.SkinBackColor2;
            foreach (var control in ControlHelper.GetAllControls(this).OfType<ReadOnlyTextEdit>())
            {
                // Read-only fields are made transparent so the group background shows through,
                // with text in the skin foreground color.
                control.BackColor = Color.Transparent;
                control.ForeColor = theme.SkinForeColor;
            }

            // Color modification for the accordions
            accordionControl1.Appearance.AccordionControl.BackColor = accordionControl2.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;
            accordionControl1.Appearance.ItemWithContainer.Normal.BackColor =
                accordionControl1.Appearance.ItemWithContainer.Hovered.BackColor = 
                accordionControl1.Appearance.ItemWithContainer.Pressed.BackColor =
                    accordionControl2.Appearance.ItemWithContainer.Normal.BackColor = 
                    accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor = 
                    accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor = Color.Transparent;

            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor =
                        accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            // Hovered and pressed headers take the theme's accent color. Normal headers keep the
            // skin foreground color set just above.
            accordionControl1.Appearance.ItemWithContainer.Hovered.ForeColor =
                accordionControl1.Appearance.ItemWithContainer.Pressed.ForeColor =
                    accordionControl2.Appearance.ItemWithContainer.Hovered.ForeColor = 
                    accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;

            // Fond global
            foreach (var group in _containerGroups)
            {
                // Every filled content group gets the same background as the two columns that hold
                // the accordions.
                group.AppearanceGroup.BackColor = theme.SkinBackColor2;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check skips it while
            // the base class still disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The root is 712 by 596. It holds a 48-high row of four info items, two columns 340 and
        /// 352 wide under it, and the refresh/apply bar at y 530. accordionControl1 shows the
        /// diagnostic, measures and status groups, and accordionControl2 shows six groups. The
        /// elements do not map to containers in numeric order: accordionBusbarSel opens container
        /// 7, which holds busbarSelectionGroup. Check both ContentContainer and Root when moving a
        /// group.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SynchrocheckView));
            layoutControl1 = new LayoutControl();
            txtSerialNumber = new ReadOnlyTextEdit();
            txtSoftwareVersion = new ReadOnlyTextEdit();
            txtBootVersion = new ReadOnlyTextEdit();
            txtHardwareVersion = new ReadOnlyTextEdit();
            lblInformation = new DevExpress.XtraEditors.LabelControl();
            accordionControl1 = new Navigation.AccordionControl();
            accordionContentContainer3 = new Navigation.AccordionContentContainer();
            layoutControl4 = new LayoutControl();
            diagnosticGroup = new LayoutControlGroup();
            accordionContentContainer1 = new Navigation.AccordionContentContainer();
            layoutControl3 = new LayoutControl();
            statusGroup = new LayoutControlGroup();
            accordionContentContainer4 = new Navigation.AccordionContentContainer();
            layoutControl5 = new LayoutControl();
            measuresGroup = new LayoutControlGroup();
            accordionDiagnostic = new Navigation.AccordionControlElement();
            accordionMeasures = new Navigation.AccordionControlElement();
            accordionStatus = new Navigation.AccordionControlElement();
            lblConfiguration = new DevExpress.XtraEditors.LabelControl();
            accordionControl2 = new Navigation.AccordionControl();
            accordionContentContainer2 = new Navigation.AccordionContentContainer();
            layoutControl2 = new LayoutControl();
            moduleSettingsGroup = new LayoutControlGroup();
            accordionContentContainer5 = new Navigation.AccordionContentContainer();
            layoutControl7 = new LayoutControl();
            liveBarParamsGroup = new LayoutControlGroup();
            accordionContentContainer6 = new Navigation.AccordionContentContainer();
            layoutControl8 = new LayoutControl();
            deadBarParamsGroup = new LayoutControlGroup();
            accordionContentContainer7 = new Navigation.AccordionContentContainer();
            layoutControl6 = new LayoutControl();
            busbarSelectionGroup = new LayoutControlGroup();
            accordionContentContainer8 = new Navigation.AccordionContentContainer();
            layoutControl9 = new LayoutControl();
            commonParamsGroup = new LayoutControlGroup();
            accordionContentContainer9 = new Navigation.AccordionContentContainer();
            layoutControl10 = new LayoutControl();
            installationParamsGroup = new LayoutControlGroup();
            accordionModuleSet = new Navigation.AccordionControlElement();
            accordionBusbarSel = new Navigation.AccordionControlElement();
            accordionBusbarLive = new Navigation.AccordionControlElement();
            accordionBusbarDead = new Navigation.AccordionControlElement();
            accordionBusbarParameters = new Navigation.AccordionControlElement();
            accordionInstall = new Navigation.AccordionControlElement();
            refreshApplyBar1 = new RefreshApplyBar();
            layoutControlGroup1 = new LayoutControlGroup();
            groupInformations = new LayoutControlGroup();
            layoutSerialNumber = new LayoutControlItem();
            layoutSoftwareVersion = new LayoutControlItem();
            layoutBootVersion = new LayoutControlItem();
            layoutHardwareVersion = new LayoutControlItem();
            emptySpaceInformations = new EmptySpaceItem();
            informationGroup = new LayoutControlGroup();
            layoutControlGroup5 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlItem6 = new LayoutControlItem();
            configurationGroup = new LayoutControlGroup();
            layoutControlGroup6 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            simpleSeparator2 = new SimpleSeparator();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtSerialNumber.Properties).BeginInit();
            ((ISupportInitialize)txtSoftwareVersion.Properties).BeginInit();
            ((ISupportInitialize)txtBootVersion.Properties).BeginInit();
            ((ISupportInitialize)txtHardwareVersion.Properties).BeginInit();
            ((ISupportInitialize)accordionControl1).BeginInit();
            accordionControl1.SuspendLayout();
            accordionContentContainer3.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            ((ISupportInitialize)diagnosticGroup).BeginInit();
            accordionContentContainer1.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            ((ISupportInitialize)statusGroup).BeginInit();
            accordionContentContainer4.SuspendLayout();
            ((ISupportInitialize)layoutControl5).BeginInit();
            ((ISupportInitialize)measuresGroup).BeginInit();
            ((ISupportInitialize)accordionControl2).BeginInit();
            accordionControl2.SuspendLayout();
            accordionContentContainer2.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            ((ISupportInitialize)moduleSettingsGroup).BeginInit();
            accordionContentContainer5.SuspendLayout();
            ((ISupportInitialize)layoutControl7).BeginInit();
            ((ISupportInitialize)liveBarParamsGroup).BeginInit();
            accordionContentContainer6.SuspendLayout();
            ((ISupportInitialize)layoutControl8).BeginInit();
            ((ISupportInitialize)deadBarParamsGroup).BeginInit();
            accordionContentContainer7.SuspendLayout();
            ((ISupportInitialize)layoutControl6).BeginInit();
            ((ISupportInitialize)busbarSelectionGroup).BeginInit();
            accordionContentContainer8.SuspendLayout();
            ((ISupportInitialize)layoutControl9).BeginInit();
            ((ISupportInitialize)commonParamsGroup).BeginInit();
            accordionContentContainer9.SuspendLayout();
            ((ISupportInitialize)layoutControl10).BeginInit();
            ((ISupportInitialize)installationParamsGroup).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)groupInformations).BeginInit();
            ((ISupportInitialize)layoutSerialNumber).BeginInit();
            ((ISupportInitialize)layoutSoftwareVersion).BeginInit();
            ((ISupportInitialize)layoutBootVersion).BeginInit();
            ((ISupportInitialize)layoutHardwareVersion).BeginInit();
            ((ISupportInitialize)emptySpaceInformations).BeginInit();
            ((ISupportInitialize)informationGroup).BeginInit();
            ((ISupportInitialize)layoutControlGroup5).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)configurationGroup).BeginInit();
            ((ISupportInitialize)layoutControlGroup6).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(txtSerialNumber);
            layoutControl1.Controls.Add(txtSoftwareVersion);
            layoutControl1.Controls.Add(txtBootVersion);
            layoutControl1.Controls.Add(txtHardwareVersion);
            layoutControl1.Controls.Add(lblInformation);
            layoutControl1.Controls.Add(accordionControl1);
            layoutControl1.Controls.Add(lblConfiguration);
            layoutControl1.Controls.Add(accordionControl2);
            layoutControl1.Controls.Add(refreshApplyBar1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1090, 319, 450, 400);
            layoutControl1.Root = layoutControlGroup1;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(txtSerialNumber, "txtSerialNumber");
            txtSerialNumber.Name = "txtSerialNumber";
            txtSerialNumber.Properties.AllowFocused = false;
            txtSerialNumber.Properties.Appearance.BackColor = Color.Transparent;
            txtSerialNumber.Properties.Appearance.Font = (Font)resources.GetObject("txtSerialNumber.Properties.Appearance.Font");
            txtSerialNumber.Properties.Appearance.Options.UseBackColor = true;
            txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            txtSerialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtSerialNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            txtSoftwareVersion.Properties.Appearance.Font = (Font)resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font");
            txtSoftwareVersion.Properties.Appearance.Options.UseBackColor = true;
            txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            txtSoftwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtSoftwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            txtBootVersion.Properties.Appearance.Font = (Font)resources.GetObject("txtBootVersion.Properties.Appearance.Font");
            txtBootVersion.Properties.Appearance.Options.UseBackColor = true;
            txtBootVersion.Properties.Appearance.Options.UseFont = true;
            txtBootVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtBootVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            txtHardwareVersion.Properties.Appearance.Font = (Font)resources.GetObject("txtHardwareVersion.Properties.Appearance.Font");
            txtHardwareVersion.Properties.Appearance.Options.UseBackColor = true;
            txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            txtHardwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtHardwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            txtHardwareVersion.StyleController = layoutControl1;
            txtHardwareVersion.TextBold = false;
            txtHardwareVersion.TextSize = 12F;
            // 
            // lblInformation
            // 
            resources.ApplyResources(lblInformation, "lblInformation");
            lblInformation.Appearance.Font = (Font)resources.GetObject("lblInformation.Appearance.Font");
            lblInformation.Appearance.Options.UseFont = true;
            lblInformation.Name = "lblInformation";
            lblInformation.StyleController = layoutControl1;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(accordionControl1, "accordionControl1");
            accordionControl1.Controls.Add(accordionContentContainer3);
            accordionControl1.Controls.Add(accordionContentContainer1);
            accordionControl1.Controls.Add(accordionContentContainer4);
            accordionControl1.Elements.AddRange(new[] {accordionDiagnostic, accordionMeasures, accordionStatus});
            accordionControl1.ExpandElementMode = Navigation.ExpandElementMode.Multiple;
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = Navigation.ScrollBarMode.Auto;
            accordionControl1.StyleController = layoutControl1;
            // 
            // accordionContentContainer3
            // 
            resources.ApplyResources(accordionContentContainer3, "accordionContentContainer3");
            accordionContentContainer3.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer3.Appearance.Options.UseBackColor = true;
            accordionContentContainer3.Controls.Add(layoutControl4);
            accordionContentContainer3.Name = "accordionContentContainer3";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.AllowCustomization = false;
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = diagnosticGroup;
            // 
            // diagnosticGroup
            // 
            diagnosticGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            diagnosticGroup.GroupBordersVisible = false;
            diagnosticGroup.Name = "diagnosticGroup";
            diagnosticGroup.Size = new Size(305, 76);
            diagnosticGroup.TextVisible = false;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(accordionContentContainer1, "accordionContentContainer1");
            accordionContentContainer1.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer1.Appearance.Options.UseBackColor = true;
            accordionContentContainer1.Controls.Add(layoutControl3);
            accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(layoutControl3, "layoutControl3");
            layoutControl3.AllowCustomization = false;
            layoutControl3.Name = "layoutControl3";
            layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(438, 258, 450, 400);
            layoutControl3.Root = statusGroup;
            // 
            // statusGroup
            // 
            statusGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            statusGroup.GroupBordersVisible = false;
            statusGroup.Name = "statusGroup";
            statusGroup.Size = new Size(305, 76);
            statusGroup.TextVisible = false;
            // 
            // accordionContentContainer4
            // 
            resources.ApplyResources(accordionContentContainer4, "accordionContentContainer4");
            accordionContentContainer4.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer4.Appearance.Options.UseBackColor = true;
            accordionContentContainer4.Controls.Add(layoutControl5);
            accordionContentContainer4.Name = "accordionContentContainer4";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(layoutControl5, "layoutControl5");
            layoutControl5.AllowCustomization = false;
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = measuresGroup;
            // 
            // measuresGroup
            // 
            measuresGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            measuresGroup.GroupBordersVisible = false;
            measuresGroup.Name = "measuresGroup";
            measuresGroup.Size = new Size(305, 76);
            measuresGroup.TextVisible = false;
            // 
            // accordionDiagnostic
            // 
            accordionDiagnostic.ContentContainer = accordionContentContainer3;
            accordionDiagnostic.Expanded = true;
            resources.ApplyResources(accordionDiagnostic, "accordionDiagnostic");
            accordionDiagnostic.Name = "accordionDiagnostic";
            accordionDiagnostic.Style = Navigation.ElementStyle.Item;
            // 
            // accordionMeasures
            // 
            accordionMeasures.ContentContainer = accordionContentContainer4;
            resources.ApplyResources(accordionMeasures, "accordionMeasures");
            accordionMeasures.Name = "accordionMeasures";
            accordionMeasures.Style = Navigation.ElementStyle.Item;
            // 
            // accordionStatus
            // 
            accordionStatus.ContentContainer = accordionContentContainer1;
            accordionStatus.Expanded = true;
            accordionStatus.HeaderTemplate.AddRange(new[]
            {
                new Navigation.HeaderElementInfo(Navigation.HeaderElementType.ContextButtons),
                new Navigation.HeaderElementInfo(Navigation.HeaderElementType.HeaderControl),
                new Navigation.HeaderElementInfo(Navigation.HeaderElementType.Text),
                new Navigation.HeaderElementInfo(Navigation.HeaderElementType.Image)
            });
            resources.ApplyResources(accordionStatus, "accordionStatus");
            accordionStatus.Name = "accordionStatus";
            accordionStatus.Style = Navigation.ElementStyle.Item;
            // 
            // lblConfiguration
            // 
            resources.ApplyResources(lblConfiguration, "lblConfiguration");
            lblConfiguration.Appearance.Font = (Font)resources.GetObject("lblConfiguration.Appearance.Font");
            lblConfiguration.Appearance.Options.UseFont = true;
            lblConfiguration.Name = "lblConfiguration";
            lblConfiguration.StyleController = layoutControl1;
            // 
            // accordionControl2
            // 
            resources.ApplyResources(accordionControl2, "accordionControl2");
            accordionControl2.Controls.Add(accordionContentContainer2);
            accordionControl2.Controls.Add(accordionContentContainer5);
            accordionControl2.Controls.Add(accordionContentContainer6);
            accordionControl2.Controls.Add(accordionContentContainer7);
            accordionControl2.Controls.Add(accordionContentContainer8);
            accordionControl2.Controls.Add(accordionContentContainer9);
            accordionControl2.Elements.AddRange(new[]
            {
                accordionModuleSet, accordionBusbarSel, accordionBusbarLive, accordionBusbarDead,
                accordionBusbarParameters, accordionInstall
            });
            accordionControl2.ExpandElementMode = Navigation.ExpandElementMode.Multiple;
            accordionControl2.Name = "accordionControl2";
            accordionControl2.ScrollBarMode = Navigation.ScrollBarMode.Auto;
            accordionControl2.StyleController = layoutControl1;
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(accordionContentContainer2, "accordionContentContainer2");
            accordionContentContainer2.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer2.Appearance.Options.UseBackColor = true;
            accordionContentContainer2.Controls.Add(layoutControl2);
            accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.AllowCustomization = false;
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(788, 258, 450, 400);
            layoutControl2.Root = moduleSettingsGroup;
            // 
            // moduleSettingsGroup
            // 
            moduleSettingsGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            moduleSettingsGroup.GroupBordersVisible = false;
            moduleSettingsGroup.Name = "moduleSettingsGroup";
            moduleSettingsGroup.Size = new Size(317, 76);
            moduleSettingsGroup.TextVisible = false;
            // 
            // accordionContentContainer5
            // 
            resources.ApplyResources(accordionContentContainer5, "accordionContentContainer5");
            accordionContentContainer5.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer5.Appearance.Options.UseBackColor = true;
            accordionContentContainer5.Controls.Add(layoutControl7);
            accordionContentContainer5.Name = "accordionContentContainer5";
            // 
            // layoutControl7
            // 
            resources.ApplyResources(layoutControl7, "layoutControl7");
            layoutControl7.AllowCustomization = false;
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = liveBarParamsGroup;
            // 
            // liveBarParamsGroup
            // 
            liveBarParamsGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            liveBarParamsGroup.GroupBordersVisible = false;
            liveBarParamsGroup.Name = "liveBarParamsGroup";
            liveBarParamsGroup.Size = new Size(317, 76);
            liveBarParamsGroup.TextVisible = false;
            // 
            // accordionContentContainer6
            // 
            resources.ApplyResources(accordionContentContainer6, "accordionContentContainer6");
            accordionContentContainer6.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer6.Appearance.Options.UseBackColor = true;
            accordionContentContainer6.Controls.Add(layoutControl8);
            accordionContentContainer6.Name = "accordionContentContainer6";
            // 
            // layoutControl8
            // 
            resources.ApplyResources(layoutControl8, "layoutControl8");
            layoutControl8.AllowCustomization = false;
            layoutControl8.Name = "layoutControl8";
            layoutControl8.Root = deadBarParamsGroup;
            // 
            // deadBarParamsGroup
            // 
            deadBarParamsGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            deadBarParamsGroup.GroupBordersVisible = false;
            deadBarParamsGroup.Name = "deadBarParamsGroup";
            deadBarParamsGroup.Size = new Size(317, 76);
            deadBarParamsGroup.TextVisible = false;
            // 
            // accordionContentContainer7
            // 
            resources.ApplyResources(accordionContentContainer7, "accordionContentContainer7");
            accordionContentContainer7.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer7.Appearance.Options.UseBackColor = true;
            accordionContentContainer7.Controls.Add(layoutControl6);
            accordionContentContainer7.Name = "accordionContentContainer7";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(layoutControl6, "layoutControl6");
            layoutControl6.AllowCustomization = false;
            layoutControl6.Name = "layoutControl6";
            layoutControl6.Root = busbarSelectionGroup;
            // 
            // busbarSelectionGroup
            // 
            busbarSelectionGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            busbarSelectionGroup.GroupBordersVisible = false;
            busbarSelectionGroup.Name = "busbarSelectionGroup";
            busbarSelectionGroup.Size = new Size(317, 76);
            busbarSelectionGroup.TextVisible = false;
            // 
            // accordionContentContainer8
            // 
            resources.ApplyResources(accordionContentContainer8, "accordionContentContainer8");
            accordionContentContainer8.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer8.Appearance.Options.UseBackColor = true;
            accordionContentContainer8.Controls.Add(layoutControl9);
            accordionContentContainer8.Name = "accordionContentContainer8";
            // 
            // layoutControl9
            // 
            resources.ApplyResources(layoutControl9, "layoutControl9");
            layoutControl9.AllowCustomization = false;
            layoutControl9.Name = "layoutControl9";
            layoutControl9.Root = commonParamsGroup;
            // 
            // commonParamsGroup
            // 
            commonParamsGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            commonParamsGroup.GroupBordersVisible = false;
            commonParamsGroup.Name = "commonParamsGroup";
            commonParamsGroup.Size = new Size(317, 76);
            commonParamsGroup.TextVisible = false;
            // 
            // accordionContentContainer9
            // 
            resources.ApplyResources(accordionContentContainer9, "accordionContentContainer9");
            accordionContentContainer9.Appearance.BackColor = SystemColors.Control;
            accordionContentContainer9.Appearance.Options.UseBackColor = true;
            accordionContentContainer9.Controls.Add(layoutControl10);
            accordionContentContainer9.Name = "accordionContentContainer9";
            // 
            // layoutControl10
            // 
            resources.ApplyResources(layoutControl10, "layoutControl10");
            layoutControl10.AllowCustomization = false;
            layoutControl10.Name = "layoutControl10";
            layoutControl10.Root = installationParamsGroup;
            // 
            // installationParamsGroup
            // 
            installationParamsGroup.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            installationParamsGroup.GroupBordersVisible = false;
            installationParamsGroup.Name = "installationParamsGroup";
            installationParamsGroup.Size = new Size(317, 76);
            installationParamsGroup.TextVisible = false;
            // 
            // accordionModuleSet
            // 
            accordionModuleSet.ContentContainer = accordionContentContainer2;
            accordionModuleSet.Expanded = true;
            resources.ApplyResources(accordionModuleSet, "accordionModuleSet");
            accordionModuleSet.Name = "accordionModuleSet";
            accordionModuleSet.Style = Navigation.ElementStyle.Item;
            // 
            // accordionBusbarSel
            // 
            accordionBusbarSel.ContentContainer = accordionContentContainer7;
            resources.ApplyResources(accordionBusbarSel, "accordionBusbarSel");
            accordionBusbarSel.Name = "accordionBusbarSel";
            accordionBusbarSel.Style = Navigation.ElementStyle.Item;
            // 
            // accordionBusbarLive
            // 
            accordionBusbarLive.ContentContainer = accordionContentContainer5;
            resources.ApplyResources(accordionBusbarLive, "accordionBusbarLive");
            accordionBusbarLive.Name = "accordionBusbarLive";
            accordionBusbarLive.Style = Navigation.ElementStyle.Item;
            // 
            // accordionBusbarDead
            // 
            accordionBusbarDead.ContentContainer = accordionContentContainer6;
            resources.ApplyResources(accordionBusbarDead, "accordionBusbarDead");
            accordionBusbarDead.Name = "accordionBusbarDead";
            accordionBusbarDead.Style = Navigation.ElementStyle.Item;
            // 
            // accordionBusbarParameters
            // 
            accordionBusbarParameters.ContentContainer = accordionContentContainer8;
            resources.ApplyResources(accordionBusbarParameters, "accordionBusbarParameters");
            accordionBusbarParameters.Name = "accordionBusbarParameters";
            accordionBusbarParameters.Style = Navigation.ElementStyle.Item;
            // 
            // accordionInstall
            // 
            accordionInstall.ContentContainer = accordionContentContainer9;
            resources.ApplyResources(accordionInstall, "accordionInstall");
            accordionInstall.Name = "accordionInstall";
            accordionInstall.Style = Navigation.ElementStyle.Item;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(refreshApplyBar1, "refreshApplyBar1");
            refreshApplyBar1.ButtonSize = RefreshApplyButtonSize.Normal;
            refreshApplyBar1.Name = "refreshApplyBar1";
            refreshApplyBar1.OtherCommandText = "OtherCmd";
            refreshApplyBar1.ShowOtherCommand = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                groupInformations, informationGroup, configurationGroup, layoutControlItem1
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(712, 596);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupInformations
            // 
            groupInformations.GroupBordersVisible = false;
            groupInformations.Items.AddRange(new BaseLayoutItem[]
            {
                layoutSerialNumber, layoutSoftwareVersion, layoutBootVersion, layoutHardwareVersion,
                emptySpaceInformations
            });
            groupInformations.Location = new Point(0, 0);
            groupInformations.Name = "groupInformations";
            groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupInformations.Size = new Size(692, 48);
            // 
            // layoutSerialNumber
            // 
            layoutSerialNumber.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font");
            layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(layoutSerialNumber, "layoutSerialNumber");
            layoutSerialNumber.Control = txtSerialNumber;
            layoutSerialNumber.Location = new Point(0, 0);
            layoutSerialNumber.Name = "layoutSerialNumber";
            layoutSerialNumber.Size = new Size(231, 24);
            layoutSerialNumber.TextSize = new Size(140, 15);
            // 
            // layoutSoftwareVersion
            // 
            layoutSoftwareVersion.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font");
            layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(layoutSoftwareVersion, "layoutSoftwareVersion");
            layoutSoftwareVersion.Control = txtSoftwareVersion;
            layoutSoftwareVersion.Location = new Point(0, 24);
            layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            layoutSoftwareVersion.Size = new Size(231, 24);
            layoutSoftwareVersion.TextSize = new Size(140, 15);
            // 
            // layoutBootVersion
            // 
            layoutBootVersion.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font");
            layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(layoutBootVersion, "layoutBootVersion");
            layoutBootVersion.Control = txtBootVersion;
            layoutBootVersion.Location = new Point(231, 0);
            layoutBootVersion.Name = "layoutBootVersion";
            layoutBootVersion.Size = new Size(278, 24);
            layoutBootVersion.TextSize = new Size(140, 15);
            // 
            // layoutHardwareVersion
            // 
            layoutHardwareVersion.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font");
            layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(layoutHardwareVersion, "layoutHardwareVersion");
            layoutHardwareVersion.Control = txtHardwareVersion;
            layoutHardwareVersion.Location = new Point(231, 24);
            layoutHardwareVersion.Name = "layoutHardwareVersion";
            layoutHardwareVersion.Size = new Size(278, 24);
            layoutHardwareVersion.TextSize = new Size(140, 15);
            // 
            // emptySpaceInformations
            // 
            emptySpaceInformations.AllowHotTrack = false;
            emptySpaceInformations.Location = new Point(509, 0);
            emptySpaceInformations.Name = "emptySpaceInformations";
            emptySpaceInformations.Size = new Size(183, 48);
            emptySpaceInformations.TextSize = new Size(0, 0);
            // 
            // informationGroup
            // 
            informationGroup.Items.AddRange(new BaseLayoutItem[] {layoutControlGroup5});
            informationGroup.Location = new Point(0, 48);
            informationGroup.Name = "informationGroup";
            informationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            informationGroup.Size = new Size(340, 482);
            informationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 10, 10, 10);
            informationGroup.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {layoutControlItem2, simpleSeparator1, layoutControlItem6});
            layoutControlGroup5.Location = new Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new Size(328, 460);
            layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = lblInformation;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MaxSize = new Size(0, 30);
            layoutControlItem2.MinSize = new Size(16, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(328, 30);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(0, 30);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(328, 1);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = accordionControl1;
            layoutControlItem6.Location = new Point(0, 31);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(328, 429);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // configurationGroup
            // 
            configurationGroup.Items.AddRange(new BaseLayoutItem[] {layoutControlGroup6});
            configurationGroup.Location = new Point(340, 48);
            configurationGroup.Name = "configurationGroup";
            configurationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            configurationGroup.Size = new Size(352, 482);
            configurationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 10, 10);
            configurationGroup.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {layoutControlItem3, simpleSeparator2, layoutControlItem7});
            layoutControlGroup6.Location = new Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.Size = new Size(340, 460);
            layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = lblConfiguration;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.MaxSize = new Size(0, 30);
            layoutControlItem3.MinSize = new Size(16, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(340, 30);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new Point(0, 30);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new Size(340, 1);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = accordionControl2;
            layoutControlItem7.Location = new Point(0, 31);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(340, 429);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = refreshApplyBar1;
            layoutControlItem1.Location = new Point(0, 530);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(692, 46);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // SynchrocheckView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            DoubleBuffered = true;
            Name = "SynchrocheckView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtSerialNumber.Properties).EndInit();
            ((ISupportInitialize)txtSoftwareVersion.Properties).EndInit();
            ((ISupportInitialize)txtBootVersion.Properties).EndInit();
            ((ISupportInitialize)txtHardwareVersion.Properties).EndInit();
            ((ISupportInitialize)accordionControl1).EndInit();
            accordionControl1.ResumeLayout(false);
            accordionContentContainer3.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            ((ISupportInitialize)diagnosticGroup).EndInit();
            accordionContentContainer1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            ((ISupportInitialize)statusGroup).EndInit();
            accordionContentContainer4.ResumeLayout(false);
            ((ISupportInitialize)layoutControl5).EndInit();
            ((ISupportInitialize)measuresGroup).EndInit();
            ((ISupportInitialize)accordionControl2).EndInit();
            accordionControl2.ResumeLayout(false);
            accordionContentContainer2.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            ((ISupportInitialize)moduleSettingsGroup).EndInit();
            accordionContentContainer5.ResumeLayout(false);
            ((ISupportInitialize)layoutControl7).EndInit();
            ((ISupportInitialize)liveBarParamsGroup).EndInit();
            accordionContentContainer6.ResumeLayout(false);
            ((ISupportInitialize)layoutControl8).EndInit();
            ((ISupportInitialize)deadBarParamsGroup).EndInit();
            accordionContentContainer7.ResumeLayout(false);
            ((ISupportInitialize)layoutControl6).EndInit();
            ((ISupportInitialize)busbarSelectionGroup).EndInit();
            accordionContentContainer8.ResumeLayout(false);
            ((ISupportInitialize)layoutControl9).EndInit();
            ((ISupportInitialize)commonParamsGroup).EndInit();
            accordionContentContainer9.ResumeLayout(false);
            ((ISupportInitialize)layoutControl10).EndInit();
            ((ISupportInitialize)installationParamsGroup).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)groupInformations).EndInit();
            ((ISupportInitialize)layoutSerialNumber).EndInit();
            ((ISupportInitialize)layoutSoftwareVersion).EndInit();
            ((ISupportInitialize)layoutBootVersion).EndInit();
            ((ISupportInitialize)layoutHardwareVersion).EndInit();
            ((ISupportInitialize)emptySpaceInformations).EndInit();
            ((ISupportInitialize)informationGroup).EndInit();
            ((ISupportInitialize)layoutControlGroup5).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)configurationGroup).EndInit();
            ((ISupportInitialize)layoutControlGroup6).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
