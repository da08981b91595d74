/*
 * Wraps a sub-device for display, with a publish flag that raises change notifications through
 * SetProperty.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    public class SubDeviceViewModel : ViewModelBase
    {
        private readonly SubDevice _subdevice;
        /// <summary>
        /// Each sub-device starts as publishable until unticked.
        /// </summary>
        private bool _allowPublish = true;

        public SubDeviceViewModel(SubDevice subdevice)
        {
            _subdevice = subdevice;
        }

        public bool AllowPublish
        {
            get => _allowPublish;
            set => SetProperty(ref _allowPublish, value, nameof(AllowPublish));
        }

        /// <summary>
        /// Both names return null when no sub-device was given.
        /// </summary>
        public virtual string DeviceName => _subdevice?.FamilyName;
        public string SerialNumber => _subdevice?.SerialNumber;
    }
}
