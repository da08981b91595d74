/*
 * Models the second main breaker of the main-tie-main closed-transition scheme. It holds three
 * timing settings, a diagram image and per-family settings files. Its customizeMap writes those
 * settings, derived sums and the rated voltage into a Modbus map. One value comes from the BusTie
 * role of the owning template, so that role's setting must be current when this map is customized.
 */
using System.Collections.ObjectModel;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainTieMainClosed
{
    public class Main2 : Role
    {
        private double _openTimeAfterVoltageDrop;
        private double _parallelTime;
        private double _openDelay;
        

        public Main2()
        {
            RoleId = "Main2";
            Name = AtsLocals.MainBreaker + " 2";
            DiagramImage = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainTieMainClosedTransition.Main2LogicDiagram.png");

            SettingsFiles = new ReadOnlyCollection<SettingsFileInfo>(new[]
            {
                new SettingsFileInfo { SlaveId = DeviceFamily.EKIP_TOUCH, FilePath = "MainTieMainClosedTransition", FileId = "Main2" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.EKIP_TOUCH_M4_ID, FilePath = "MainTieMainClosedTransition", FileId = "Main2" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.XT7_ID, FilePath = "MainTieMainClosedTransition", FileId = "Main2" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT5, FilePath = "MainTieMainClosedTransition", FileId = "Main2" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT2_4, FilePath = "MainTieMainClosedTransition", FileId = "Main2" }
            });
            setDefaultValues();
        }

        public double OpenTimeAfterVoltageDrop
        {
            get { return _openTimeAfterVoltageDrop; }
            set { SetProperty(ref _openTimeAfterVoltageDrop, value); }
        }

        public double ParallelTime
        {
            get { return _parallelTime; }
            set { SetProperty(ref _parallelTime, value); }
        }

        public double OpenDelay
        {
            get { return _openDelay; }
            set { SetProperty(ref _openDelay, value); }
        }

        /// <summary>
        /// Casts the base Template property to this scheme's template type so the BusTie role can
        /// be reached.
        /// </summary>
        private Template template => Template as Template;

        /// <summary>
        /// Called at the end of the constructor; these defaults are assigned directly, bypassing
        /// SetProperty.
        /// </summary>
        private void setDefaultValues()
        {
            _openTimeAfterVoltageDrop = 0;
            _parallelTime = 0.3;
            _openDelay = 1.2;
        }

        protected override void customizeMap(ModbusMap map)
        {
            customizeVariable(map, "Outputs", "(10K-1) Out4 parameters", "Delay", OpenTimeAfterVoltageDrop);
            customizeVariable(map, "Outputs", "(10K-1) Out8 parameters", "Delay", ParallelTime);
            // Derived delays with defaults: the F on-delay is 0.3 + 1.2 = 1.5, the G off-delay is
            // 0.3 + 0.33 = 0.63, and the B off-delay is the bus tie's close time plus 0.5, 2 + 0.5
            // = 2.5.
            customizeVariable(map, "Programmable Status", "Prog Status Parameters F", "Delay On", ParallelTime + OpenDelay);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters G", "Delay Off", ParallelTime + 0.33);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters B", "Delay Off", template.BusTie.TimeBeforeBusTieClose1 + 0.5);
            // Same rated-voltage step as BusTie: read DeviceInfo, then write Un truncated to an
            // integer with a " V" suffix.
            _breaker.ModbusMap.DeviceInfo.Read();
            customizeVariable(map, "Ekip Synchrocheck", "Installation", "Primary voltage", $"{(int)_breaker.ModbusMap.DeviceInfo.Un} V");
        }
    }
}
