/*
 * Electricity sub-device of the gateway; it only sets its DeviceFamily slave id.
 */
namespace EkipConnect.Models
{
    public class EQmaticElectricity : EQmaticSubDevice
    {
        #region Overrides

        public override int SlaveId => DeviceFamily.EQMATIC_ELECTRICITY;

        #endregion
    }
}
