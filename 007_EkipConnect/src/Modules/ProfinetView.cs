/*
 * Shows a ProfinetViewModel inside a themed control. Setting ViewModel passes the container groups
 * and the model to LayoutBuilder, then binds every child control to the model with DataBinder, and
 * hooks the refresh and apply buttons to the model's Refresh and CommitChanges. The group array
 * built in the constructor is shared by layout building and theming, so a group left out of it is
 * neither built nor given the themed back color.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class ProfinetView : ThemedControl
    {
        private ProfinetViewModel _viewModel;
        /// <summary>
        /// Stays true after the first bind so that replacing the view model adds no second pair of
        /// button handlers; the lambdas read _viewModel at click time, so they always reach the
        /// current model.
        /// </summary>
        private bool _buttonsBound;

        // groups
        private LayoutControlGroup[] _containerGroups;

        public ProfinetView()
        {
            InitializeComponent();
            initContainerGroups();
            initAccordions();
        }

        private void initContainerGroups()
        {
            _containerGroups = new LayoutControlGroup[]
            {
                statusGroup
            };
        }

        private void initAccordions()
        {
            accordionControl1.StyleController = null;

            accordionControl1.Appearance.ItemWithContainer.Normal.Font = accordionControl1.Appearance.ItemWithContainer.Hovered.Font = accordionControl1.Appearance.ItemWithContainer.Pressed.Font = new Font("Helvetica Neue eText Pro Medium", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public ProfinetViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does nothing, so the layout is not rebuilt;
                // assigning null still runs build and bind.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // Build runs before bind so any controls the builder adds are among those
            // GetAllControls collects.
            buildView();
            bindView();
        }

        private void buildView()
        {
            // statusGroup is the root of layoutControl2, so its layout changes are batched between
            // these calls.
            layoutControl2.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel);
            layoutControl2.EndInit();
        }

        private void bindView()
        {
            DataBinder.Bind(this.GetAllControls(), _viewModel);

            // buttons
            if (!_buttonsBound)
            {
                _buttonsBound = true;
                refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            informationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // textbotlar
            foreach (ReadOnlyTextEdit control in this.GetAllControls().OfType<ReadOnlyTextEdit>())
            {
                Control lblinfo = control;
                lblinfo.BackColor = Color.Transparent;

                lblinfo.ForeColor = theme.SkinForeColor;

            }

            accordionControl1.Appearance.AccordionControl.BackColor = theme.SkinBackColor2;
            // The transparent item background lets the accordion's themed back color show through
            // in every state.
            accordionControl1.Appearance.ItemWithContainer.Normal.BackColor = accordionControl1.Appearance.ItemWithContainer.Hovered.BackColor = accordionControl1.Appearance.ItemWithContainer.Pressed.BackColor = Color.Transparent;
            accordionControl1.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            accordionControl1.Appearance.ItemWithContainer.Hovered.ForeColor = accordionControl1.Appearance.ItemWithContainer.Pressed.ForeColor = theme.Color;
            foreach (LayoutControlGroup group in _containerGroups)
            {
                group.AppearanceGroup.BackColor = theme.SkinBackColor2;
            }
        }
    }
}
