/*
 * Models the bus-tie role of the main-tie-main closed-transition scheme. It holds four timing
 * settings with fixed defaults, a logic-diagram image and one settings file per device family. Its
 * customizeMap writes the timings, one derived sum and the breaker's rated voltage into a Modbus
 * map. Main2 reads TimeBeforeBusTieClose1 from this role through the template when it builds its
 * own map.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System.Collections.ObjectModel;

namespace EkipConnect.Models.EmbeddedAts.MainTieMainClosed
{
    public class BusTie : Role
    {
        private double _timeBeforeBusTieClose1;
        private double _timeBeforeBusTieClose2;
        private double _parallelTime;
        private double _openDelay;
        
        public BusTie()
        {
            RoleId = "BusTie";
            Name = AtsLocals.BusTie;
            DiagramImage = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainTieMainClosedTransition.BusTieLogicDiagram.png");

            SettingsFiles = new ReadOnlyCollection<SettingsFileInfo>(new[]
            {
                new SettingsFileInfo { SlaveId = DeviceFamily.EKIP_TOUCH, FilePath = "MainTieMainClosedTransition", FileId = "BusTie" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.EKIP_TOUCH_M4_ID, FilePath = "MainTieMainClosedTransition", FileId = "BusTie" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.XT7_ID, FilePath = "MainTieMainClosedTransition", FileId = "BusTie" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT5, FilePath = "MainTieMainClosedTransition", FileId = "BusTie" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT2_4, FilePath = "MainTieMainClosedTransition", FileId = "BusTie" }
            });
            // Defaults are applied after the settings list by direct field assignment, so no
            // SetProperty call is made for them.
            setDefaultValues();
        }

        public double TimeBeforeBusTieClose1
        {
            get { return _timeBeforeBusTieClose1; }
            set { SetProperty(ref _timeBeforeBusTieClose1, value); }
        }

        public double TimeBeforeBusTieClose2
        {
            get { return _timeBeforeBusTieClose2; }
            set { SetProperty(ref _timeBeforeBusTieClose2, value); }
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

        private void setDefaultValues()
        {
            // Both close times default to 2 and are written to sets R and Q respectively.
            _timeBeforeBusTieClose1 = 2;
            _timeBeforeBusTieClose2 = 2;
            _parallelTime = 0.3;
            _openDelay = 1;
        }

        protected override void customizeMap(ModbusMap map)
        {
            customizeVariable(map, "Programmable Status", "Prog Status Parameters R", "Delay On", TimeBeforeBusTieClose1);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters Q", "Delay On", TimeBeforeBusTieClose2);
            customizeVariable(map, "Programmable Status", "Prog Status Parameters F", "Delay On", ParallelTime);
            // Parameter set G gets the sum of two settings: with defaults, 0.3 + 1 = 1.3.
            // ParallelTime also goes alone to set F.
            customizeVariable(map, "Programmable Status", "Prog Status Parameters G", "Delay On", ParallelTime + OpenDelay);
            // DeviceInfo is read just before Un is used. The cast to int truncates, so an Un of
            // 400.9 is written as the text "400 V".
            _breaker.ModbusMap.DeviceInfo.Read();
            customizeVariable(map, "Ekip Synchrocheck", "Installation", "Primary voltage", $"{(int)_breaker.ModbusMap.DeviceInfo.Un} V");
        }
    }
}
