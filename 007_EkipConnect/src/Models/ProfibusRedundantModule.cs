/*
 * Redundant variant of the Profibus module; it overrides only the module id and display name.
 */
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class ProfibusRedundantModule : ProfibusModule
    {
        public override string ModuleId => "ProfibusRedundant";

        public override String Name => "Ekip COM Profibus Redundant";
    }
}
