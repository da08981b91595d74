/*
 * PDU meter sub-device whose slave ID is the three-phase meter code.
 */
using EkipConnect.Attributes;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class PDUTriPhaseMeter : PDUMeter
    {
        public override int SlaveId => DeviceFamily.PDU_TRIPHASE_METER;
    }
}
