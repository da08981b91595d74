/*
 * Chooses the information view model for a device by testing its runtime type against each
 * supported model class in turn. The device is wrapped in the matching view model, and every view
 * model returned is given the Id "Information".
 */
using EkipConnect.Core;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    // 负责构建信息视图模型的工厂类
    public static class InformationViewModelFactory
    {
        //
        // 根据设备类型构建不同的信息视图
        //
        public static DeviceViewModel CreateViewModel(Device device)
        {
            // Type tests run top to bottom and the first match wins, so a device class deriving
            // from an earlier-listed class gets the earlier view model; place any new branch with
            // that in mind.
            if (device is EkipDip)
            {
                return new InformationViewModelEkipDip(device as EkipDip) {Id = "Information"};
            }
            else if (device is EkipLcd)
            {
                return new InformationViewModelEkipLcd(device as EkipLcd) {Id = "Information"};
            }
            else if (device is EkipTouch)
            {
                return new InformationViewModelEkipTouch(device as EkipTouch) {Id = "Information"};
            }
            else if (device is EkipUp)
            {
                return new InformationViewModelEkipUp(device as EkipUp) {Id = "Information"};
            }
            else if (device is XT24)
            {
                return new InformationViewModelXT24(device as XT24) {Id = "Information"};
            }
            else if (device is XT5)
            {
                return new InformationViewModelXT5(device as XT5) { Id = "Information" };
            }
            else if (device is XT7)
            {
                return new InformationViewModelXT7(device as XT7) { Id = "Information" };
            }
            else if (device is EkipEHub)
            {
                // EkipEHub uses the InformationViewModel from the EHub namespace rather than a
                // class in this one.
                return new EHub.InformationViewModel(device as EkipEHub) { Id = "Information" };
            }
            else if (device is EkipConnect.Models.TruOne.TruOneBase)
            {
                return new InformationViewModelTruOne(device as EkipConnect.Models.TruOne.TruOneBase) {Id = "Information"};
            }
            else if (device is EkipConnect.Models.M4M.M4MBase)
            {
                return new InformationViewModelM4M(device as EkipConnect.Models.M4M.M4MBase) { Id = "Information" };
            }
            else
            {
                // A device matching none of the tests, including a null device, yields null, so
                // callers must handle the absence of an information view model.
                return null;
            }
        }
    }
}
