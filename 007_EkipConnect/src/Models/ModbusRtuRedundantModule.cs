/*
 * Redundant variant of the Modbus RTU module; it overrides only the module id and display name.
 */
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class ModbusRtuRedundantModule : ModbusRtuModule
    {
        public override string ModuleId => "ModbusRtuRedundant";

        public override String Name => "Ekip COM Modbus RTU Redundant";
    }
}
