/*
 * Builds the owner frame: a check box bound to BecomeOwner, an email box bound to OwnerEmail, and
 * a Set owner button that raises PublishOwnerClick for the host.
 */
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame that gives the plant an owner: the signed-in user, or a user invited by email.
    /// </summary>
    public class PlantOwnerControl : RightFrameControl
    {
        private PlantOwnerViewModel _viewModel;

        public PlantOwnerViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                var becomeOwner = new CheckBox { Text = "I become the owner", AutoSize = true };
                // The check box is always added but bound only when there is a view model, so with
                // null it shows unchecked and changes nothing.
                if (_viewModel != null)
                {
                    DataBinder.SetBinding(becomeOwner, "Checked", _viewModel, nameof(PlantOwnerViewModel.BecomeOwner));
                }
                Controls[0].Controls.Add(becomeOwner);
                addLabel(null, null).Text = "Owner's email";
                addText(_viewModel, nameof(PlantOwnerViewModel.OwnerEmail));
                addButton("Set owner", (s, e) => PublishOwnerClick?.Invoke(this, EventArgs.Empty));
            }
        }

        public event EventHandler PublishOwnerClick;
    }
}
