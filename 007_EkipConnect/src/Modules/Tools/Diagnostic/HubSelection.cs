/*
 * Lets the user pick one hub by clicking its button. Setting the view model rebuilds the buttons
 * from HubsList in list order. A click writes that button's position into SelectedIndex and closes
 * the hosting form with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.HubSelection;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// Choice of the hub for a diagnostic run: one button a hub, with its picture and name; a click
    /// stores its index in the view model and closes the dialog with OK.
    /// </summary>
    public class HubSelection : ThemedControl
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private HubSelectionViewModel _viewModel;

        public HubSelection()
        {
            Controls.Add(_panel);
            Size = new Size(640, 240);
        }

        public HubSelectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Old buttons are removed before the null check, so clearing the view model
                // empties the panel.
                _panel.Controls.Clear();
                if (_viewModel == null) return;
                int index = 0;
                foreach (HubTileListViewModel tile in _viewModel.HubsList)
                {
                    // The index is copied for each button so that each click handler captures its
                    // own position. With three hubs, the buttons store 0, 1 and 2.
                    int tileIndex = index++;
                    Button button = new Button
                    {
                        Text = tile.HubName,
                        Image = tile.Image,
                        TextImageRelation = TextImageRelation.ImageAboveText,
                        Size = new Size(180, 180)
                    };
                    button.Click += (s, e) =>
                    {
                        _viewModel.SelectedIndex = tileIndex;
                        Form form = ParentForm;
                        // When the control is not on a form, the index is still stored but nothing
                        // is closed.
                        if (form != null)
                        {
                            form.DialogResult = DialogResult.OK;
                            form.Close();
                        }
                    };
                    _panel.Controls.Add(button);
                }
            }
        }
    }
}
