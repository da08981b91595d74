/*
 * Builds the closing frame of publishing: caption, message and warning labels bound to the view
 * model, followed by Set owner, Report, Back, Cancel and Finish buttons. Each button only raises
 * its event, and the host decides what happens next.
 */
using System;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame shown once publishing is over: its outcome and warnings, and the way on.
    /// </summary>
    public class PlantPublishedControl : RightFrameControl
    {
        private PlantPublishedViewModel _viewModel;

        public PlantPublishedViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                addLabel(_viewModel, nameof(PlantPublishedViewModel.Caption));
                addLabel(_viewModel, nameof(PlantPublishedViewModel.Message));
                addLabel(_viewModel, nameof(PlantPublishedViewModel.Warnings));
                // addButton returns the button, which is kept here so its visibility can be bound.
                var setOwner = addButton("Set owner", (s, e) => SetOwnerClick?.Invoke(this, EventArgs.Empty));
                if (_viewModel != null)
                {
                    // The binding is one-way: SetOwnerVisible shows or hides the button and
                    // nothing flows back. With no view model the button keeps its default
                    // visibility.
                    DataBinder.SetBinding(setOwner, "Visible", _viewModel, nameof(PlantPublishedViewModel.SetOwnerVisible), BindingType.OneWay);
                }
                addButton("Report", (s, e) => ShowReportClick?.Invoke(this, EventArgs.Empty));
                addButton("Back", (s, e) => BackClick?.Invoke(this, EventArgs.Empty));
                addButton(SharedLocals.Cancel, (s, e) => CancelClick?.Invoke(this, EventArgs.Empty));
                addButton("Finish", (s, e) => FinishClick?.Invoke(this, EventArgs.Empty));
            }
        }

        public event EventHandler SetOwnerClick;
        public event EventHandler CancelClick;
        public event EventHandler FinishClick;
        public event EventHandler BackClick;
        public event EventHandler ShowReportClick;
    }
}
