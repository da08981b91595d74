/*
 * Shows a module's identification fields and two accordion panels whose eight inner layout groups
 * are filled by LayoutBuilder once a view model is assigned. The constructor rebalances the
 * designer widths, collects those groups and fixes the accordion fonts. Setting ViewModel builds
 * the groups and binds every control to the model. Each time the control gains focus, the handler
 * runs the parent's firmware diagnostic and shows a compatibility message. ApplyTheme recolors the
 * groups, accordions and read-only boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Modules.Controls.UserControls;

namespace EkipConnect.Modules
{
    public partial class HubView : ThemedControl
    {
        private HubViewModel _viewModel;
        private LayoutControlGroup[] _containerGroups;
        /// <summary>
        /// Stays true after the first bind, so reassigning ViewModel never adds a second Refresh or
        /// Apply handler.
        /// </summary>
        private bool _barEventsHooked;
        
        //================================================================================================================
        public HubView()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it redistributes the widths the designer
            // just set.
            sizeLayout();
            // Runs before any ViewModel can be set, since buildView and ApplyTheme both iterate
            // this array.
            initContainerGroups();
            initAccordions();
            Enter += HubView_Enter;

        }
        //================================================================================================================

        //================================================================================================================
        private async void HubView_Enter(object sender, EventArgs e)
        {
            // ViewModel must already be set and its Parent must be a ModulesViewModel; otherwise
            // the next lines dereference null.
            HubViewModel h = ViewModel;
            ModulesViewModel parent = h.Parent as ModulesViewModel;

            // Initialize and Validate are awaited in order, so the tiles read below reflect a
            // finished validation.
            await parent.FirmwareDiagnostic.Initialize(false);
            await parent.FirmwareDiagnostic.Validate();

            var t = parent.FirmwareDiagnostic.PreconditionTiles.FirstOrDefault(tile => tile.Id == "firmwareCompatibility");
            var p = t?.Preconditions.FirstOrDefault(pre => pre.RulesType == "Mainboard");
            var m = t?.Preconditions.FirstOrDefault(pre => pre.RulesType == "Module" && pre.RulesModuleId == "Hub");
            // Without a Mainboard precondition the default no-info text stays. An unverified
            // Mainboard gives "not supported". A verified Mainboard plus a Hub module precondition
            // uses that precondition's own Message. A verified Mainboard without a Hub entry keeps
            // the default.
            var message = SharedLocals.ModulesComNoInfoHub;
            if  (p != null && p.Verified == false)
                message = SharedLocals.ModulesComVersionNotSupported;
            if (p != null && p.Verified && m != null)
                message = m.Message;

            // The same text goes to the view model and the compatibility box.
            _viewModel.CompatibilityMessage = message;
            txtSoftwareVersionComp.Text = message;
            // The row is as high as the message's lines.
            txtSoftwareVersionComp.Height = TextRenderer.MeasureText(message, txtSoftwareVersionComp.Properties.Appearance.Font).Height + 6;
        }
        //================================================================================================================

        //================================================================================================================
        private void sizeLayout()
        {
            // The designer sizes are 435 and 430, so the sum is 865 and informationGroup becomes
            // 432 by integer division.
            var layoutContainersSize = informationGroup.Width + configurationGroup.Width;

            informationGroup.Width = (layoutContainersSize / 2);

            // The designer widths are 216 + 221 + 246 + 178 = 861. A quarter, 215, is assigned to
            // the three labelled items, but not to the empty space item.
            var layoutInformationsSize = layoutSerialNumber.Width + layoutBootVersion.Width + layoutMacAddress.Width + emptySpaceInformations.Width;

            layoutSerialNumber.Width = (layoutBootVersion.Width = layoutMacAddress.Width = (layoutInformationsSize / 4));
        }
        //================================================================================================================

        //================================================================================================================
        private void initContainerGroups()
        {
            // These are the eight groups handed to LayoutBuilder.Build and repainted in
            // ApplyTheme.
            _containerGroups = new[]
                                   {
                                       networkGroup,
                                       connectionsGroup,
                                       passwordGroup,
                                       statusGroup,
                                       moduleSettingsGroup,
                                       staticGroup,
                                       sntpGroup,
                                       timeZoneGroup
                                   };
        }

        //================================================================================================================
        private void initAccordions()
        {
            // Detaching layoutControl1 as style controller lets the appearance settings below and
            // in ApplyTheme take effect on the accordions.
            accordionControl1.StyleController = null;
            accordionControl2.StyleController = null;
            var normalAccordion = accordionControl1.Appearance.ItemWithContainer.Normal;
            var hoverAccordion = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var pressedAccordion = accordionControl1.Appearance.ItemWithContainer.Pressed;
            var normalAccordion2 = accordionControl2.Appearance.ItemWithContainer.Normal;
            // A single 12-pixel Font instance is shared by the three states of accordionControl1
            // and the three states of accordionControl2.
            accordionControl2.Appearance.ItemWithContainer.Hovered.Font = accordionControl2.Appearance.ItemWithContainer.Pressed.Font = normalAccordion2.Font = hoverAccordion.Font = pressedAccordion.Font = normalAccordion.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }
        //================================================================================================================
        //================================================================================================================
        public HubViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // This is a reference comparison, so assigning the same instance again does not
                // rebuild or rebind.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        //================================================================================================================
        private void onSetViewModel()
        {
            // Building comes first so that controls added by LayoutBuilder exist when bindView
            // collects all controls.
            buildView();
            bindView();            
        }

        //================================================================================================================
        private void buildView()
        {
            // BeginInit and EndInit enclose the build so that layoutControl1 handles the added
            // items in one batch.
            layoutControl1.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel);
            layoutControl1.EndInit();
        }

        //================================================================================================================
        private void bindView()
        {
            // Rebinding happens on every view-model change, while the bar handlers are attached
            // only once.
            DataBinder.Bind(ControlHelper.GetAllControls(this), _viewModel);

            if (!_barEventsHooked)
            {
                _barEventsHooked = true;
                // The lambdas read _viewModel at click time, so they always act on the current
                // model.
                refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
            }

        }

        //================================================================================================================
        protected override void ApplyTheme(Theme theme) // Apply the recieved theme to controls
        {

            informationGroup.AppearanceGroup.BackColor = configurationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // Read Only text box
            var roTextbox = ControlHelper.GetAllControls(this).OfType<ReadOnlyTextEdit>();
            foreach (var txt in roTextbox)
            {
                txt.BackColor = System.Drawing.Color.Transparent;
                txt.ForeColor = theme.SkinForeColor;
            }

            // Accordion
            accordionControl1.Appearance.AccordionControl.BackColor = accordionControl2.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;

            var normalAccordion = accordionControl1.Appearance.ItemWithContainer.Normal;
            var hoverAccordion = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var pressedAccordion = accordionControl1.Appearance.ItemWithContainer.Pressed;
            var normalAccordion2 = accordionControl2.Appearance.ItemWithContainer.Normal;
            // All six item states on both accordions are made transparent, so the accordion
            // background set above shows through.
            accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor = accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor = normalAccordion2.BackColor = hoverAccordion.BackColor = pressedAccordion.BackColor = normalAccordion.BackColor = System.Drawing.Color.Transparent;
            // Normal items use the skin fore color, while hovered and pressed items on both
            // accordions use theme.Color.
            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor = accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            var hoverAccordion3 = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var pressedAccordion4 = accordionControl1.Appearance.ItemWithContainer.Pressed;
            var hoverAccordion5 = accordionControl2.Appearance.ItemWithContainer.Hovered;
            accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;
            hoverAccordion5.ForeColor = hoverAccordion3.ForeColor = pressedAccordion4.ForeColor = theme.Color;

            // _containerGroups is filled in the constructor, so this loop always covers all eight
            // groups.
            foreach (var group in _containerGroups)
                group.AppearanceGroup.BackColor = theme.SkinBackColor2;
        }
    }
}
