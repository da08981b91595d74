/*
 * Gas sub-device of the gateway; it only sets its DeviceFamily slave id.
 */
namespace EkipConnect.Models
{
    public class EQmaticGas : EQmaticSubDevice
    {
        #region Overrides

        public override int SlaveId => DeviceFamily.EQMATIC_GAS;

        #endregion
    }
}
