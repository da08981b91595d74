using EkipConnect.Models.DataLogging;
using EkipConnect.Services.Permission;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// The data logger tool: one download child for the selected device's data logger and one for
    /// its additional (breaker opening) logger, when the device has them; otherwise an empty child.
    /// The children are rebuilt when another device is selected.
    /// </summary>
    public class DataLoggerViewModel : ToolViewModel, IPollable
    {
        private Models.Device _device;
        private int _selectedIndex;

        public DataLoggerViewModel()
        {
            initViewModel();
            initChildViewModels();
            subscribeToChanges();
        }

        public override bool IsValid => PermissionManager.Tools.AllowDataLogger;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set => SetProperty(ref _selectedIndex, value);
        }

        private void initViewModel()
        {
            _device = Session.Devices.SelectedDevice;
        }

        private void initChildViewModels()
        {
            Children.Clear();

            if (_device is IDataLoggerProvider provider && provider.DataLogger != null)
                Children.Add(new DownloadViewModel(provider.DataLogger) { Id = "DataLogger" });

            if (_device is IAdditionalDataLoggerProvider additional && additional.AdditionalDataLogger != null)
                Children.Add(new DownloadViewModel(additional.AdditionalDataLogger) { Id = "AdditionalDataLogger" });

            if (Children.Count == 0)
                Children.Add(new EmptyViewModel { Id = "Empty" });

            riseChildrenCollectionChanged();
        }

        private void subscribeToChanges()
        {
            Session.Devices.SelectedDeviceChanged += (s, e) =>
            {
                SelectedIndex = -1;
                initViewModel();
                initChildViewModels();
                SelectedIndex = 0;
            };

            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ToolsPermissionGroup.AllowDataLogger))
                    riseIsValidChanged();
            };
        }

        /// <summary>
        /// Polls the data logger shown, if any.
        /// </summary>
        public void ConfigurePoll()
        {
            if (_selectedIndex >= 0 && _selectedIndex < Children.Count && Children[_selectedIndex] is IPollable pollable)
                pollable.ConfigurePoll();
        }
    }
}
