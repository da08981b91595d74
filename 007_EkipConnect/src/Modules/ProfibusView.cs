/*
 * Code-behind for the designer layout of this view. The constructor runs the designer setup, then
 * adjusts widths, records the two empty accordion groups that later receive generated content, and
 * sets the accordion header fonts. Assigning a new non-null ViewModel fills those groups through
 * LayoutBuilder and then binds every child control through DataBinder. The refresh and apply
 * buttons forward to whichever view model is current. ApplyTheme recolors the groups, the
 * read-only text edits and the accordion headers.
 */
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class ProfibusView : ThemedControl
    {
        private ProfibusViewModel _viewModel;
        private LayoutControlGroup[] _containerGroups;
        /// <summary>
        /// Guards the refresh/apply subscriptions so they are added only once, however often the
        /// view model is replaced; the lambdas read the field, so they always act on the current
        /// view model.
        /// </summary>
        private bool _clickHandlersAttached;

        public ProfibusView()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it reads the widths set by the designer.
            sizeLayout();
            initContainerGroups();
            initAccordions();
        }

        private void sizeLayout()
        {
            // With the designer sizes 341 and 344 the sum is 685, so informationGroup is set to
            // 342 (integer division).
            var tempWidth = informationGroup.Width + configurationGroup.Width;
            informationGroup.Width = tempWidth / 2;

            // With 228, 272 and 181 the sum is 681, so the serial-number and boot-version items
            // each get 170.
            tempWidth = layoutSerialNumber.Width + layoutBootVersion.Width + emptySpaceInformations.Width;
            layoutSerialNumber.Width = layoutBootVersion.Width = tempWidth / 4;
        }

        private void initContainerGroups()
        {
            _containerGroups = new LayoutControlGroup[]
            {
               statusGroup, moduleSettingsGroup
            };
        }

        private void initAccordions()
        {
            // Detached from layoutControl1's style controller so the appearance settings here and
            // in ApplyTheme act on the accordions directly.
            accordionControl1.StyleController = null;
            accordionControl2.StyleController = null;

            var elem1Appearance = accordionControl1.Appearance.ItemWithContainer.Normal;
            var elem1AppearanceHover = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var elem1AppearancePressed = accordionControl1.Appearance.ItemWithContainer.Pressed;
            var elem2Appearance = accordionControl2.Appearance.ItemWithContainer.Normal;
            // One font instance, sized 12 in pixel units, is shared by the normal, hovered and
            // pressed header states of both accordions.
            elem1Appearance.Font
                = elem1AppearanceHover.Font
                = elem1AppearancePressed.Font
                = elem2Appearance.Font
                = accordionControl2.Appearance.ItemWithContainer.Hovered.Font
                = accordionControl2.Appearance.ItemWithContainer.Pressed.Font
                = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Get or set View Model
        /// </summary>
        public ProfibusViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Reference comparison: assigning the same instance again does not rebuild or
                // rebind.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // A null view model leaves the previously built items and bindings in place.
            if (_viewModel == null)
                return;
            buildView();
            bindView();
        }

        private void buildView()
        {
            // Generated items are added between BeginInit and EndInit so the layout is
            // recalculated once rather than per item.
            layoutControl1.BeginInit();

            LayoutBuilder.Build(_containerGroups, _viewModel);

            layoutControl1.EndInit();
        }

        private void bindView()
        {
            // Runs after buildView so the controls it just generated are bound too.
            DataBinder.Bind(this.GetAllControls(), _viewModel);

            if (_clickHandlersAttached)
                return;
            _clickHandlersAttached = true;
            refreshApplyBar1.RefreshClick += (s, e) => { if (_viewModel != null) _viewModel.Refresh(); };
            refreshApplyBar1.ApplyClick += (s, e) => { if (_viewModel != null) _viewModel.CommitChanges(); };
        }

        protected override void ApplyTheme(Theme theme)
        {
            informationGroup.AppearanceGroup.BackColor = configurationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            foreach (var control in this.GetAllControls().OfType<ReadOnlyTextEdit>())
            {
                control.BackColor = System.Drawing.Color.Transparent;
                control.ForeColor = theme.SkinForeColor;
            }

            accordionControl1.Appearance.AccordionControl.BackColor = accordionControl2.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;

            var elem1Appearance = accordionControl1.Appearance.ItemWithContainer.Normal;
            var elem1AppearanceHover = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var elem1AppearancePressed = accordionControl1.Appearance.ItemWithContainer.Pressed;
            var elem2Appearance = accordionControl2.Appearance.ItemWithContainer.Normal;
            elem1Appearance.BackColor
                = elem1AppearanceHover.BackColor
                = elem1AppearancePressed.BackColor
                = elem2Appearance.BackColor
                = accordionControl2.Appearance.ItemWithContainer.Hovered.BackColor
                = accordionControl2.Appearance.ItemWithContainer.Pressed.BackColor
                = System.Drawing.Color.Transparent;

            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor = accordionControl2.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            var elem1AppearanceHover2 = accordionControl1.Appearance.ItemWithContainer.Hovered;
            var elem1AppearancePressed2 = accordionControl1.Appearance.ItemWithContainer.Pressed;
            var elem2AppearanceHover = accordionControl2.Appearance.ItemWithContainer.Hovered;
            // Pressed and hovered headers use the theme accent color, while normal headers use the
            // skin fore color.
            accordionControl2.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;
            elem2AppearanceHover.ForeColor = elem1AppearanceHover2.ForeColor = elem1AppearancePressed2.ForeColor = theme.Color;

            // Gives the inner groups hosted in the accordions the same background as the outer
            // information and configuration groups.
            foreach (var cont in _containerGroups)
                cont.AppearanceGroup.BackColor = theme.SkinBackColor2;
        }
    }
}
