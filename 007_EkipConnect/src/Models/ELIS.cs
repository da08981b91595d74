/*
 * ELIS UPS model that, once its Modbus map is built, checks whether the unit answers as a system
 * UPS and, if it does, moves the whole map up by 800 addresses.
 */
using System.Linq;

namespace EkipConnect.Models
{
    public class ELIS : UPS
    {
        const int SYSTEM_MAP_OFFSET = 800;

        public override int SlaveId => DeviceFamily.ELIS;

        private bool isSystemUps()
        {
            // Moves the heartbeat address only for this probe and restores it afterward, so the
            // map is unchanged whatever Verify returns.
            ModbusMap.Identification.HeartbeatVariable.MapItem.Address += SYSTEM_MAP_OFFSET;
            var result = ModbusMap.Verify(SlaveId);
            ModbusMap.Identification.HeartbeatVariable.MapItem.Address -= SYSTEM_MAP_OFFSET;
            return result;
        }

        private void shiftModbusMap(int offset)
        {
            // Union removes variables that appear in both sets, so each address moves once; for
            // example, 100 becomes 900.
            foreach (var variable in ModbusMap.Pages.SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables).Union(ModbusMap.Identification.VariableGroup.Variables))
            {
                variable.MapItem.Address += offset;
            }
        }

        public override void OnAfterBuild()
        {
            base.OnAfterBuild();

            if (isSystemUps())
            {
                shiftModbusMap(SYSTEM_MAP_OFFSET);
            }
        }
    }
}
