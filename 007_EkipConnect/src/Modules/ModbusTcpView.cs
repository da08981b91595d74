/*
 * A WinForms user control that arranges read-only text editors across the top, two accordions side
 * by side, and a refresh/apply bar at the bottom, all inside one DevExpress layout control. The
 * constructor creates the controls, splits the widths evenly, collects eight layout groups that
 * InitializeComponent leaves without items, and gives both accordions one shared font. Assigning a
 * new view model passes those groups and the model to LayoutBuilder.Build and then binds every
 * control through DataBinder. ApplyTheme recolours the groups, editors and accordion item states
 * from a Theme.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules
{
    public class ModbusTcpView : ThemedControl
    {
        /// <summary>
        /// Read by the bar click handlers when a click happens, so after a reassignment they act on
        /// the new model, not the one present when they were attached.
        /// </summary>
        private ModbusTcpViewModel _viewModel;
        /// <summary>
        /// Filled once in the constructor. Both buildView and ApplyTheme iterate it, so it must
        /// exist before either runs.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;
        /// <summary>
        /// Keeps the bar handlers from being subscribed again on each view-model change. Without
        /// it, one click would call Refresh or CommitChanges once per model ever assigned.
        /// </summary>
        private bool _barHandlersAttached;

        private IContainer components;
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
        private AccordionControl accordionControl1;
        private AccordionContentContainer accordionContentContainer3;
        private AccordionControlElement accordionStatus;
        private LayoutControlItem layoutControlItem2;
        private AccordionControl accordionControl2;
        private AccordionContentContainer accordionContentContainer4;
        private LayoutControl layoutControl5;
        private LayoutControlGroup moduleSettingsGroup;
        private AccordionContentContainer accordionContentContainer5;
        private LayoutControl layoutControl6;
        private LayoutControlGroup staticGroup;
        private AccordionContentContainer accordionContentContainer6;
        private LayoutControl layoutControl7;
        private LayoutControlGroup ieee1588Group;
        private AccordionControlElement accordionModuleSet;
        private AccordionControlElement accordionStaticIP;
        private AccordionControlElement accordionIEEE;
        private LayoutControl layoutControl4;
        private LayoutControlGroup statusGroup;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LabelControl lblInformation;
        private LayoutControlItem layoutControlItem4;
        private LabelControl lblConfiguration;
        private LayoutControlItem layoutControlItem5;
        private AccordionContentContainer accordionContentContainer7;
        private LayoutControl layoutControl8;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup networkGroup;
        private LayoutControlGroup connectionsGroup;
        private AccordionControlElement accordionControlElement7;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private AccordionContentContainer accordionContentContainer1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup sntpGroup;
        private AccordionContentContainer accordionContentContainer2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup timeZoneGroup;
        private AccordionControlElement accordionSNTP;
        private AccordionControlElement accordionTimeZone;
        
        public ModbusTcpView()
        {
            // Must run first, because the three calls after it read the fields that it creates.
            InitializeComponent();
            sizeLayout();
            initContainerGroups();
            initAccordions();
        }

        private void sizeLayout()
        {
            // With the initial sizes, 433 + 495 = 928, so the left group gets 464. The right group
            // is not set here.
            var width = informationGroup.Width + configurationGroup.Width;

            informationGroup.Width = width / 2;

            // Initial widths 231 + 237 + 264 + 192 give 924. Integer division by 4 gives 231,
            // which the chained assignment stores in the boot and MAC items and in fourPart for
            // the serial item. Any remainder is dropped.
            width = layoutSerialNumber.Width + layoutBootVersion.Width + layoutMacAddress.Width + emptySpaceInformations.Width;
            var fourPart = layoutBootVersion.Width = layoutMacAddress.Width = width / 4;
            layoutSerialNumber.Width = fourPart;
        }

        private void initContainerGroups()
        {
            _containerGroups = new LayoutControlGroup[]
            {
                networkGroup,
                connectionsGroup,
                statusGroup,
                moduleSettingsGroup,
                staticGroup,
                ieee1588Group,
                sntpGroup,
                timeZoneGroup
            };
        }

        private void initAccordions()
        {
            // Detaches both accordions from the layoutControl1 style controller that
            // InitializeComponent assigned, so the per-state appearance fonts set below are the
            // ones used.
            accordionControl1.StyleController = null;
            accordionControl2.StyleController = null;

            var normal = accordionControl1.Appearance.ItemWithContainer.Normal;
            var hover = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var pressed = accordionControl1.Appearance.ItemWithContainer.Pressed;

            var normal2 = accordionControl2.Appearance.ItemWithContainer.Normal;
            // A single Font in pixel units serves all three states of accordionControl2. The next
            // assignment passes the same instance to accordionControl1's three states.
            normal2.Font = accordionControl2.Appearance.ItemWithContainer.Hovered.Font = accordionControl2.Appearance.ItemWithContainer.Pressed.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            
            pressed.Font = hover.Font = normal.Font = normal2.Font;
        }

        public ModbusTcpViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // This is a reference comparison. Assigning the instance already held does
                // nothing, so the layout is not rebuilt or rebound.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // Build runs before binding, so any controls it adds to the groups are among those
            // GetAllControls returns to DataBinder.
            buildView();
            bindView();
        }

        private void buildView()
        {
            // The build is wrapped in BeginInit/EndInit on the root layout control, so its changes
            // take effect together at EndInit rather than item by item.
            layoutControl1.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel);
            layoutControl1.EndInit();
        }

        private void bindView()
        {
            DataBinder.Bind(this.GetAllControls(), _viewModel);

            if (!_barHandlersAttached)
            {
                refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
                _barHandlersAttached = true;
            }
        }

        /// <summary>
        /// Called with a Theme to recolour the control.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            // The chained assignment gives both outer groups the same background.
            informationGroup.AppearanceGroup.BackColor = configurationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // Information
            foreach (var control in this.GetAllControls().OfType<ReadOnlyTextEdit>())
            {
                control.BackColor = Color.Transparent;
                control.ForeColor = theme.SkinForeColor;
            }

            accordionControl1.Appearance.AccordionControl.BackColor = accordionControl2.Appearance.AccordionControl.BackColor =
                theme.SkinBackColor2;

            // ItemWithContainer
            var normal = accordionControl1.Appearance.ItemWithContainer.Normal;
            var hover = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var pressed = accordionControl1.Appearance.ItemWithContainer.Pressed;

            var normal2 = accordionControl2.Appearance.ItemWithContainer.Normal;
            var hover2 = accordionControl2.Appearance.ItemWithContainer.Hovered;
            var pressed2 = accordionControl2.Appearance.ItemWithContainer.Pressed;

            // All six item-with-container states get a transparent back colour, so the accordion's
            // own BackColor set above shows through.
            var color = accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor = accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor =
                normal2.BackColor = pressed.BackColor = hover.BackColor = normal.BackColor = Color.Transparent;

            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor = accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;

            // HoverPressed ForeColor = Color
            accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = hover2.ForeColor = pressed.ForeColor = hover.ForeColor = theme.Color;

            // The eight container groups match the outer groups' background. Groups added later by
            // LayoutBuilder are recoloured only if they are among these.
            foreach (var container in _containerGroups)
                container.AppearanceGroup.BackColor = theme.SkinBackColor2;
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
        /// Builds every child control, calling BeginInit and SuspendLayout on each before setting
        /// properties and EndInit and ResumeLayout at the end. Texts, sizes and fonts come from the
        /// resource file through ComponentResourceManager. layoutControlItem12 goes into
        /// HiddenItems, so labelControl2 is not laid out on screen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModbusTcpView));
            this.layoutControl1 = new LayoutControl();
            this.lblConfiguration = new LabelControl();
            this.lblInformation = new LabelControl();
            this.accordionControl2 = new AccordionControl();
            this.accordionContentContainer4 = new AccordionContentContainer();
            this.layoutControl5 = new LayoutControl();
            this.moduleSettingsGroup = new LayoutControlGroup();
            this.accordionContentContainer5 = new AccordionContentContainer();
            this.layoutControl6 = new LayoutControl();
            this.staticGroup = new LayoutControlGroup();
            this.accordionContentContainer6 = new AccordionContentContainer();
            this.layoutControl7 = new LayoutControl();
            this.ieee1588Group = new LayoutControlGroup();
            this.accordionContentContainer1 = new AccordionContentContainer();
            this.layoutControl2 = new LayoutControl();
            this.sntpGroup = new LayoutControlGroup();
            this.accordionContentContainer2 = new AccordionContentContainer();
            this.layoutControl3 = new LayoutControl();
            this.timeZoneGroup = new LayoutControlGroup();
            this.accordionModuleSet = new AccordionControlElement();
            this.accordionStaticIP = new AccordionControlElement();
            this.accordionIEEE = new AccordionControlElement();
            this.accordionSNTP = new AccordionControlElement();
            this.accordionTimeZone = new AccordionControlElement();
            this.accordionControl1 = new AccordionControl();
            this.accordionContentContainer7 = new AccordionContentContainer();
            this.layoutControl8 = new LayoutControl();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.networkGroup = new LayoutControlGroup();
            this.connectionsGroup = new LayoutControlGroup();
            this.accordionContentContainer3 = new AccordionContentContainer();
            this.layoutControl4 = new LayoutControl();
            this.statusGroup = new LayoutControlGroup();
            this.accordionControlElement7 = new AccordionControlElement();
            this.accordionStatus = new AccordionControlElement();
            this.refreshApplyBar1 = new RefreshApplyBar();
            this.labelControl2 = new LabelControl();
            this.txtMacAddress = new ReadOnlyTextEdit();
            this.txtSerialNumber = new ReadOnlyTextEdit();
            this.txtSoftwareVersion = new ReadOnlyTextEdit();
            this.txtBootVersion = new ReadOnlyTextEdit();
            this.txtHardwareVersion = new ReadOnlyTextEdit();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.groupInformations = new LayoutControlGroup();
            this.layoutSerialNumber = new LayoutControlItem();
            this.layoutSoftwareVersion = new LayoutControlItem();
            this.layoutBootVersion = new LayoutControlItem();
            this.layoutHardwareVersion = new LayoutControlItem();
            this.layoutMacAddress = new LayoutControlItem();
            this.emptySpaceInformations = new EmptySpaceItem();
            this.informationGroup = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.configurationGroup = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.simpleSeparator2 = new SimpleSeparator();
            this.layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.accordionControl2)).BeginInit();
            this.accordionControl2.SuspendLayout();
            this.accordionContentContainer4.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl5)).BeginInit();
            ((ISupportInitialize)(this.moduleSettingsGroup)).BeginInit();
            this.accordionContentContainer5.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl6)).BeginInit();
            ((ISupportInitialize)(this.staticGroup)).BeginInit();
            this.accordionContentContainer6.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl7)).BeginInit();
            ((ISupportInitialize)(this.ieee1588Group)).BeginInit();
            this.accordionContentContainer1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((ISupportInitialize)(this.sntpGroup)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((ISupportInitialize)(this.timeZoneGroup)).BeginInit();
            ((ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer7.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.networkGroup)).BeginInit();
            ((ISupportInitialize)(this.connectionsGroup)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((ISupportInitialize)(this.statusGroup)).BeginInit();
            ((ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtBootVersion.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtHardwareVersion.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.groupInformations)).BeginInit();
            ((ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((ISupportInitialize)(this.layoutSoftwareVersion)).BeginInit();
            ((ISupportInitialize)(this.layoutBootVersion)).BeginInit();
            ((ISupportInitialize)(this.layoutHardwareVersion)).BeginInit();
            ((ISupportInitialize)(this.layoutMacAddress)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceInformations)).BeginInit();
            ((ISupportInitialize)(this.informationGroup)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((ISupportInitialize)(this.configurationGroup)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblConfiguration);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Controls.Add(this.accordionControl2);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.txtMacAddress);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersion);
            this.layoutControl1.Controls.Add(this.txtBootVersion);
            this.layoutControl1.Controls.Add(this.txtHardwareVersion);
            this.layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(437, 462, 539, 567);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblConfiguration
            // 
            resources.ApplyResources(this.lblConfiguration, "lblConfiguration");
            this.lblConfiguration.Appearance.Font = ((Font)(resources.GetObject("lblConfiguration.Appearance.Font")));
            this.lblConfiguration.Appearance.Options.UseFont = true;
            this.lblConfiguration.Name = "lblConfiguration";
            this.lblConfiguration.StyleController = this.layoutControl1;
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.Appearance.Font = ((Font)(resources.GetObject("lblInformation.Appearance.Font")));
            this.lblInformation.Appearance.Options.UseFont = true;
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.StyleController = this.layoutControl1;
            // 
            // accordionControl2
            // 
            resources.ApplyResources(this.accordionControl2, "accordionControl2");
            this.accordionControl2.Controls.Add(this.accordionContentContainer4);
            this.accordionControl2.Controls.Add(this.accordionContentContainer5);
            this.accordionControl2.Controls.Add(this.accordionContentContainer6);
            this.accordionControl2.Controls.Add(this.accordionContentContainer1);
            this.accordionControl2.Controls.Add(this.accordionContentContainer2);
            this.accordionControl2.Elements.AddRange(new AccordionControlElement[] {
            this.accordionModuleSet,
            this.accordionStaticIP,
            this.accordionIEEE,
            this.accordionSNTP,
            this.accordionTimeZone});
            this.accordionControl2.ExpandElementMode = ExpandElementMode.Multiple;
            this.accordionControl2.Name = "accordionControl2";
            this.accordionControl2.ScrollBarMode = ScrollBarMode.Fluent;
            this.accordionControl2.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer4
            // 
            resources.ApplyResources(this.accordionContentContainer4, "accordionContentContainer4");
            this.accordionContentContainer4.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer4.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer4.Controls.Add(this.layoutControl5);
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.AllowCustomization = false;
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.moduleSettingsGroup;
            // 
            // moduleSettingsGroup
            // 
            this.moduleSettingsGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.moduleSettingsGroup.GroupBordersVisible = false;
            this.moduleSettingsGroup.Name = "moduleSettingsGroup";
            this.moduleSettingsGroup.Size = new Size(477, 76);
            this.moduleSettingsGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.moduleSettingsGroup.TextVisible = false;
            // 
            // accordionContentContainer5
            // 
            resources.ApplyResources(this.accordionContentContainer5, "accordionContentContainer5");
            this.accordionContentContainer5.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer5.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer5.Controls.Add(this.layoutControl6);
            this.accordionContentContainer5.Name = "accordionContentContainer5";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.AllowCustomization = false;
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.staticGroup;
            // 
            // staticGroup
            // 
            this.staticGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.staticGroup.GroupBordersVisible = false;
            this.staticGroup.Name = "staticGroup";
            this.staticGroup.Size = new Size(477, 76);
            this.staticGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.staticGroup.TextVisible = false;
            // 
            // accordionContentContainer6
            // 
            resources.ApplyResources(this.accordionContentContainer6, "accordionContentContainer6");
            this.accordionContentContainer6.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer6.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer6.Controls.Add(this.layoutControl7);
            this.accordionContentContainer6.Name = "accordionContentContainer6";
            // 
            // layoutControl7
            // 
            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.AllowCustomization = false;
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.ieee1588Group;
            // 
            // ieee1588Group
            // 
            this.ieee1588Group.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.ieee1588Group.GroupBordersVisible = false;
            this.ieee1588Group.Name = "ieee1588Group";
            this.ieee1588Group.Size = new Size(477, 76);
            this.ieee1588Group.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.ieee1588Group.TextVisible = false;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.layoutControl2);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.sntpGroup;
            // 
            // sntpGroup
            // 
            this.sntpGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.sntpGroup.GroupBordersVisible = false;
            this.sntpGroup.Name = "sntpGroup";
            this.sntpGroup.Size = new Size(477, 76);
            this.sntpGroup.TextVisible = false;
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.layoutControl3);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.timeZoneGroup;
            // 
            // timeZoneGroup
            // 
            this.timeZoneGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.timeZoneGroup.GroupBordersVisible = false;
            this.timeZoneGroup.Name = "timeZoneGroup";
            this.timeZoneGroup.Size = new Size(477, 76);
            this.timeZoneGroup.TextVisible = false;
            // 
            // accordionModuleSet
            // 
            this.accordionModuleSet.ContentContainer = this.accordionContentContainer4;
            this.accordionModuleSet.Expanded = true;
            resources.ApplyResources(this.accordionModuleSet, "accordionModuleSet");
            this.accordionModuleSet.Name = "accordionModuleSet";
            this.accordionModuleSet.Style = ElementStyle.Item;
            // 
            // accordionStaticIP
            // 
            this.accordionStaticIP.ContentContainer = this.accordionContentContainer5;
            resources.ApplyResources(this.accordionStaticIP, "accordionStaticIP");
            this.accordionStaticIP.Name = "accordionStaticIP";
            this.accordionStaticIP.Style = ElementStyle.Item;
            // 
            // accordionIEEE
            // 
            this.accordionIEEE.ContentContainer = this.accordionContentContainer6;
            resources.ApplyResources(this.accordionIEEE, "accordionIEEE");
            this.accordionIEEE.Name = "accordionIEEE";
            this.accordionIEEE.Style = ElementStyle.Item;
            // 
            // accordionSNTP
            // 
            this.accordionSNTP.ContentContainer = this.accordionContentContainer1;
            resources.ApplyResources(this.accordionSNTP, "accordionSNTP");
            this.accordionSNTP.Name = "accordionSNTP";
            this.accordionSNTP.Style = ElementStyle.Item;
            // 
            // accordionTimeZone
            // 
            this.accordionTimeZone.ContentContainer = this.accordionContentContainer2;
            resources.ApplyResources(this.accordionTimeZone, "accordionTimeZone");
            this.accordionTimeZone.Name = "accordionTimeZone";
            this.accordionTimeZone.Style = ElementStyle.Item;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Controls.Add(this.accordionContentContainer7);
            this.accordionControl1.Controls.Add(this.accordionContentContainer3);
            this.accordionControl1.Elements.AddRange(new AccordionControlElement[] {
            this.accordionControlElement7,
            this.accordionStatus});
            this.accordionControl1.ExpandElementMode = ExpandElementMode.Multiple;
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = ScrollBarMode.Hidden;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer7
            // 
            resources.ApplyResources(this.accordionContentContainer7, "accordionContentContainer7");
            this.accordionContentContainer7.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer7.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer7.Controls.Add(this.layoutControl8);
            this.accordionContentContainer7.Name = "accordionContentContainer7";
            // 
            // layoutControl8
            // 
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.AllowCustomization = false;
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.networkGroup,
            this.connectionsGroup});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(398, 76);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // networkGroup
            // 
            this.networkGroup.GroupBordersVisible = false;
            this.networkGroup.Location = new Point(0, 0);
            this.networkGroup.Name = "networkGroup";
            this.networkGroup.Size = new Size(378, 30);
            // 
            // connectionsGroup
            // 
            this.connectionsGroup.GroupBordersVisible = false;
            this.connectionsGroup.Location = new Point(0, 30);
            this.connectionsGroup.Name = "connectionsGroup";
            this.connectionsGroup.Size = new Size(378, 26);
            // 
            // accordionContentContainer3
            // 
            resources.ApplyResources(this.accordionContentContainer3, "accordionContentContainer3");
            this.accordionContentContainer3.Appearance.BackColor = SystemColors.Control;
            this.accordionContentContainer3.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer3.Controls.Add(this.layoutControl4);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(976, 307, 450, 400);
            this.layoutControl4.Root = this.statusGroup;
            // 
            // statusGroup
            // 
            this.statusGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.statusGroup.GroupBordersVisible = false;
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Size = new Size(398, 76);
            this.statusGroup.TextVisible = false;
            // 
            // accordionControlElement7
            // 
            this.accordionControlElement7.ContentContainer = this.accordionContentContainer7;
            this.accordionControlElement7.Expanded = true;
            this.accordionControlElement7.HeaderVisible = false;
            resources.ApplyResources(this.accordionControlElement7, "accordionControlElement7");
            this.accordionControlElement7.Name = "accordionControlElement7";
            this.accordionControlElement7.Style = ElementStyle.Item;
            // 
            // accordionStatus
            // 
            this.accordionStatus.ContentContainer = this.accordionContentContainer3;
            this.accordionStatus.Expanded = true;
            resources.ApplyResources(this.accordionStatus, "accordionStatus");
            this.accordionStatus.Name = "accordionStatus";
            this.accordionStatus.Style = ElementStyle.Item;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(this.refreshApplyBar1, "refreshApplyBar1");
            this.refreshApplyBar1.ButtonSize = RefreshApplyButtonSize.Normal;
            this.refreshApplyBar1.Name = "refreshApplyBar1";
            this.refreshApplyBar1.OtherCommandText = "OtherCmd";
            this.refreshApplyBar1.ShowOtherCommand = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.LineOrientation = LabelLineOrientation.Horizontal;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl1;
            // 
            // txtMacAddress
            // 
            resources.ApplyResources(this.txtMacAddress, "txtMacAddress");
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Properties.AllowFocused = false;
            this.txtMacAddress.Properties.Appearance.BackColor = Color.Transparent;
            this.txtMacAddress.Properties.Appearance.Font = ((Font)(resources.GetObject("txtMacAddress.Properties.Appearance.Font")));
            this.txtMacAddress.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtMacAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtMacAddress.Properties.Appearance.Options.UseFont = true;
            this.txtMacAddress.Properties.Appearance.Options.UseForeColor = true;
            this.txtMacAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMacAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtMacAddress.StyleController = this.layoutControl1;
            this.txtMacAddress.TextBold = false;
            this.txtMacAddress.TextSize = 12F;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.AllowFocused = false;
            this.txtSerialNumber.Properties.Appearance.BackColor = Color.Transparent;
            this.txtSerialNumber.Properties.Appearance.Font = ((Font)(resources.GetObject("txtSerialNumber.Properties.Appearance.Font")));
            this.txtSerialNumber.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtSerialNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            this.txtSerialNumber.Properties.Appearance.Options.UseForeColor = true;
            this.txtSerialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSerialNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSerialNumber.StyleController = this.layoutControl1;
            this.txtSerialNumber.TextBold = false;
            this.txtSerialNumber.TextSize = 12F;
            // 
            // txtSoftwareVersion
            // 
            resources.ApplyResources(this.txtSoftwareVersion, "txtSoftwareVersion");
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Properties.AllowFocused = false;
            this.txtSoftwareVersion.Properties.Appearance.BackColor = Color.Transparent;
            this.txtSoftwareVersion.Properties.Appearance.Font = ((Font)(resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font")));
            this.txtSoftwareVersion.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtSoftwareVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtSoftwareVersion.Properties.Appearance.Options.UseForeColor = true;
            this.txtSoftwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSoftwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSoftwareVersion.StyleController = this.layoutControl1;
            this.txtSoftwareVersion.TextBold = false;
            this.txtSoftwareVersion.TextSize = 12F;
            // 
            // txtBootVersion
            // 
            resources.ApplyResources(this.txtBootVersion, "txtBootVersion");
            this.txtBootVersion.Name = "txtBootVersion";
            this.txtBootVersion.Properties.AllowFocused = false;
            this.txtBootVersion.Properties.Appearance.BackColor = Color.Transparent;
            this.txtBootVersion.Properties.Appearance.Font = ((Font)(resources.GetObject("txtBootVersion.Properties.Appearance.Font")));
            this.txtBootVersion.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtBootVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtBootVersion.Properties.Appearance.Options.UseFont = true;
            this.txtBootVersion.Properties.Appearance.Options.UseForeColor = true;
            this.txtBootVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBootVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtBootVersion.StyleController = this.layoutControl1;
            this.txtBootVersion.TextBold = false;
            this.txtBootVersion.TextSize = 12F;
            // 
            // txtHardwareVersion
            // 
            resources.ApplyResources(this.txtHardwareVersion, "txtHardwareVersion");
            this.txtHardwareVersion.Name = "txtHardwareVersion";
            this.txtHardwareVersion.Properties.AllowFocused = false;
            this.txtHardwareVersion.Properties.Appearance.BackColor = Color.Transparent;
            this.txtHardwareVersion.Properties.Appearance.Font = ((Font)(resources.GetObject("txtHardwareVersion.Properties.Appearance.Font")));
            this.txtHardwareVersion.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtHardwareVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtHardwareVersion.Properties.Appearance.Options.UseForeColor = true;
            this.txtHardwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHardwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtHardwareVersion.StyleController = this.layoutControl1;
            this.txtHardwareVersion.TextBold = false;
            this.txtHardwareVersion.TextSize = 12F;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.labelControl2;
            this.layoutControlItem12.Location = new Point(0, 430);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(928, 29);
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.groupInformations,
            this.informationGroup,
            this.configurationGroup,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(948, 595);
            // 
            // groupInformations
            // 
            this.groupInformations.GroupBordersVisible = false;
            this.groupInformations.Items.AddRange(new BaseLayoutItem[] {
            this.layoutSerialNumber,
            this.layoutSoftwareVersion,
            this.layoutBootVersion,
            this.layoutHardwareVersion,
            this.layoutMacAddress,
            this.emptySpaceInformations});
            this.groupInformations.Location = new Point(0, 0);
            this.groupInformations.Name = "groupInformations";
            this.groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupInformations.Size = new Size(928, 52);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font")));
            this.layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.Control = this.txtSerialNumber;
            this.layoutSerialNumber.Location = new Point(0, 0);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new Size(231, 24);
            this.layoutSerialNumber.TextSize = new Size(140, 15);
            // 
            // layoutSoftwareVersion
            // 
            this.layoutSoftwareVersion.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font")));
            this.layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSoftwareVersion, "layoutSoftwareVersion");
            this.layoutSoftwareVersion.Control = this.txtSoftwareVersion;
            this.layoutSoftwareVersion.Location = new Point(0, 24);
            this.layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            this.layoutSoftwareVersion.Size = new Size(231, 24);
            this.layoutSoftwareVersion.TextSize = new Size(140, 15);
            // 
            // layoutBootVersion
            // 
            this.layoutBootVersion.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font")));
            this.layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutBootVersion, "layoutBootVersion");
            this.layoutBootVersion.Control = this.txtBootVersion;
            this.layoutBootVersion.Location = new Point(231, 0);
            this.layoutBootVersion.Name = "layoutBootVersion";
            this.layoutBootVersion.Size = new Size(237, 24);
            this.layoutBootVersion.TextSize = new Size(140, 15);
            // 
            // layoutHardwareVersion
            // 
            this.layoutHardwareVersion.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font")));
            this.layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutHardwareVersion, "layoutHardwareVersion");
            this.layoutHardwareVersion.Control = this.txtHardwareVersion;
            this.layoutHardwareVersion.Location = new Point(231, 24);
            this.layoutHardwareVersion.Name = "layoutHardwareVersion";
            this.layoutHardwareVersion.Size = new Size(501, 24);
            this.layoutHardwareVersion.TextSize = new Size(140, 15);
            // 
            // layoutMacAddress
            // 
            this.layoutMacAddress.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutMacAddress.AppearanceItemCaption.Font")));
            this.layoutMacAddress.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutMacAddress, "layoutMacAddress");
            this.layoutMacAddress.Control = this.txtMacAddress;
            this.layoutMacAddress.Location = new Point(468, 0);
            this.layoutMacAddress.Name = "layoutMacAddress";
            this.layoutMacAddress.Size = new Size(264, 24);
            this.layoutMacAddress.TextSize = new Size(140, 15);
            // 
            // emptySpaceInformations
            // 
            this.emptySpaceInformations.AllowHotTrack = false;
            this.emptySpaceInformations.Location = new Point(732, 0);
            this.emptySpaceInformations.Name = "emptySpaceInformations";
            this.emptySpaceInformations.Size = new Size(192, 48);
            this.emptySpaceInformations.TextSize = new Size(0, 0);
            // 
            // informationGroup
            // 
            this.informationGroup.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.informationGroup.Location = new Point(0, 52);
            this.informationGroup.Name = "informationGroup";
            this.informationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.informationGroup.Size = new Size(433, 477);
            this.informationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 10, 10, 10);
            this.informationGroup.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.simpleSeparator1});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(421, 455);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.accordionControl1;
            this.layoutControlItem2.Location = new Point(0, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(421, 424);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.lblInformation;
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.MaxSize = new Size(0, 30);
            this.layoutControlItem4.MinSize = new Size(16, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(421, 30);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new Size(421, 1);
            // 
            // configurationGroup
            // 
            this.configurationGroup.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            this.configurationGroup.BackgroundImageOptions.Visible = true;
            this.configurationGroup.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.configurationGroup.Location = new Point(433, 52);
            this.configurationGroup.Name = "configurationGroup";
            this.configurationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.configurationGroup.Size = new Size(495, 477);
            this.configurationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 10, 10);
            this.configurationGroup.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.simpleSeparator2});
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new Size(483, 455);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.accordionControl2;
            this.layoutControlItem3.Location = new Point(0, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(483, 424);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.lblConfiguration;
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.MaxSize = new Size(0, 30);
            this.layoutControlItem5.MinSize = new Size(16, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(483, 30);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new Point(0, 30);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new Size(483, 1);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.refreshApplyBar1;
            this.layoutControlItem1.Location = new Point(0, 529);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(928, 46);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ModbusTcpView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "ModbusTcpView";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.accordionControl2)).EndInit();
            this.accordionControl2.ResumeLayout(false);
            this.accordionContentContainer4.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl5)).EndInit();
            ((ISupportInitialize)(this.moduleSettingsGroup)).EndInit();
            this.accordionContentContainer5.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl6)).EndInit();
            ((ISupportInitialize)(this.staticGroup)).EndInit();
            this.accordionContentContainer6.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl7)).EndInit();
            ((ISupportInitialize)(this.ieee1588Group)).EndInit();
            this.accordionContentContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            ((ISupportInitialize)(this.sntpGroup)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            ((ISupportInitialize)(this.timeZoneGroup)).EndInit();
            ((ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer7.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl8)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.networkGroup)).EndInit();
            ((ISupportInitialize)(this.connectionsGroup)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl4)).EndInit();
            ((ISupportInitialize)(this.statusGroup)).EndInit();
            ((ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((ISupportInitialize)(this.txtBootVersion.Properties)).EndInit();
            ((ISupportInitialize)(this.txtHardwareVersion.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.groupInformations)).EndInit();
            ((ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((ISupportInitialize)(this.layoutSoftwareVersion)).EndInit();
            ((ISupportInitialize)(this.layoutBootVersion)).EndInit();
            ((ISupportInitialize)(this.layoutHardwareVersion)).EndInit();
            ((ISupportInitialize)(this.layoutMacAddress)).EndInit();
            ((ISupportInitialize)(this.emptySpaceInformations)).EndInit();
            ((ISupportInitialize)(this.informationGroup)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((ISupportInitialize)(this.configurationGroup)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
