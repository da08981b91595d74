using System.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// First-generation E-Hub (type code 74): two Ethernet ports, two serial ports and the inputs
    /// on the hub itself.
    /// </summary>
    public class EkipEHub1 : EkipEHub
    {
        public EkipEHub1() : base(new EkipEHub1Configuration())
        {
        }

        public override int SlaveId => DeviceFamily.EKIP_EHUB_1;

        public new EkipEHub1Configuration Configuration => (EkipEHub1Configuration)base.Configuration;

        public override string DeviceType => "Ekip E-Hub";

        public override Image LargeImage => ImageHelper.GetImageFromResources("SmartVision.EkipEHub.png");

        public override Image SmallImage => ImageHelper.GetImageFromResources("SmartVision.EkipEHubOutline.png");

        public override Image MediumImage => LargeImage;
    }
}
