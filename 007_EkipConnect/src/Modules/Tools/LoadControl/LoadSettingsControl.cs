using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.LoadControl
{
    /// <summary>
    /// The load settings dialog: the signals configurator of one load.
    /// </summary>
    public class LoadSettingsControl : UserControl
    {
        private readonly LoadConfiguratorSignals _configurator = new LoadConfiguratorSignals { Dock = DockStyle.Fill };

        public LoadSettingsControl()
        {
            Controls.Add(_configurator);
            // The size of the configurator's root layout group.
            Size = new System.Drawing.Size(420, 580);
        }

        public LoadViewModel ViewModel
        {
            get => _configurator.ViewModel;
            set => _configurator.ViewModel = value;
        }
    }
}
