/*
 * Builds the Link view for device configuration. The constructor evenly resizes the designer
 * layout, collects eight container groups and sets the accordion header fonts. Assigning a
 * ViewModel fills those groups from the model through LayoutBuilder, binds every child control
 * with DataBinder and wires the refresh/apply bar once. ApplyTheme then recolours the panels,
 * read-only fields, accordions and container groups from a Theme.
 */
using DevExpress.Utils;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules
{
    /// <summary>
    /// View principale del modulo Link in Device Config.
    /// </summary>
    public partial class LinkView : ThemedControl
    {
        /// <summary>
        /// Current model; changed only through the ViewModel setter, which rebuilds and rebinds the
        /// view.
        /// </summary>
        private LinkViewModel _viewModel;
        /// <summary>
        /// Set in the constructor and read by buildView and ApplyTheme, so it must exist before
        /// either runs.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;
        /// <summary>
        /// Guards the bar handlers so replacing the ViewModel does not add a second pair of click
        /// handlers.
        /// </summary>
        private bool _barHandlersAttached;

        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public LinkView()
        {
            // Must run first: every later step reads fields that InitializeComponent creates.
            InitializeComponent();
            sizeLayout();
            initContainerGroups();
            initAccordions();
        }

        /// <summary>
        /// Splits the designer widths evenly at runtime instead of keeping the fixed pixel sizes.
        /// </summary>
        private void sizeLayout()
        {
            //set the width of informationGroup to half of the the parent's width
            var width = informationGroup.Width + configurationGroup.Width;
            // With designer sizes 461 + 467 = 928, informationGroup becomes 464 and
            // configurationGroup takes the remainder.
            informationGroup.Width = width / 2;

            //set the width of the informations subgroup items 
            //to a quarter of the the parent's width
            width = layoutSerialNumber.Width +
                    layoutBootVersion.Width +
                    layoutMacAddress.Width +
                    emptySpaceInformations.Width;
            // 231 + 237 + 264 + 192 = 924, so each of these three items becomes 231; the
            // hardware-version item is not resized here.
            layoutBootVersion.Width = layoutSerialNumber.Width =
                                      layoutMacAddress.Width = width / 4;
        }

        private void initContainerGroups()
        {
            // One group per accordion section, in the order passed to LayoutBuilder.Build.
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
            //needed to prevent form loading issues (i.e. missing icons inside)
            accordionControl1.StyleController = null;
            accordionControl2.StyleController = null;

            //Set accordion's header font
            Font hdr14 = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 
                                                 12F, 
                                                 FontStyle.Regular, 
                                                 GraphicsUnit.Pixel);


            // A single Font instance is shared by the normal, hovered and pressed header states of
            // both accordions.
            accordionControl1.Appearance.ItemWithContainer.Normal.Font = 
                accordionControl1.Appearance.ItemWithContainer.Hovered.Font =
                accordionControl1.Appearance.ItemWithContainer.Pressed.Font = hdr14;

            accordionControl2.Appearance.ItemWithContainer.Normal.Font = 
                accordionControl2.Appearance.ItemWithContainer.Hovered.Font =
                accordionControl2.Appearance.ItemWithContainer.Pressed.Font = hdr14;
        }

        public LinkViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same reference again skips the rebuild and rebinding.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // Building comes first, so bindView walks the control tree as it stands after
            // LayoutBuilder.Build.
            buildView();
            bindView();
        }

        private void buildView()
        {
            // BeginInit/EndInit bracket the rebuild so the layout is recalculated once at EndInit
            // rather than per change.
            layoutControl1.BeginInit();

            /*this is the top layoutcontrol group: consist of
                *the networkGroup, connectionsGroup, statusGroup, 
                *modulesettingsGroup, staticgroup, ieee1588Group, sntpGroup and timeZoneGroup 
                */
            LayoutBuilder.Build(_containerGroups, _viewModel);

            layoutControl1.EndInit();
        }

        private void bindView()
        {
            DataBinder.Bind(this.GetAllControls(), _viewModel);

            if (!_barHandlersAttached)
            {
                _barHandlersAttached = true;
                // The lambdas read _viewModel at click time, so after a later model swap they act
                // on the newest model.
                refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            informationGroup.AppearanceGroup.BackColor =
            configurationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // Walks the whole control tree, so read-only fields created by the layout builder are
            // recoloured too.
            foreach (var textLabel in this.GetAllControls().OfType<ReadOnlyTextEdit>())
            {
                textLabel.BackColor = Color.Transparent;
                textLabel.ForeColor = theme.SkinForeColor;
            }

            accordionControl1.Appearance.AccordionControl.BackColor =
            accordionControl2.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;

            // Transparent header backgrounds let the SkinBackColor2 accordion background show
            // through.
            accordionControl1.Appearance.ItemWithContainer.Normal.BackColor =
            accordionControl1.Appearance.ItemWithContainer.Hovered.BackColor =
            accordionControl1.Appearance.ItemWithContainer.Pressed.BackColor =
            accordionControl2.Appearance.ItemWithContainer.Normal.BackColor =
            accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor =
            accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor = Color.Transparent;

            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor =
            accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;

            // Hovered and pressed headers use the theme accent colour; normal headers keep
            // SkinForeColor.
            accordionControl1.Appearance.ItemWithContainer.Hovered.ForeColor =
            accordionControl1.Appearance.ItemWithContainer.Pressed.ForeColor =
            accordionControl2.Appearance.ItemWithContainer.Hovered.ForeColor =
            accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;

            // Gives each container group the same background as the two outer panels.
            foreach (var group in _containerGroups)
                group.AppearanceGroup.BackColor = theme.SkinBackColor2;
        }
    }
}
