/*
 * Rebuilds the add-device frame each time a view model is assigned. It clears the frame, lists the
 * view model's tree nodes that have a SlaveId, and adds Add and Close buttons that raise AddClick
 * and CloseClick for the owner. Choosing a list entry stores it as the view model's SelectedNode.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame that adds a device by hand: the kind of device, then Add.
    /// </summary>
    public class DeviceAddControl : RightFrameControl
    {
        private DeviceAddViewModel _viewModel;

        public DeviceAddViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                var nodes = new ListBox { Width = 320, Height = 200, DisplayMember = nameof(ManualDeviceData.DisplayName) };
                if (_viewModel?.TreeNodes != null)
                {
                    // Nodes whose SlaveId is null are left out, so only entries with a slave id
                    // can be chosen.
                    nodes.Items.AddRange(_viewModel.TreeNodes.Where(x => x.SlaveId != null).ToArray<object>());
                }
                nodes.SelectedIndexChanged += (s, e) =>
                {
                    if (_viewModel != null)
                    {
                        // An entry that is not a ManualDeviceData, or an empty selection, stores
                        // null.
                        _viewModel.SelectedNode = nodes.SelectedItem as ManualDeviceData;
                    }
                };
                Controls[0].Controls.Add(nodes);
                addButton("Add", (s, e) => AddClick?.Invoke(this, EventArgs.Empty));
                addButton("Close", (s, e) => CloseClick?.Invoke(this, EventArgs.Empty));
            }
        }

        public event EventHandler AddClick;
        public event EventHandler CloseClick;
    }
}
