/*
 * Holds an input's 64-bit count, which raises change notification through SetProperty when it
 * changes, alongside an IndexPair.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    public class InputCounter : DeviceBindableBase
    {
        private ulong _count;

        public ulong Count
        {
            get => _count;
            set => SetProperty(ref _count, value);
        }

        public IndexPair IndexPair { get; set; }
    }
}
