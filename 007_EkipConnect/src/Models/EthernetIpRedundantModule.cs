/*
 * Redundant variant of the Ethernet IP module; it overrides only the module id and display name.
 */
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class EthernetIpRedundantModule : EthernetIpModule
    {
        public override string ModuleId => "EthernetIpRedundant";

        public override String Name => "Ekip COM Ethernet IP Redundant";
    }
}
