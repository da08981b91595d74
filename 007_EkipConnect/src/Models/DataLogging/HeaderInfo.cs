using System;

namespace EkipConnect.Models.DataLogging
{
    /// <summary>
    /// Metadata written into the header block of a data-logger text file.
    /// </summary>
    public class HeaderInfo : DeviceBindableBase
    {
        #region Fields
        /// <summary>
        /// Defaults to 50 so cycle-based values stay finite before the device value is read.
        /// </summary>
        private int _netFrequency = 50;
        #endregion

        #region Header information

        /// <summary>
        /// Unit name (no space)
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// Microprocessor Modbus address I.e. “37”
        /// </summary>
        public int Address { get; set; }
        /// <summary>
        /// Microprocessor modbus address “slave ID” 
        /// </summary>
        public int SlaveId { get; set; }
        /// <summary>
        /// Ekip T&P installed Tag equipment 
        /// </summary>
        public string TagName { get; set; }
        /// <summary>
        /// DataLogger End Date
        /// </summary>
        public DateTime LogTime { get; set; }
        /// <summary>
        /// Operator Name
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// Additional info
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// The sample rate per channel per second 
        /// </summary>
        public int SamplingFrequency { get; set; }
        /// <summary>
        /// 50 or 60Hz
        /// </summary>
        public int NetFrequency
        {
            // Only this property raises change notification; the other header fields are plain
            // auto-properties.
            get => _netFrequency;
            set => SetProperty(ref _netFrequency, value);
        }
        /// <summary>
        /// K high current value 
        /// </summary>
        public int NominalCurrent { get; set; }
        /// <summary>
        /// Usually disabled
        /// </summary>
        public bool VoltageUnitPresent { get; set; }
        /// <summary>
        /// Rated voltage of the module
        /// Moduli V1 (0 if not available)
        /// </summary>
        public int NominalVoltage { get; set; }
        /// <summary>
        /// Emulated presence of an external voltage transformer
        /// (BOOL)
        /// </summary>
        public bool VoltageTransformerPresent { get; set; }
        /// <summary>
        /// Voltage transformer secondary voltage
        /// (0 if not applicable)
        /// </summary>
        public int SecondaryVoltage { get; set; }
        /// <summary>
        ///  K nominal DC shunt current.
        /// </summary>
        public int DcShunt { get; set; }
        /// <summary>
        /// One or two poles(BOOL)
        /// </summary>
        public bool DcSinglePole { get; set; }
        /// <summary>
        /// One or two sensors(BOOL)
        /// </summary>
        public bool DcOneSensorPerPole { get; set; }
        /// <summary>
        /// T&P SW version
        /// </summary>
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// Unique CB product serial number.(e.g. AAJ00001)
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Sample size (in modbus registers, i.e. 16bit in blocks of 2 bytes size)
        /// </summary>
        public int RegistersInSample { get; set; }

        /// <summary>
        /// Shared with DataLogger.Id, which reads and writes this value.
        /// </summary>
        public string DataloggerId { get; set; }
        #endregion

		#region Present channels among L1,L2,L3, Ne
        /// <summary>
        /// L1 data is present in the sample (BOOL)
        /// </summary>
        public bool L1DataPresent { get; set; } = true;
        /// <summary>
        /// L2 data is present in the sample (BOOL)
        /// </summary>
        public bool L2DataPresent { get; set; } = true;
        /// <summary>
        /// L3 data is present in the sample (BOOL)
        /// </summary>
        public bool L3DataPresent { get; set; } = true;
        /// <summary>
        /// Ne data is present in the sample (BOOL)
        /// </summary>
        public bool NeDataPresent { get; set; } = true;
		#endregion
    }
}
