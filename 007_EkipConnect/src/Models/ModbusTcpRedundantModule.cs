/*
 * Redundant variant of the Modbus TCP module that overrides only the module id and display name,
 * keeping all other behavior of ModbusTcpModule.
 */
using System;
using EkipConnect.Modbus;
using PcapDotNet.Packets.IpV4;
using EkipConnect.Resources.Localization;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    public class ModbusTcpRedundantModule : ModbusTcpModule
    {
        public override string ModuleId => "ModbusTcpRedundant";

        public override String Name => "Ekip COM Modbus TCP Redundant";
    }

}
