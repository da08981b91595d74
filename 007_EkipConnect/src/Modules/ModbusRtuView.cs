/*
 * Shows a serial Modbus module's page with four fixed read-only information boxes and two groups
 * whose items are generated from the view model. Setting ViewModel to a new non-null instance
 * builds the generated groups first, then binds the page's controls to the view model. The Refresh
 * and Apply buttons forward to the view model's Refresh and CommitChanges. ApplyTheme colours the
 * information group, the read-only boxes and the generated groups.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Serial Modbus module page: module information, CRC status and the serial settings, laid out
    /// from the view model's Display attributes. Refresh reads the module again, Apply writes it.
    /// </summary>
    public class ModbusRtuView : ThemedControl
    {
        private ModbusRtuViewModel _viewModel;
        /// <summary>
        /// These are the two groups that LayoutBuilder fills from the view model; ApplyTheme
        /// colours them as well.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;
        private LayoutControl layoutControl1;
        private LayoutControlGroup informationGroup;
        private LayoutControlGroup statusGroup;
        private LayoutControlGroup moduleSettingsGroup;
        private ReadOnlyTextEdit txtSerialNumber;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private RefreshApplyBar refreshApplyBar1;

        public ModbusRtuView()
        {
            InitializeComponent();
            // ApplyTheme and buildView read _containerGroups, so it is filled before either runs.
            _containerGroups = new LayoutControlGroup[] { statusGroup, moduleSettingsGroup };
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1" };
            txtSerialNumber = new ReadOnlyTextEdit { Name = "txtSerialNumber" };
            txtSoftwareVersion = new ReadOnlyTextEdit { Name = "txtSoftwareVersion" };
            txtBootVersion = new ReadOnlyTextEdit { Name = "txtBootVersion" };
            txtHardwareVersion = new ReadOnlyTextEdit { Name = "txtHardwareVersion" };
            refreshApplyBar1 = new RefreshApplyBar { Name = "refreshApplyBar1" };
            informationGroup = layoutControl1.Root.AddGroup(Resources.Localization.SharedLocals.Information);
            informationGroup.Name = "informationGroup";
            informationGroup.AddItem(Resources.Localization.SharedLocals.SerialNumber, txtSerialNumber);
            informationGroup.AddItem(Resources.Localization.SharedLocals.SoftwareVersion, txtSoftwareVersion);
            informationGroup.AddItem(Resources.Localization.SharedLocals.BootVersion, txtBootVersion);
            informationGroup.AddItem(Resources.Localization.SharedLocals.HardwareVersion, txtHardwareVersion);
            statusGroup = layoutControl1.Root.AddGroup(Resources.Localization.SharedLocals.Status);
            statusGroup.Name = "statusGroup";
            moduleSettingsGroup = layoutControl1.Root.AddGroup(Resources.Localization.SharedLocals.Configuration);
            moduleSettingsGroup.Name = "moduleSettingsGroup";
            layoutControl1.Root.AddItem(string.Empty, refreshApplyBar1).TextVisible = false;
            Controls.Add(layoutControl1);
            Name = "ModbusRtuView";
            Size = new System.Drawing.Size(700, 560);
        }

        /// <summary>
        /// Get or set View Model
        /// </summary>
        public ModbusRtuViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    // A null value returns early, so the layout and bindings of the previous view
                    // model stay as they were.
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            buildView();
            bindView();
        }

        private void buildView()
        {
            layoutControl1.BeginInit();
            // The items are added between BeginInit and EndInit, so layout updates wait until
            // every generated item is in place.
            LayoutBuilder.Build(_containerGroups, _viewModel);
            layoutControl1.EndInit();
        }

        private void bindView()
        {
            // This runs after buildView, so the controls LayoutBuilder created are among those
            // bound.
            DataBinder.Bind(this.GetAllControls(), _viewModel);

            refreshApplyBar1.RefreshClick += (s, e) => { _viewModel.Refresh(); };
            refreshApplyBar1.ApplyClick += (s, e) => { _viewModel.CommitChanges(); };
        }

        protected override void ApplyTheme(Theme theme)
        {
            informationGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;
            // The read-only boxes are drawn transparent, so the group's themed back colour shows
            // through them.
            foreach (var control in this.GetAllControls().OfType<ReadOnlyTextEdit>())
            {
                control.BackColor = System.Drawing.Color.Transparent;
                control.ForeColor = theme.SkinForeColor;
            }
            foreach (var cont in _containerGroups)
                cont.AppearanceGroup.BackColor = theme.SkinBackColor2;
        }
    }
}
