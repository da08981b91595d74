using System.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// M4M 20 meters (type code 286; the product id picks the variant): the features common to
    /// every M4M, without tariffs, demand, load profile or harmonics.
    /// </summary>
    public abstract class M4M20 : M4MBase
    {
        public override int SlaveId => DeviceFamily.M4M_20;

        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.M4M20Large.png");
        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.M4M20Small.png");
    }
}
