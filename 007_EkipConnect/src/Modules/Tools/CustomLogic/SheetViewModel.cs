/*
 * Holds the system project shown on the sheet and the active drawing tool, and relays requests.
 * The toolbox and the system view models call its Rise methods, and these raise events for whoever
 * draws the sheet. RiseGetSerializedUI asks a subscriber for the sheet layout as a string.
 * Navigation requests go upward through Parent.
 */
using DevExpress.Mvvm.DataAnnotations;
using EkipConnect.Models.CustomLogic;
using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SheetViewModel : SystemChildViewModel
    {
        private SystemProject _systemProject;
        private Tool _activeTool;

        public SystemProject SystemProject
        {
            get { return _systemProject; }
            set
            {
                // Assigning the same instance again raises no change notice.
                if (_systemProject != value)
                {
                    _systemProject = value;
                    onSystemProjectChanged();
                }
            }
        }

        public Tool ActiveTool
        {
            get { return _activeTool; }
            set { SetProperty(ref _activeTool, value); }
        }

        #region Methods

        private void onSystemProjectChanged()
        {
            OnPropertyChanged(nameof(SystemProject));
        }

        #endregion

        #region API

        public void SendNavigateToProject(Project project)
        {
            // Parent is null when this is not hosted under a SystemViewModel, so this call would
            // then throw.
            Parent.RiseNavigateToProject(project);
        }

        public void RiseDragDevice(DeviceInfo deviceInfo)
        {
            // Each Rise method drops the request silently when no one has subscribed.
            DragDevice?.Invoke(this, new CreateDeviceEventArgs(deviceInfo));
        }

        public void RisePopDevice(DeviceInfo deviceInfo)
        {
            PopDevice?.Invoke(this, new CreateDeviceEventArgs(deviceInfo));
        }

        public void RiseDragComponent(string componentId)
        {
            DragComponent?.Invoke(this, new CreateComponentEventArgs(componentId));
        }

        public void RisePopComponent(string componentId)
        {
            PopComponent?.Invoke(this, new CreateComponentEventArgs(componentId));
        }

        public string RiseGetSerializedUI()
        {
            // Returns null when no one has subscribed; with several subscribers to a Func event,
            // only the last one's return value comes back.
            return GetSerializedUI?.Invoke();
        }

        #endregion

        #region Events

        public event EventHandler<CreateDeviceEventArgs> DragDevice;
        public event EventHandler<CreateDeviceEventArgs> PopDevice;
        public event EventHandler<CreateComponentEventArgs> DragComponent;
        public event EventHandler<CreateComponentEventArgs> PopComponent;
        public event Func<string> GetSerializedUI;

        #endregion
    }
}
