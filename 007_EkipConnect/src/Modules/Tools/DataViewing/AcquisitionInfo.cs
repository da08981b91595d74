/*
 * Plain settable properties describing one acquisition and where it came from; there is no logic
 * or validation, so unset strings stay null and unset numbers stay zero.
 */
using System;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class AcquisitionInfo
    {
        public string UnitName { get; set; }
        public string TagName { get; set; }
        public DateTime LogTime { get; set; }
        public string OperatorName { get; set; }
        public string Notes { get; set; }
        public int SamplingFrequency { get; set; }
        public bool TestSessionActive { get; set; }
        public int NetFrequency { get; set; }
        public string FileName { get; set; }

        public int SlaveId { get; set; }
    }
}
