/*
 * Exposes the publish view model's selected device as bindable properties for the device frame and
 * keeps no device state of its own. Each getter reads Parent.SelectedDevice afresh and falls back
 * to null, false or EnergyRoleType.None when nothing is selected. Each setter writes through to
 * that device. When the parent's selection moves, DeviceChanged is raised along with one change
 * notice that covers every property.
 */
using System;
using System.Collections.Generic;
using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The device frame of the publishing step: edits the device selected in the list. Its
    /// values are those of the selected device, and DeviceChanged tells when the selection moves.
    /// </summary>
    public class DeviceEditViewModel : RightFrameViewModel
    {
        public DeviceEditViewModel(PublishViewModel parent) : base(parent)
        {
            Parent.SelectedDeviceChanged += (s, e) =>
            {
                DeviceChanged?.Invoke(this, EventArgs.Empty);
                // An empty property name tells bindings that every property may have changed,
                // since each property now reads a different device.
                OnPropertyChanged(string.Empty);
            };
        }

        private DeviceAdapter Device => Parent.SelectedDevice;

        public string Name => Device?.Name;

        public string TagName
        {
            get => Device?.TagName;
            set
            {
                // With no device selected, the value is dropped and no change is announced.
                if (Device != null)
                {
                    Device.TagName = value;
                    OnPropertyChanged(nameof(TagName));
                    // Name is announced as well, so bindings read the device's name again after
                    // its tag name changes.
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public bool AllowSendData
        {
            get => Device?.AllowSendData ?? false;
            set
            {
                if (Device != null)
                {
                    Device.AllowSendData = value;
                    OnPropertyChanged(nameof(AllowSendData));
                }
            }
        }

        public EnergyRoleType EnergyRole
        {
            get => Device?.EnergyRole ?? EnergyRoleType.None;
            set
            {
                if (Device != null)
                {
                    Device.EnergyRole = value;
                    OnPropertyChanged(nameof(EnergyRole));
                }
            }
        }

        public string SerialNumber
        {
            get => Device?.SerialNumber;
            set
            {
                if (Device != null)
                {
                    Device.SerialNumber = value;
                    OnPropertyChanged(nameof(SerialNumber));
                }
            }
        }

        public Device ParentDevice
        {
            get => Device?.ParentDevice;
            set
            {
                if (Device != null)
                {
                    Device.ParentDevice = value;
                    OnPropertyChanged(nameof(ParentDevice));
                }
            }
        }

        public bool AllowEnergyManagement => Device?.AllowEnergyManagement ?? false;

        public bool AllowWriteSerialNumber => Device?.AllowWriteSerialNumber ?? false;

        public IEnumerable<string> CandidateSerialNumbers => Device?.CandidateSerialNumbers;

        public string SerialNumberMask => Device?.SerialNumberMask;

        public bool ShowParentDevice => Device?.AllowSelectParentDevice ?? false;

        /// <summary>
        /// The selected device picks its candidates from the parent's publishable devices. With no
        /// selection this is null.
        /// </summary>
        public IEnumerable<DeviceAdapter> ParentDevices => Device?.GetCandidateParents(Parent.PublicableDevices);

        public event EventHandler DeviceChanged;
    }
}
