using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadControl
{
    /// <summary>
    /// Configurator of the selected load in the commissioning page: the load's name and nominal
    /// power, its signals and commands, and a close label that raises CloseClick for the host to
    /// hide it.
    /// </summary>
    public class LoadConfigurator : ThemedControl
    {
        private readonly LoadConfiguratorSignals _signals = new LoadConfiguratorSignals { Dock = DockStyle.Fill };
        private readonly LabelControl _labelClose = new LabelControl { Text = "X", Dock = DockStyle.Top };
        private readonly TextEdit _name = new TextEdit { Name = "txtName", Dock = DockStyle.Top };
        private readonly SpinEdit _power = new SpinEdit { Name = "spinNominalPower", Dock = DockStyle.Top };

        public LoadConfigurator()
        {
            Controls.Add(_signals);
            Controls.Add(_power);
            Controls.Add(new LabelControl { Text = SharedLocals.NominalPower + " [kW]", Dock = DockStyle.Top });
            Controls.Add(_name);
            Controls.Add(new LabelControl { Text = SharedLocals.Name, Dock = DockStyle.Top });
            Controls.Add(_labelClose);
            _labelClose.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
        }

        public LoadViewModel ViewModel
        {
            get => _signals.ViewModel;
            set
            {
                if (_signals.ViewModel != null) _signals.ViewModel.LoadChanged -= onLoadChanged;
                _signals.ViewModel = value;
                if (value == null) return;
                _name.SetBinding(nameof(TextEdit.EditValue), value, nameof(LoadViewModel.Name));
                _power.SetBinding(nameof(SpinEdit.EditValue), value, nameof(LoadViewModel.NominalPower));
                // Another load selected: the fields show its values.
                value.LoadChanged += onLoadChanged;
            }
        }

        private void onLoadChanged(object sender, EventArgs e) { _name.DataBindings[0].ReadValue(); _power.DataBindings[0].ReadValue(); }

        public event EventHandler CloseClick;
    }
}
