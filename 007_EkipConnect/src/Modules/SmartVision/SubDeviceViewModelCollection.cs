/*
 * A bindable list of sub-device view models for data-bound controls.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.SmartVision
{
    public class SubDeviceViewModelCollection : BindingList<SubDeviceViewModel>
    {
    }
}
