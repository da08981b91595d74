/*
 * Defines the full set of status bits a device can report, each with an id string, an English
 * description and a kind. The constructor runs initStatus, which adds 117 bits to the inherited
 * Bits list in five contiguous groups: 38 Global, 22 Presence, 12 Timing, 37 Alarm and 8 Warning.
 * No bit position or value is assigned here; each entry carries only its id, description and kind.
 */
namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Adds no members beyond construction; all it contributes is the content of the inherited Bits
    /// collection once the constructor returns.
    /// </summary>
    public class TruOneStatus: Status
    {
        /// <summary>
        /// Bits are added during construction, so a caller sees the complete list as soon as the
        /// object exists, and each new instance builds its own fresh StatusBit objects.
        /// </summary>
        public TruOneStatus()
        {
            // Runs after the Status base constructor, so these entries are added after anything
            // that constructor may already have placed in Bits.
            initStatus();
        }

        /// <summary>
        /// The group comments in the list match the StatusKind each entry sets, but the kind comes
        /// only from that property, not from the id. "InvalidDateWarning" and
        /// "AlarmProductAvailability" are Global, and "HeartbeatErrorOnConnectedModulesWarning" is
        /// a Warning only because its StatusKind says so. Moving an entry to another group
        /// therefore means changing its StatusKind, and reordering entries changes the order in
        /// which the bits appear in Bits.
        /// </summary>
        private void initStatus()
        {
            // Every entry follows the same pattern: the id goes in the constructor, and
            // Description and StatusKind go in the initializer. Ids do not always mirror their
            // descriptions letter for letter: "TransferfromS2ToS1Delay" has a lowercase f while
            // its S1-to-S2 counterpart uses "From". Each redundant communication module has its
            // own Presence id with a Redundant suffix, for example "EkipComProfibus" and
            // "EkipComProfibusRedundant".
            Bits.AddRange(new[]
            {
                // Global
                new StatusBit("Source1Connected")
                {
                    // Descriptions are plain English literals, unlike the localized resource
                    // strings used for the measure names, and nothing here checks ids or
                    // descriptions for duplicates or empty text.
                    Description = "Source 1 connected",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("Source1Status")
                {
                    Description = "Source 1 status",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("AutoConfigActive")
                {
                    Description = "Auto config active",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("AutomaticMode")
                {
                    Description = "Automatic mode",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("Source2Connected")
                {
                    Description = "Source 2 connected",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("LocalRemote")
                {
                    Description = "Local / remote",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("Source2Status")
                {
                    Description = "Source 2 status",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("TimeDelayActive")
                {
                    Description = "Time delay active",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("LoadConnected")
                {
                    Description = "Load connected",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("GeneratorInUse")
                {
                    Description = "Generator in use",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("GeneratorStatus")
                {
                    Description = "Generator status",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("SupplyFromPowerModule")
                {
                    Description = "Supply from power module",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("SupplyFromAuxModule")
                {
                    Description = "Supply from aux module",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("SynchroConditionOk")
                {
                    Description = "Synchro condition ok",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("TestOnLoad")
                {
                    Description = "Test on load",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("TestOffLoad")
                {
                    Description = "Test off load",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("AlarmProductAvailability")
                {
                    Description = "Alarm/product availability",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("InPositionI")
                {
                    Description = "In position I",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("InvalidDateWarning")
                {
                    Description = "Invalid date warning",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("InPositionO")
                {
                    Description = "In position O",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("InPositionII")
                {
                    Description = "In position II",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("PreTransferSignal")
                {
                    Description = "Pre-transfer signal",
                    StatusKind = StatusKind.Global
                },
                
                new StatusBit("EmergencyStop")
                {
                    Description = "Emergency stop",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("RemoteTestOnLoad")
                {
                    Description = "Remote test on load",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("RemoteTestOffLoad")
                {
                    Description = "Remote test off load",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("InhibitAutoMode")
                {
                    Description = "Inhibit auto mode",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("ManualRetransfer")
                {
                    Description = "Manual retransfer",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("PriorityS1")
                {
                    Description = "Priority S1",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("PriorityS2")
                {
                    Description = "Priority S2",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("InhibitTransfer")
                {
                    Description = "Inhibit transfer",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("BypassRunningDelays")
                {
                    Description = "Bypass running delays",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("RemoteControlToS1")
                {
                    Description = "Remote control to S1",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("RemoteControlToOff")
                {
                    Description = "Remote control to off",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("RemoteControlToS2")
                {
                    Description = "Remote control to S2",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("AlarmReset")
                {
                    Description = "Alarm reset",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("Source1Available")
                {
                    Description = "Source 1 available",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("Source2Available")
                {
                    Description = "Source 2 available",
                    StatusKind = StatusKind.Global
                },

                new StatusBit("LoadShed")
                {
                    Description = "Load shed",
                    StatusKind = StatusKind.Global
                },

                // Presence
                new StatusBit("EkipSignalling2K1")
                {
                    Description = "Ekip Signalling 2K-1",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipSignalling2K2")
                {
                    Description = "Ekip Signalling 2K-2",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipSignalling2K3")
                {
                    Description = "Ekip Signalling 2K-3",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComEtherNetIP")
                {
                    Description = "Ekip Com EtherNet/IP",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComModbusRS485")
                {
                    Description = "Ekip Com Modbus RS-485",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComProfibus")
                {
                    Description = "Ekip Com Profibus",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComModbusTCP")
                {
                    Description = "Ekip Com Modbus TCP",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComDeviceNet")
                {
                    Description = "Ekip Com DeviceNet",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipLink")
                {
                    Description = "Ekip Link",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComProfinet")
                {
                    Description = "Ekip Com Profinet",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComIEC61850")
                {
                    Description = "Ekip Com IEC 61850",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComModbusRS485Redundant")
                {
                    Description = "Ekip Com Modbus RS-485 Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComProfibusRedundant")
                {
                    Description = "Ekip Com Profibus Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComModbusTCPRedundant")
                {
                    Description = "Ekip Com Modbus TCP Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComDeviceNetRedundant")
                {
                    Description = "Ekip Com DeviceNet Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComProfinetRedundant")
                {
                    Description = "Ekip Com Profinet Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComEtherNetIPRedundant")
                {
                    Description = "Ekip Com EtherNet/IP Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComIEC61850Redundant")
                {
                    Description = "Ekip Com IEC 61850 Redundant",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("DipHMI")
                {
                    Description = "Dip HMI",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("LCDHMI")
                {
                    Description = "LCD HMI",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("TouchHMI")
                {
                    Description = "Touch HMI",
                    StatusKind = StatusKind.Presence
                },

                new StatusBit("EkipComHub")
                {
                    Description = "Ekip Com Hub",
                    StatusKind = StatusKind.Presence
                },

                // Timing
                new StatusBit("OverrideS1FailureDelay")
                {
                    Description = "Override S1 failure delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("TransferFromS1ToS2Delay")
                {
                    Description = "Transfer from S1 to S2 delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("OverrideS2FailureDelay")
                {
                    Description = "Override S2 failure delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("TransferfromS2ToS1Delay")
                {
                    Description = "Transfer from S2 to S1 delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("GeneratorStopDelay")
                {
                    Description = "Generator stop delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("CenterOffDelay")
                {
                    Description = "Center-Off delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("PreTransferS1ToS2Delay")
                {
                    Description = "Pre-transfer S1 to S2 delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("PostTransferS1ToS2Delay")
                {
                    Description = "Post-transfer S1 to S2 delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("PreTransferS2ToS1Delay")
                {
                    Description = "Pre-transfer S2 to S1 delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("PostTransferS2ToS1Delay")
                {
                    Description = "Post-transfer S2 to S1 delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("LoadShedDelay")
                {
                    Description = "Load shed delay",
                    StatusKind = StatusKind.Timing
                },

                new StatusBit("TimerValue")
                {
                    Description = "Timer value",
                    StatusKind = StatusKind.Timing
                },

                // Alarm
                new StatusBit("ControlAlarmActive")
                {
                    Description = "Control alarm active",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("OtherAlarmActive")
                {
                    Description = "Other alarm active",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("FireFighting")
                {
                    Description = "Fire fighting",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("Locked")
                {
                    Description = "Locked",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("HandleDetached")
                {
                    Description = "Handle detached",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("NoCommOnLocalBus")
                {
                    Description = "No comm on local bus",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("PhasesCrossed")
                {
                    Description = "Phases crossed",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S1Undervoltage")
                {
                    Description = "S1 undervoltage",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S1Overvoltage")
                {
                    Description = "S1 overvoltage",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S1PhaseMissing")
                {
                    Description = "S1 phase missing",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S1Unbalance")
                {
                    Description = "S1 unbalance",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S1PhaseRotation")
                {
                    Description = "S1 phase rotation",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S1InvalidFrequency")
                {
                    Description = "S1 invalid frequency",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("GeneratorAlarm")
                {
                    Description = "Generator alarm",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S2Undervoltage")
                {
                    Description = "S2 undervoltage",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S2Overvoltage")
                {
                    Description = "S2 overvoltage",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S2PhaseMissing")
                {
                    Description = "S2 phase missing",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S2Unbalance")
                {
                    Description = "S2 unbalance",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S2PhaseRotation")
                {
                    Description = "S2 phase rotation",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("S2InvalidFrequency")
                {
                    Description = "S2 invalid frequency",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("ContactWearPreAlarm")
                {
                    Description = "Contact wear preAlarm",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("ContactWearAlarm")
                {
                    Description = "Contact wear alarm",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("OpenIFailure")
                {
                    Description = "Open I failure",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("CloseIFailure")
                {
                    Description = "Close I failure",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("OpenIIFailure")
                {
                    Description = "Open II failure",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("CloseIIFailure")
                {
                    Description = "Close II failure",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("SwitchPositionAlarm")
                {
                    Description = "Switch position alarm",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("HighCurrentAlarm")
                {
                    Description = "High current alarm",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("InternalError")
                {
                    Description = "Internal error",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("ControlVoltageFailure")
                {
                    Description = "Control voltage failure",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("PoleTemperatureAlarm")
                {
                    Description = "Pole temperature alarm",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("IncompatibleHMI")
                {
                    Description = "Incompatible HMI",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("ControlVoltageLow")
                {
                    Description = "Control voltage low",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("ConfigurationError")
                {
                    Description = "Configuration error",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("IEC61850Error")
                {
                    Description = "IEC61850 error",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("ModuleLinkStatusErrorDisconnected")
                {
                    Description = "Module link status error (disconnected)",
                    StatusKind = StatusKind.Alarm
                },

                new StatusBit("EkipComHubAlarm")
                {
                    Description = "Ekip COM Hub alarm",
                    StatusKind = StatusKind.Alarm
                },

                // Warning
                new StatusBit("VoltageSupplyLinesNotInSync")
                {
                    Description = "Voltage supply lines not in sync",
                    StatusKind = StatusKind.Warning
                },

                new StatusBit("PoleTemperatureWarning")
                {
                    Description = "Pole temperature warning",
                    StatusKind = StatusKind.Warning
                },

                new StatusBit("ControlRetry")
                {
                    Description = "Control retry",
                    StatusKind = StatusKind.Warning
                },

                new StatusBit("AutoControlDisabled")
                {
                    Description = "Auto control disabled",
                    StatusKind = StatusKind.Warning
                },

                  new StatusBit("VoltageNotCalibrated")
                {
                    Description = "Voltage not calibrated",
                    StatusKind = StatusKind.Warning
                },

                  new StatusBit("CurrentNotCalibrated")
                {
                    Description = "Current not calibrated",
                    StatusKind = StatusKind.Warning
                },

                  new StatusBit("HeartbeatErrorOnConnectedModulesWarning")
                {
                    Description = "Heartbeat error on connected modules warning",
                    StatusKind = StatusKind.Warning
                },
                 new StatusBit("ConfigurationSessionWarning")
                {
                    Description = "Configuration session warning",
                    StatusKind = StatusKind.Warning
                }
            });
        }
    }
}
