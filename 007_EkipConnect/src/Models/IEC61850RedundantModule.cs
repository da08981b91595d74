/*
 * Redundant variant of the IEC61850 module; it overrides only the module id and display name.
 */
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class IEC61850RedundantModule : IEC61850Module
    {
        public override string ModuleId => "IEC61850Redundant";

        public override String Name => "Ekip COM IEC61850 redundant";
    }
}
