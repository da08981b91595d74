using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.LoadControl
{
    /// <summary>
    /// Configurator of the selected load in the commissioning page: the load's signals and
    /// commands, and a close label that raises CloseClick for the host to hide it.
    /// </summary>
    public class LoadConfigurator : ThemedControl
    {
        private readonly LoadConfiguratorSignals _signals = new LoadConfiguratorSignals { Dock = DockStyle.Fill };
        private readonly LabelControl _labelClose = new LabelControl { Text = "X", Dock = DockStyle.Top };

        public LoadConfigurator()
        {
            Controls.Add(_signals);
            Controls.Add(_labelClose);
            _labelClose.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
        }

        public LoadViewModel ViewModel
        {
            get => _signals.ViewModel;
            set => _signals.ViewModel = value;
        }

        public event EventHandler CloseClick;
    }
}
