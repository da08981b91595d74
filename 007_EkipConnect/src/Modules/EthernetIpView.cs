/*
 * Connects the designer-built view to a view model and a theme. The constructor evens out column
 * widths, gathers six layout groups as content containers and sets the accordion header fonts.
 * Assigning ViewModel fills those containers through LayoutBuilder, then binds every control with
 * DataBinder and hooks the refresh/apply bar to the model. ApplyTheme recolors the groups,
 * read-only fields and accordion headers from the given Theme.
 */
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class EthernetIpView : ThemedControl
    {
        private EthernetIpViewModel _viewModel;
        /// <summary>
        /// Both buildView and ApplyTheme walk this array, so a group left out of it gets neither
        /// built content nor the theme background.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;
        /// <summary>
        /// Keeps the bar handlers from being added again on each model change; the lambdas read
        /// _viewModel when clicked, so one subscription always reaches the current model.
        /// </summary>
        private bool _barHandlersAttached;

        public EthernetIpView()
        {
            InitializeComponent();
            sizeLayout();
            initContainerGroups();
            initAccordions();
        }

        private void sizeLayout()
        {
            // Gives the left group half of the two groups' combined width: 374 + 378 = 752, so
            // informationGroup becomes 376.
            int width = informationGroup.Width + configurationGroup.Width;
            informationGroup.Width = width / 2;

            // Spreads the first row's total width equally over its three fields: 197 + 197 + 199 +
            // 155 = 748, and 748 / 4 = 187 each; integer division drops any remainder.
            width = (layoutSerialNumber.Width + layoutBootVersion.Width + layoutMacAddress.Width + emptySpaceInformations.Width);
            layoutSerialNumber.Width = layoutBootVersion.Width = layoutMacAddress.Width = width / 4;
        }

        private void initContainerGroups()
        {
            _containerGroups = new LayoutControlGroup[]
            {
                networkGroup,
                statusGroup,
                staticGroup,
                ieee1588Group,
                sntpGroup,
                timeZoneGroup
            };
        }

        private void initAccordions()
        {
            accordionControl1.StyleController = null;
            accordionControl2.StyleController = null;

            // One 12-pixel Font instance is shared by the normal, hovered and pressed header
            // states of both accordions.
            accordionControl1.Appearance.ItemWithContainer.Normal.Font = accordionControl1.Appearance.ItemWithContainer.Hovered.Font = accordionControl1.Appearance.ItemWithContainer.Pressed.Font = accordionControl2.Appearance.ItemWithContainer.Normal.Font = accordionControl2.Appearance.ItemWithContainer.Hovered.Font = accordionControl2.Appearance.ItemWithContainer.Pressed.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        public EthernetIpViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the instance already held does nothing; any other value rebuilds and
                // rebinds the view.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            buildView();
            bindView();
        }

        private void buildView()
        {
            // BeginInit and EndInit bracket the build, so the layout is recalculated once after
            // all groups are filled rather than after each added item.
            layoutControl1.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel);
            layoutControl1.EndInit();
        }

        private void bindView()
        {
            // Runs after buildView, so the controls that LayoutBuilder just added are part of what
            // gets bound.
            DataBinder.Bind(this.GetAllControls(), _viewModel);

            if (!_barHandlersAttached)
            {
                refreshApplyBar1.RefreshClick += (s,e) => _viewModel.Refresh();
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
                _barHandlersAttached = true;
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            informationGroup.AppearanceGroup.BackColor = configurationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // Selects only the controls of layoutControl1 items that are ReadOnlyTextEdit and
            // gives them a transparent background with the theme's text color.
            foreach (var item in layoutControl1.AllItems().Select(x => x.Control).OfType<ReadOnlyTextEdit>())
            {
                var control = (Control)item;
                control.BackColor = System.Drawing.Color.Transparent;
                control.ForeColor = theme.SkinForeColor;
            }

            accordionControl1.Appearance.AccordionControl.BackColor = accordionControl2.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;

            accordionControl1.Appearance.ItemWithContainer.Normal.BackColor =
                accordionControl1.Appearance.ItemWithContainer.Hovered.BackColor =
                accordionControl1.Appearance.ItemWithContainer.Pressed.BackColor =

                accordionControl2.Appearance.ItemWithContainer.Normal.BackColor =
                accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor =
                accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor = System.Drawing.Color.Transparent;

            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor =
                accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;

            // Hovered and pressed headers use the theme accent Color, while normal headers keep
            // SkinForeColor.
            accordionControl1.Appearance.ItemWithContainer.Hovered.ForeColor =
                accordionControl1.Appearance.ItemWithContainer.Pressed.ForeColor =

                accordionControl2.Appearance.ItemWithContainer.Hovered.ForeColor =
                accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;

            // Paints each container group in SkinBackColor2, the same background the two outer
            // groups receive.
            foreach (var container in _containerGroups)
            {
                container.AppearanceGroup.BackColor = theme.SkinBackColor2;
            }
            
        }
    }
}
