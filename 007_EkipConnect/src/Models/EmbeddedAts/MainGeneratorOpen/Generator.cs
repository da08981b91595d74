/*
 * Models the generator-side breaker of the main/generator open-transition scheme. It holds five
 * delay settings on top of the stability thresholds inherited from Role, and lists one settings
 * file per supported device family. In customizeMap it copies thresholds and delays into named
 * entries of a Modbus map. Role's constructor calls the setDefaultValues chain before this
 * constructor's body runs, so the delays start at 0.0 and the thresholds at Role's defaults.
 */
using EkipConnect.Resources.Localization;
using System.Collections.ObjectModel;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Ruolo Generatore del template di trasferimento Main generator open.
    /// </summary>
    public class Generator : Role
    {
        /// <summary>
        /// These fields are assigned directly in setDefaultValues, which bypasses SetProperty; only
        /// the public setters go through it.
        /// </summary>
        protected double _tsDelay;
        protected double _tbsDelay;
        protected double _tceDelay;
        protected double _tgoffDelay;
        protected double _tlDelay;
        

        public Generator()
        {
            RoleId = "Generator";
            Name = AtsLocals.GenBreaker;
            // All five entries share FilePath and FileId and differ only by device family. The two
            // XT7_EKIP_TOUCH_M4 entries are told apart by ProductId. Main lists the same five
            // families with FileId MainBreaker.
            SettingsFiles = new ReadOnlyCollection<SettingsFileInfo>(new[]
            {
                new SettingsFileInfo { SlaveId = DeviceFamily.EKIP_TOUCH, FilePath = "MainGeneratorOpenTransition", FileId = "GeneratorBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.EKIP_TOUCH_M4_ID, FilePath = "MainGeneratorOpenTransition", FileId = "GeneratorBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.XT7_ID, FilePath = "MainGeneratorOpenTransition", FileId = "GeneratorBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT5, FilePath = "MainGeneratorOpenTransition", FileId = "GeneratorBreaker" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT2_4, FilePath = "MainGeneratorOpenTransition", FileId = "GeneratorBreaker" }
            });
        }

        /// <summary>
        /// Ritardo di apertura generatore per partecipazione controllo in caso di mancanza rete e anomalie rete.
        /// </summary>
        public double TsDelay
        {
            get { return _tsDelay; }
            set { SetProperty(ref _tsDelay, value); }
        }

        /// <summary>
        /// Ritardo di chiusura generatore per partecipazione controllo in caso di mancanza rete e anomalie rete.
        /// </summary>
        public double TbsDelay
        {
            get { return _tbsDelay; }
            set { SetProperty(ref _tbsDelay, value); }
        }

        /// <summary>
        /// Ritardo di richiusura generatore dopo trasferimento ad ingresso rete.
        /// </summary>
        public double TceDelay
        {
            get { return _tceDelay; }
            set { SetProperty(ref _tceDelay, value); }
        }

        /// <summary>
        /// Ritardo apertura generatore dopo trasferimento al ritorno di rete.
        /// </summary>
        public double TgoffDelay
        {
            get { return _tgoffDelay; }
            set { SetProperty(ref _tgoffDelay, value); }
        }

        /// <summary>
        /// Ritardo comando chiusura generatore da lampada.
        /// </summary>
        public double TlDelay
        {
            get { return _tlDelay; }
            set { SetProperty(ref _tlDelay, value); }
        }

        /// <summary>
        /// This runs from Role's constructor through virtual dispatch, before this class's
        /// constructor body, so it must not depend on anything the Generator constructor sets. The
        /// base call comes first and puts the thresholds at 0.9, 1.1, 0.98 and 1.02.
        /// </summary>
        protected override void setDefaultValues()
        {
            base.setDefaultValues();
            _tsDelay = 0.0;
            _tbsDelay = 0.0;
            _tceDelay = 0.0;
            _tgoffDelay = 0.0;
            _tlDelay = 0.0;
        }

        protected override void customizeMap(ModbusMap map)
        {
            customizeVariable(map, "Other Settings A", "Voltage Stability", "Threshold Down", VoltageStabilityThresholdDown);
            customizeVariable(map, "Other Settings A", "Voltage Stability", "Threshold Up", VoltageStabilityThresholdUp);
            customizeVariable(map, "Other Settings A", "Frequency Stability", "Threshold Down", FrequencyStabilityThresholdDown);
            customizeVariable(map, "Other Settings A", "Frequency Stability", "Threshold Up", FrequencyStabilityThresholdUp);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters A", "Delay On", TceDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters B", "Delay On", TceDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters C", "Delay On", TbsDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters D", "Delay On", TbsDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters I", "Delay On", TsDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters I", "Delay Off", TgoffDelay);
            customizeVariable(map, "Ekip Signalling 2K-1", "Output O 12", "Delay", TlDelay);
        }
    }
}
