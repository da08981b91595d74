/*
 * Redundant variant of the DeviceNet module; it overrides only the module id and display name.
 */
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class DeviceNetRedundantModule : DeviceNetModule
    {
        public override string ModuleId => "DeviceNetRedundant";

        public override String Name => "Ekip COM DeviceNet Redundant";
    }
}
