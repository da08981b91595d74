/*
 * Builds the first provisioning step from the flows of its view model, one 320×120 button each,
 * with the title and description on two lines. A click sets the wizard parent's maintenance mode
 * from the clicked flow and then advances, so the next step already sees the mode.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// First provisioning step: one button a flow. Maintenance puts the wizard in maintenance mode;
    /// either choice moves to the next step.
    /// </summary>
    public class HubFlowSelectionView : ThemedControl
    {
        private HubFlowSelectionViewModel _viewModel;
        private FlowLayoutPanel panelFlows;

        public HubFlowSelectionView()
        {
            InitializeComponent();
        }

        public HubFlowSelectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Assigning a new view model drops the old buttons; null leaves the panel empty.
                panelFlows.Controls.Clear();
                if (_viewModel == null)
                {
                    return;
                }
                foreach (var flow in _viewModel.HubFlowViewModelCollection)
                {
                    var button = new SimpleButton
                    {
                        Text = flow.Title + "\n" + flow.Description,
                        Image = flow.Image,
                        Size = new Size(320, 120),
                        Tag = flow
                    };
                    button.Click += (s, e) =>
                    {
                        // The flow comes from the sender's Tag. Only Maintenance turns the mode
                        // on; any other flow turns it off.
                        _viewModel.Parent.IsMaintenanceMode = ((HubFlowViewModel)((Control)s).Tag).HubFlow == HubFlow.Maintenance;
                        _viewModel.Next();
                    };
                    panelFlows.Controls.Add(button);
                }
            }
        }

        private void InitializeComponent()
        {
            panelFlows = new FlowLayoutPanel();
            SuspendLayout();
            panelFlows.Dock = DockStyle.Fill;
            panelFlows.Padding = new Padding(24);
            panelFlows.Name = "panelFlows";
            Controls.Add(panelFlows);
            Name = "HubFlowSelectionView";
            Size = new Size(720, 400);
            ResumeLayout(false);
        }
    }
}
