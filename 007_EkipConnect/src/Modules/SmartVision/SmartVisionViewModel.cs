/*
 * Drives a five-step hub wizard. The constructor builds the step view models in a fixed order and
 * wires each step's Next and Back events to handlers that move SelectedIndex by one, clamped to
 * the list bounds. NavigateTo jumps to a step by its Id, while Back sends a messenger request to
 * leave for the "Scan" target. Discovered devices and addresses come from the shared DeviceFinder,
 * and Reset empties both the hub list and the device list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Extensions;
using DevExpress.Mvvm;
using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    public class SmartVisionViewModel : ViewModelBase, INavigable
    {
        private int _selectedIndex;
        private HubKind _hubKind;
        private bool _isMaintenanceMode;

        public DeviceFinder DeviceFinder { get; } = new DeviceFinder();

        public HubViewModelCollection HubCollection { get; } = new HubViewModelCollection();

        public SmartVisionViewModel()
        {
            // Children must be populated first, otherwise the subscription loop finds no steps to
            // wire.
            createChildrenViewModels();
            subscribeToChildrenMessages();
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set => SetProperty(ref _selectedIndex, value, nameof(SelectedIndex));
        }

        public HubKind HubKind
        {
            get => _hubKind;
            set => SetProperty(ref _hubKind, value, nameof(HubKind));
        }

        public DeviceCollection FoundDevices => DeviceFinder.Devices;

        public IEnumerable<string> FoundAddresses => DeviceFinder.Addresses;

        public IHub Hub { get; set; }

        public string HubPassword { get; set; }

        public bool IsMaintenanceMode
        {
            get => _isMaintenanceMode;
            // Unlike the SetProperty setters above, this raises change notification on every
            // assignment, even when the value is unchanged.
            set
            {
                _isMaintenanceMode = value;
                OnPropertyChanged("IsMaintenanceMode");
            }
        }

        private void createChildrenViewModels()
        {
            // The insertion order defines the SelectedIndex positions, so HubFlowSelection is 0
            // and Publish is 4.
            Children.Add(new HubFlowSelectionViewModel(this) {Id = "HubFlowSelection"});
            Children.Add(new HubSelectionViewModel(this) {Id = "HubSelection"});
            Children.Add(new PrerequisitesViewModel(this) {Id = "Prerequisites"});
            Children.Add(new HubDiscoveryViewModel(this) {Id = "HubDiscovery"});
            Children.Add(new PublishViewModel(this) {Id = "Publish"});
        }

        private void subscribeToChildrenMessages()
        {
            foreach (var childViewModel in Children.OfType<SmartVisionChildViewModel>())
            {
                childViewModel.NextChild += child_Next;
                childViewModel.BackChild += child_Back;
            }
        }

        private void child_Back(object sender, EventArgs e)
        {
            SelectedIndex = Math.Max(0, SelectedIndex - 1);
        }

        private void child_Next(object sender, EventArgs e)
        {
            // With five children, Next from index 4 computes Min(4, 5) and stays on Publish, and
            // Back from 0 stays at 0.
            SelectedIndex = Math.Min(Children.Count - 1, SelectedIndex + 1);
        }

        #region INavigable

        public void NavigateTo(NavigateToInfo info)
        {
            // An unknown Target makes FindIndex return -1, which is assigned unchanged.
            int index = Children.FindIndex(x => x.Id == info.Target);
            SelectedIndex = index;
        }

        #endregion

        public void Back()
        {
            Messenger.Default.Send(new NavigateToInfo()
            {
                Target = "Scan"
            });
        }

        public void Reset()
        {
            HubCollection.Clear();
            FoundDevices.Clear();
        }
    }
}
