/*
 * Supplies the device palette. On construction it reloads the device info repository and wraps
 * each device in a DeviceTile that holds a shrunken copy of the device's large image. Drag and pop
 * requests from the view are passed on to the parent view model.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Services.Profiling;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class DeviceTile : NotifyPropertyChangedBase
    {
        public const int MaxImageSide = 50;
        public DeviceTile(DeviceInfo device) 
        {
            Device = device;
            // The image is resized once, here, with MaxImageSide as both the width and height
            // arguments, so a tile keeps only the reduced picture.
            Image = DrawingHelper.ResizeImage(Device.LargeImage, MaxImageSide, MaxImageSide, true);
        }
        public DeviceInfo Device {get;}
        public string Name => Device.Name;
        public Image Image { get; }
        public RoleType PermittedRoles => Device.PermittedRoles;
    }
    public class DeviceTileCollection : BindingList<DeviceTile>
    {
    }
    public class DevicesViewModel : SystemChildViewModel
    {
        public DeviceTileCollection DeviceTiles { get; } = new DeviceTileCollection();
        public DevicesViewModel()
        {
            loadDeviceRows();
        }
        private void loadDeviceRows()
        {
            // Cleared first, so a repeated call does not duplicate tiles.
            DeviceTiles.Clear();
            DeviceInfoRepository.LoadDeviceInfos();
            foreach (var x in DeviceInfoRepository.DeviceInfos)
            {
                DeviceTiles.Add(new DeviceTile(x));
            }
        }
        public void SendDragDevice(DeviceInfo deviceInfo)
        {
            // A drag with no device stops here and never reaches the parent.
            if (deviceInfo == null)
            {
                return;
            }
            Parent.SendDragDevice(deviceInfo);
        }
        public void SendPopDevice(DeviceInfo deviceInfo)
        {
            Parent.SendPopDevice(deviceInfo);
        }
    }
}
