/*
 * Lays out the replacement confirmation as two caption-and-value pairs bound to the view model's
 * old and new hub serial numbers. Back, Next and Cancel buttons follow, and each only raises its
 * event for the host to act on.
 */
using System;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame that confirms a hub replacement: the hub replaced and the one taking its place.
    /// </summary>
    public class HubReplacementControl : RightFrameControl
    {
        private HubReplacementViewModel _viewModel;

        public HubReplacementViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                // Captions are unbound labels (null source) filled from localized text, while the
                // value label under each one follows the view model.
                addLabel(null, null).Text = SmartVisionLocals.OldHubSerialNumber;
                addLabel(_viewModel, nameof(HubReplacementViewModel.PreviuosHub));
                addLabel(null, null).Text = SmartVisionLocals.NewHubSerialNumber;
                addLabel(_viewModel, nameof(HubReplacementViewModel.NewHub));
                addButton("Back", (s, e) => BackClick?.Invoke(this, EventArgs.Empty));
                addButton("Next", (s, e) => NextClick?.Invoke(this, EventArgs.Empty));
                addButton(SharedLocals.Cancel, (s, e) => CloseClick?.Invoke(this, EventArgs.Empty));
            }
        }

        public event EventHandler CloseClick;
        public event EventHandler NextClick;
        public event EventHandler BackClick;
    }
}
