/*
 * Redundant variant of the Profinet module; it overrides only the module id and display name.
 */
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class ProfinetRedundantModule : ProfinetModule
    {
        public override string ModuleId => "ProfinetRedundant";

        public override String Name => "Ekip COM Profinet Redundant";
    }
}
