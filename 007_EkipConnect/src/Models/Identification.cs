using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// How the program recognises the device: by Report Slave ID when the descriptor says the
    /// device answers it, otherwise by reading the heartbeat variable, the first variable of the
    /// identification section.
    /// </summary>
    public class Identification : DeviceData
    {
        public Identification()
        {
            VariableGroup = new VariableGroup { Parent = this };
            RuleGroup = new RuleGroup { Parent = this };
            SlaveIdInWordEndianess = EndianessType.LittleEndian;
        }

        public bool HasReportSlaveId { get; set; }

        /// <summary>
        /// Word order of the serial number in the Report Slave ID answer.
        /// </summary>
        public EndianessType SlaveIdInWordEndianess { get; set; }

        public VariableGroup VariableGroup { get; }

        public RuleGroup RuleGroup { get; }

        public Variable HeartbeatVariable => VariableGroup.Variables.FirstOrDefault();

        public bool HasHeartbeatVariable => HeartbeatVariable != null;
    }
}
