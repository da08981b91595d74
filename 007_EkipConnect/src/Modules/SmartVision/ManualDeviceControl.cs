using System;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A device added by hand, as the hub selection frame hosts it: valid once it has a device.
    /// </summary>
    public class ManualDeviceControl : RightFrameControl
    {
        private ManualDeviceViewModel _viewModel;

        public ManualDeviceViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged += (s, e) => IsValidChanged?.Invoke(this, EventArgs.Empty);
                }
                IsValidChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsValid => _viewModel?.Device != null;

        public event EventHandler IsValidChanged;
    }
}
