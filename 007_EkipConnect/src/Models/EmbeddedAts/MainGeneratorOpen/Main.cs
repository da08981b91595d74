/*
 * Models the main-side breaker of the open-transition scheme. It adds one delay, TcnDelay, to
 * Role's four stability thresholds and lists the same five device families as Generator under
 * FileId MainBreaker. In customizeMap it writes its values into a Modbus map.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Ruolo Main del template di trasferimento Main generator open.
    /// </summary>
    public class Main : Role
    {
        protected double _tcnDelay;

        public Main()
        {
            RoleId = "Main";
            Name = Resources.Localization.AtsLocals.MainBreaker;
            SettingsFiles = new ReadOnlyCollection<SettingsFileInfo>(new[]
            {
                new SettingsFileInfo { SlaveId = DeviceFamily.EKIP_TOUCH, FilePath = "MainGeneratorOpenTransition", FileId = "MainBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.EKIP_TOUCH_M4_ID, FilePath = "MainGeneratorOpenTransition", FileId = "MainBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.XT7_ID, FilePath = "MainGeneratorOpenTransition", FileId = "MainBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT5, FilePath = "MainGeneratorOpenTransition", FileId = "MainBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT2_4, FilePath = "MainGeneratorOpenTransition", FileId = "MainBreaker" }
            });
        }

        /// <summary>
        /// Ritardo chiusura indipendente da intervento generatore.
        /// </summary>
        public double TcnDelay
        {
            get { return _tcnDelay; }
            set { SetProperty(ref _tcnDelay, value); }
        }

        /// <summary>
        /// Called from Role's constructor before this constructor's body. The base call sets the
        /// thresholds, then TcnDelay starts at 0.0 by direct assignment, so SetProperty is not
        /// involved.
        /// </summary>
        protected override void setDefaultValues()
        {
            base.setDefaultValues();
            _tcnDelay = 0.0;
        }

        /// <summary>
        /// The four threshold writes match Generator's entry for entry. TcnDelay goes to the
        /// on-delay of both parameter sets A and B, so those two sets always carry the same value
        /// from this role.
        /// </summary>
        protected override void customizeMap(ModbusMap map)
        {
            customizeVariable(map, "Other Settings A", "Voltage Stability", "Threshold Down", VoltageStabilityThresholdDown);
            customizeVariable(map, "Other Settings A", "Voltage Stability", "Threshold Up", VoltageStabilityThresholdUp);
            customizeVariable(map, "Other Settings A", "Frequency Stability", "Threshold Down", FrequencyStabilityThresholdDown);
            customizeVariable(map, "Other Settings A", "Frequency Stability", "Threshold Up", FrequencyStabilityThresholdUp);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters A", "Delay On", TcnDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters B", "Delay On", TcnDelay);
        }
    }
}
