/*
 * Configures a power-controller (load-shedding) function on an Emax2 display device, and reads and
 * reports it. Before a transfer, settings kept on the loads are copied onto the device's reserved
 * configuration, onto load connection types and onto the signalling-module inputs and outputs.
 * `Write` then pushes each object over in a fixed sequence and records the Modbus log for the run.
 * Both `Write` and `Read` stop or advance with progress reports as they go. `GetReportPages` first
 * refreshes device information, configuration and modules in the background. It then builds the
 * report pages from the values just read and from the controller's own settings.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadControl;
using EkipConnect.Modbus;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Reporting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EkipConnect.Models.PowerController
{
    /// <summary>
    /// Power controller bound to an `Emax2Display`. It holds its own typed reference to the device
    /// so it can reach the device's reserved configuration, modules and information, which the base
    /// class is only handed as a constructor argument.
    /// </summary>
    public class PowerControllerEmax2Display : PowerControllerBase
    {
        private readonly Emax2Display _emax2d;
        /// <summary>
        /// Full path of the last encrypted transfer log, set by `saveLog`. Nothing else in this
        /// class reads it.
        /// </summary>
        private string _logFilename;
        #region Reserved Property List

        /// <summary>
        /// Names of reserved-configuration properties that `Write` sends one by one, by name,
        /// before anything else. The array length is also part of the progress total, so adding a
        /// name adds one progress step.
        /// </summary>
        protected string[] _reservedPropertyNames = {
            "PowerControllerActive"
        };

        #endregion

        /// <summary>
        /// Write options that turn off validity checks before writing. Every nested write in
        /// `Write` uses these, so each object is sent whether or not it was validated first.
        /// </summary>
        protected WriteOptions forceWrite = new WriteOptions
        {
            CheckValidityBeforeWrite = false,
            WriteIfValid = false
        };

        /// <summary>
        /// Read counterpart of `forceWrite`: properties are read without a prior validity check. It
        /// is used for power limits, time slots, loads and modules in `Read`.
        /// </summary>
        protected ReadOptions forceRead = new ReadOptions
        {
            CheckValidityBeforeRead = false,
            ReadIfValid = false
        };

        /// <summary>
        /// Collects the log text between `startLog` and `stopLog`. `saveLog` encrypts that text
        /// into a file, so each transfer gets its own log.
        /// </summary>
        private readonly LogRecorder _recorder = new LogRecorder();

        /// <summary>
        /// The same device object goes to the base class and into `_emax2d`. The two therefore
        /// always refer to one device.
        /// </summary>
        public PowerControllerEmax2Display(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;
        }

        #region Private Properties

        /// <summary>
        /// Pass-through to the device's reserved configuration. `setReservedConfiguration` changes
        /// it and `Write` sends it.
        /// </summary>
        protected Emax2ReservedConfiguration reservedConfiguration => _emax2d.ReservedConfiguration;

        /// <summary>
        /// Signalling modules of the device. Reading, writing and the modules page all walk this
        /// sequence.
        /// </summary>
        protected IEnumerable<SignallingModule> signallingModules => _emax2d.SignalingModules;

        /// <summary>
        /// All digital inputs of all signalling modules, flattened into one sequence. The query is
        /// deferred, so each enumeration sees the modules' current input lists.
        /// </summary>
        protected IEnumerable<DigitalInput> inputs
        {
            get
            {
                return signallingModules.SelectMany(x => x.DigitalInputs);
            }
        }

        /// <summary>
        /// All digital outputs across the signalling modules, flattened the same way as `inputs`
        /// and also evaluated again on each use.
        /// </summary>
        protected IEnumerable<DigitalOutput> outputs
        {
            get
            {
                return signallingModules.SelectMany(x => x.DigitalOutputs);
            }
        }
        #endregion

        /// <summary>
        /// Copies the model onto the device objects in memory only; nothing is sent here. `Write`
        /// calls it first, so the later writes send the values set by these four steps.
        /// </summary>
        private void model2Device()
        {
            setReservedConfiguration();
            setLoads();
            setInputs();
            setOutputs();
        }

        /// <summary>
        /// Marks the power controller as active in the reserved configuration. This is the
        /// `PowerControllerActive` property that `Write` sends first via `_reservedPropertyNames`.
        /// </summary>
        private void setReservedConfiguration()
        {
            reservedConfiguration.PowerControllerActive = true;
        }

        /// <summary>
        /// Every configured load is switched to the LocalIO connection type. Loads that are not
        /// configured keep whatever type they had.
        /// </summary>
        protected void setLoads()
        {
            foreach (var load in Loads.Where(x => x.Configured))
                load.ConnectionType = ConnectionType.LocalIO;
        }

        /// <summary>
        /// For each configured load, finds the inputs whose full name equals the names of its first
        /// and second status signals. It copies each signal's delay and polarity onto the matching
        /// input. Only the first input with a matching name is changed.
        /// </summary>
        protected void setInputs()
        {
            foreach (var load in Loads.Where(x => x.Configured))
            {
                // A name that matches no input gives null, and that signal is then skipped rather
                // than failing. For example, a load whose second signal is not wired to any
                // existing input leaves all inputs untouched for that signal.
                var first = inputs.FirstOrDefault(x => x.FullName == load.FirstStatusSignal.InputName);
                var second = inputs.FirstOrDefault(x => x.FullName == load.SecondStatusSignal.InputName);

                if (first != null)
                {
                    first.Delay = load.FirstStatusSignal.Delay;
                    first.Polarity = load.FirstStatusSignal.Polarity;
                }

                if (second != null)
                {
                    second.Delay = load.SecondStatusSignal.Delay;
                    second.Polarity = load.SecondStatusSignal.Polarity;
                }
            }
        }

        /// <summary>
        /// For each configured load, finds the outputs named by its first and second commands and
        /// configures them to be driven by the load's output signal source.
        /// </summary>
        protected void setOutputs()
        {
            foreach (var load in Loads.Where(x => x.Configured))
            {
                var first = outputs.FirstOrDefault(x => x.FullName == load.FirstCommand.OutputName);
                var second = outputs.FirstOrDefault(x => x.FullName == load.SecondCommand.OutputName);

                if (first != null)
                {
                    // The signal source and minimum activation time come from the load. Latching
                    // and delay are forced to off and zero on every output that is mapped,
                    // whatever they were before.
                    first.SignalSource = load.OutputSignalSource;
                    first.ContactType = load.FirstCommand.ContactType;
                    first.Latched = false;
                    first.Delay = 0;
                    first.MinActivationTime = load.FirstCommand.MinActivationTime;
                }

                // The second output is only configured when the load uses more than one command. A
                // one-command load leaves the output named by its second command as it was, even
                // if that name matches an output.
                if (load.NumberOfCommands > 1 && second != null)
                {
                    second.SignalSource = load.OutputSignalSource;
                    second.ContactType = load.SecondCommand.ContactType;
                    second.Latched = false;
                    second.Delay = 0;
                    second.MinActivationTime = load.SecondCommand.MinActivationTime;
                }
            }
        }

        #region Logging

        /// <summary>
        /// Turns on Modbus logging and starts a fresh recording. Clearing first means the saved
        /// file holds only this run's traffic.
        /// </summary>
        protected void startLog()
        {
            MbusLog.Enabled = true;

            _recorder.Clear();
            _recorder.StartRecording();
        }

        /// <summary>
        /// Turns Modbus logging off and ends the recording. `Write` calls this from its `finally`
        /// block, so logging stops even when a transfer step throws.
        /// </summary>
        protected void stopLog()
        {
            MbusLog.Enabled = false;

            _recorder.StopRecording();
        }

        /// <summary>
        /// Writes the recorded text as a UTF-8 encrypted file under the temp folder, creating the
        /// folder first if needed.
        /// </summary>
        protected void saveLog(string filename)
        {
            try
            {
                if (!Directory.Exists(PathHelper.Temp))
                    Directory.CreateDirectory(PathHelper.Temp);

                // The path is built with a backslash separator. With a temp folder `T` and name
                // `x.log`, the result is `T\x.log`.
                _logFilename = PathHelper.Temp + "\\" + filename;

                // Any exception from creating the folder or writing the file is caught and
                // dropped. A failed log save therefore never escapes `Write`'s `finally` block.
                Encryption.WriteEncryptedFile(_logFilename, _recorder.Text, Encoding.UTF8);
            }
            catch (Exception) { }
        }

        #endregion

        #region Report

        /// <summary>
        /// Refreshes the data the report pages need: device information, then configuration, then
        /// each module. Each blocking read runs on a pool thread through `Task.Run`. Progress is
        /// reported before each step.
        /// </summary>
        private async Task readReportInfo(IProgress<ProgressInfo> progress)
        {
            int step = 0;
            // Progress is `step * 100 / MAX_STEP` with integer division. With two modules,
            // `MAX_STEP` is 5 and the reports are 20, 40, 60 and 80.
            int MAX_STEP = 3 + _emax2d.Modules.Count;

            // Read information
            progress.Report(new ProgressInfo
            {
                Caption = Log.Information($"{SharedLocals.Reading} {SharedLocals.Information}", LogSender.PowerController),
                Progress = ++step * 100 / MAX_STEP
            });

            // `ConfigureAwait(false)` lets the rest of the method continue on a pool thread. Later
            // progress reports may therefore come from threads other than the caller's.
            await Task.Run(() => _emax2d.Information.ReadProperties()).ConfigureAwait(false);

            // Read configuration
            progress.Report(new ProgressInfo
            {
                Caption = Log.Information($"{SharedLocals.Reading} {SharedLocals.Configuration}", LogSender.PowerController),
                Progress = ++step * 100 / MAX_STEP
            });

            await Task.Run(() => _emax2d.Configuration.ReadProperties()).ConfigureAwait(false);

            // Read modules
            foreach (var module in _emax2d.Modules)
            {
                progress.Report(new ProgressInfo
                {
                    Caption = Log.Information($"{SharedLocals.Reading} {module.ModuleId}", LogSender.PowerController),
                    Progress = ++step * 100 / MAX_STEP
                });

                // Each module's validity is read first. Properties are read only if that read
                // shows the module as present, so absent modules cost a single read.
                await Task.Run(() =>
                {
                    module.ReadValidity();

                    if (module.Present)
                        module.ReadProperties();
                }).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Builds the device-information page from values filled by `readReportInfo`. The page has
        /// unit, mainboard, circuit-breaker, time and measuring-module groups, in that order.
        /// </summary>
        protected ReportPage buildDeviceInfoPage()
        {
            // Device Information page
            var deviceInfoPage = new ReportPage
            {
                Name = SharedLocals.DeviceInformation
            };

            var unitGroup = new ReportGroup
            {
                Name = SharedLocals.Unit
            };

            deviceInfoPage.Groups.Add(unitGroup);

            unitGroup.Items.Add(new ValueReportItem { Name = SharedLocals.UnitType, Value = _emax2d.Information.TripUnitType });
            unitGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SlaveId, Value = $"{_emax2d.SlaveId}" });
            unitGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = _emax2d.SerialNumber });
            // The version is the software version and subversion joined by a dot. For example,
            // version 1 and subversion 3 appear as "1.3".
            unitGroup.Items.Add(new ValueReportItem { Name = SharedLocals.Version, Value = _emax2d.Information.TripUnitSoftwareVersion + "." + _emax2d.Information.TripUnitSoftwareSubversion });

            var mainboardGroup = new ReportGroup
            {
                Name = SharedLocals.Mainboard
            };

            deviceInfoPage.Groups.Add(mainboardGroup);

            mainboardGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = _emax2d.Information.MainboardSerialNumber });
            mainboardGroup.Items.Add(new ValueReportItem { Name = SharedLocals.Version, Value = _emax2d.Information.MainboardSoftwareVersion + "." + _emax2d.Information.MainboardSoftwareSubversion });

            var circuitBreakerGroup = new ReportGroup
            {
                Name = SharedLocals.CircuitBreaker
            };

            deviceInfoPage.Groups.Add(circuitBreakerGroup);

            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.Type, Value = _emax2d.Information.BreakerType });
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = _emax2d.Information.BreakerSerialNumber });
            // Pluralises the pole count: 1 gives "1 pole" and 4 gives "4 poles".
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.PoleNumber, Value = $"{_emax2d.Information.PoleNumber} pole{ (_emax2d.Information.PoleNumber > 1 ? "s" : "")}" });
            // Enum values are shown through their description text from `EnumHelper`, not their
            // identifier names.
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.PoleOrder, Value = Helpers.EnumHelper.ToDescription(_emax2d.Information.PoleOrder) });
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.StandardReference, Value = Helpers.EnumHelper.ToDescription(_emax2d.Information.StandardReference) });
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.ProductExecution, Value = Helpers.EnumHelper.ToDescription(_emax2d.Information.ProductExecution) });
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NominalCurrent, Value = $"{_emax2d.Information.NominalCurrent} A" });
            // Nominal voltage is read from the configuration, not from the information block like
            // the other breaker fields.
            circuitBreakerGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NominalVoltage, Value = $"{_emax2d.Configuration.NominalVoltage} V" });

            var timeGroup = new ReportGroup
            {
                Name = SharedLocals.Time
            };

            deviceInfoPage.Groups.Add(timeGroup);

            timeGroup.Items.Add(new ValueReportItem { Name = SharedLocals.UnitTime, Value = $"{_emax2d.Configuration.DateTime}" });

            var modulesGroup = new ReportGroup
            {
                Name = SharedLocals.MeasuringModule
            };

            deviceInfoPage.Groups.Add(modulesGroup);

            modulesGroup.Items.Add(new ValueReportItem { Name = SharedLocals.MeasuringModuleType, Value = $"{_emax2d.Information.MeasuringModuleType}" });

            return deviceInfoPage;
        }

        /// <summary>
        /// Builds the unit-configuration page, which has a single plant-configuration group with
        /// voltage, neutral and frequency settings.
        /// </summary>
        protected ReportPage buildUnitConfigurationPage()
        {
            // Device Configuration page
            var deviceConfigPage = new ReportPage
            {
                Name = SharedLocals.UnitConfiguration
            };

            var plantConfigGroup = new ReportGroup
            {
                Name = SharedLocals.PlantConfiguration
            };

            deviceConfigPage.Groups.Add(plantConfigGroup);

            // `?? ""` keeps the value non-null when the chosen localized string is null. The same
            // guard is used for the other yes/no style entries in this group.
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.VoltageTransformer, Value = (_emax2d.Configuration.VoltageTransformerPresent ? SharedLocals.Present : SharedLocals.NotPresent) ?? "" });
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.PrimaryVoltage, Value = $"{_emax2d.Configuration.NominalVoltage} V" });
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SecondaryVoltage, Value = $"{_emax2d.Configuration.SecondaryVoltage} V" });
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NeutralVoltagePresent, Value = (_emax2d.Configuration.NeutralVoltagePresent ? SharedLocals.Present : SharedLocals.NotPresent) ?? "" });
            // The neutral value is shown as a percentage. A stored 50 appears as "50%".
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NeutralVoltageValue, Value = $"{_emax2d.Configuration.NeutralProtectionValue}%" });
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NeutralVoltageEnable, Value = (_emax2d.Configuration.NeutralProtectionEnabled ? SharedLocals.Enabled : SharedLocals.Disabled) ?? "" });
            plantConfigGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NominalFrequency, Value = Helpers.EnumHelper.ToDescription(_emax2d.Configuration.NominalFrequency) });

            return deviceConfigPage;
        }

        /// <summary>
        /// Builds one group per present module. The 4K module, if present, gets a group with only a
        /// presence line. Every other present signalling module gets serial number and software,
        /// boot and hardware versions.
        /// </summary>
        protected ReportPage buildModulesPage()
        {
            // Device Modules page
            var moduleDevicePage = new ReportPage
            {
                Name = SharedLocals.Modules
            };

            // Both the null check and `Present` must pass, so a 4K module object that exists but
            // is absent adds no group.
            if (_emax2d.Modules._4K != null && _emax2d.Modules._4K.Present)
            {
                var _4KGroup = new ReportGroup
                {
                    Name = _emax2d.Modules._4K.ModuleId ?? ""
                };

                moduleDevicePage.Groups.Add(_4KGroup);

                _4KGroup.Items.Add(new ValueReportItem
                {
                    Name = SharedLocals.Present,
                    Value = "YES"
                });
            }

            // The 4K module is left out by reference comparison. It is never listed twice even
            // when it also appears among the signalling modules.
            foreach (var module in signallingModules.Where(x => x.Present && x != _emax2d.Modules._4K))
            {
                var moduleGroup = new ReportGroup
                {
                    Name = module.ModuleId ?? ""
                };

                moduleDevicePage.Groups.Add(moduleGroup);

                moduleGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = module.SerialNumber });
                moduleGroup.Items.Add(new ValueReportItem { Name = SharedLocals.SoftwareVersion, Value = module.SoftwareVersion });
                moduleGroup.Items.Add(new ValueReportItem { Name = SharedLocals.BootVersion, Value = module.BootVersion });
                moduleGroup.Items.Add(new ValueReportItem { Name = SharedLocals.HardwareVersion, Value = module.HardwareVersion });
            }

            return moduleDevicePage;
        }

        /// <summary>
        /// Builds a collection holding one "Loads" page, with one group per configured load.
        /// Unconfigured loads are left out.
        /// </summary>
        protected ReportPageCollection buildLoadPages(LoadCollection loads)
        {
            var pages = new ReportPageCollection();

            var loadsPage = new ReportPage
            {
                Name = SharedLocals.Loads
            };

            foreach (var load in loads.Where(x => x.Configured))
            {
                var loadGroup = new ReportGroup
                {
                    Name = load.Name,
                };

                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.Enabled, Value = load.Enabled ? SharedLocals.Yes : SharedLocals.No });
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.ShedBy, Value = Helpers.EnumHelper.ToDescription(load.LoadControllerType) });
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.Name, Value = load.Name });
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.LoadUserType, Value = Helpers.EnumHelper.ToDescription(load.UserType) });
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.ShedPriority, Value = $"{load.ShedPriority}" });
                // Equal minimum and maximum mean the window is shown as "Never". Otherwise the
                // hours are printed as whole-hour times: 8 and 18 give "From 8.00  to 18.00".
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.TimeWindow, Value = load.TimeWindow.Minimum == load.TimeWindow.Maximum ?
                    SharedLocals.Never :
                    $"From {load.TimeWindow.Minimum}.00  to {load.TimeWindow.Maximum}.00"
                });
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.DisconnectionTime, Value = $"Min = {load.DisconnectionTime.Minimum} min; Max = {load.DisconnectionTime.Maximum} min"});
                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.MinimumReconnectionTime, Value = $"{load.ReconnectionTime.Minimum} min" });

                // The open/close signal counts as present for the one-wire configuration and both
                // two-wire configurations. Any other configuration reports it as absent.
                var singleStatus = load.StatusSignalsConfiguration == StatusSignalsConfigurationType.OneWireOpenClose
                    || load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable
                    || load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped;

                // The optional second signal exists only in the two two-wire configurations, so
                // `doubleStatus` implies `singleStatus`.
                var doubleStatus = load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable
                    || load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped;

                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCloseStatusSignal + " " + SharedLocals.Present, Value = singleStatus ? "YES" : "NO" });

                if (singleStatus)
                {
                    loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCloseStatusSignalContact ?? "", Value = load.FirstStatusSignal.InputName });

                    // When the input name is "None", polarity and delay are left out and only the
                    // contact line is shown.
                    if (load.FirstStatusSignal.InputName != "None")
                        loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCloseStatusSignal + " " + SharedLocals.Polarity, Value = Helpers.EnumHelper.ToDescription(load.FirstStatusSignal.Polarity) });

                    if (load.FirstStatusSignal.InputName != "None")
                        loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCloseStatusSignal + " " + SharedLocals.Delay, Value = $"{load.FirstStatusSignal.Delay} s" });
                }

                loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OptionalStatusSignal + " " + SharedLocals.Present, Value = doubleStatus ? "YES" : "NO" });

                if (doubleStatus)
                {
                    // The meaning follows the two-wire variant: Enable/Disable or Tripped/Not
                    // Tripped. Since `doubleStatus` already limits the case to these two, the
                    // empty fallback is not reached here.
                    loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OptionalStatusSignal + " " + SharedLocals.Meaning,
                        Value = load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable ? "Enable/Disable" :
                            load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped ? "Tripped/Not Tripped" : "" });

                    loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OptionalStatusSignal + " " + SharedLocals.Contact, Value = load.SecondStatusSignal.InputName });

                    if (load.SecondStatusSignal.InputName != "None")
                        loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OptionalStatusSignal + " " + SharedLocals.Polarity, Value = Helpers.EnumHelper.ToDescription(load.SecondStatusSignal.Polarity) });

                    if (load.SecondStatusSignal.InputName != "None")
                        loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OptionalStatusSignal + " " + SharedLocals.Delay, Value = $"{load.SecondStatusSignal.Delay} s" });
                }

                // One command gives a combined open/close contact line, and two commands give
                // separate open and close lines. Any other count adds no command lines.
                if (load.NumberOfCommands == 1)
                    loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCloseCommandContact,
                        Value = load.FirstCommand.OutputName + ", " + Helpers.EnumHelper.ToDescription(load.FirstCommand.ContactType) });

                if (load.NumberOfCommands == 2)
                {
                    loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCommandContact, Value = load.FirstCommand.OutputName + ", " + Helpers.EnumHelper.ToDescription(load.FirstCommand.ContactType) });
                    loadGroup.Items.Add(new ValueReportItem { Name = SharedLocals.CloseCommandContact, Value = load.SecondCommand.OutputName + ", " + Helpers.EnumHelper.ToDescription(load.SecondCommand.ContactType) });
                }

                loadsPage.Groups.Add(loadGroup);
            }

            pages.Add(loadsPage);

            return pages;
        }

        /// <summary>
        /// Builds the power-controller page: general parameters, then every power limit, then one
        /// scheduling group per day.
        /// </summary>
        protected ReportPage buildPowerControllerPage()
        {
            var powerControllerPage = new ReportPage
            {
                Name = SharedLocals.PowerController
            };

            var paramsGroup = new ReportGroup
            {
                Name = SharedLocals.GeneralParameters,
            };

            paramsGroup.Items.Add(new ValueReportItem { Name = SharedLocals.Enabled, Value = Enabled ? "YES" : "NO" });
            // The first power limit is shown as the default limit, so `PowerLimits` must hold at
            // least one entry.
            paramsGroup.Items.Add(new ValueReportItem { Name = SharedLocals.DefaultPowerLimit, Value = $"{ PowerLimits[0].Value } kW" });
            paramsGroup.Items.Add(new ValueReportItem { Name = SharedLocals.NumberControlledLoadsGenerator, Value = $"{ControlledLoads}" });
            paramsGroup.Items.Add(new ValueReportItem { Name = SharedLocals.MeasurementTime, Value = $"{MeasurementTime} min" });
            // `ExternalSync` is cast to its integer value and turned into an input name through
            // `DigitalInput.GetNameByLoadInputId`.
            paramsGroup.Items.Add(new ValueReportItem { Name = SharedLocals.ExternalSynchronizationSignal, Value = DigitalInput.GetNameByLoadInputId((int)ExternalSync) });

            powerControllerPage.Groups.Add(paramsGroup);

            var powerLimitsGroup = new ReportGroup
            {
                Name = SharedLocals.PowerLimits,
            };

            foreach (var p in PowerLimits)
                powerLimitsGroup.Items.Add(new ValueReportItem { Name = p.Name, Value = (p.Value == 0 ? SharedLocals.NotUsed : $"{p.Value} kW") });

            powerControllerPage.Groups.Add(powerLimitsGroup);

            foreach (var item in DaySchedules)
            {
                // `active` stays true until a slot that is not active has been shown. The inactive
                // slot itself is printed in full, and every later slot shows "Not used" with no
                // limit association. With slots A active, B inactive and C, both A and B are shown
                // in full and C shows "Not used".
                var active = true;

                var scheduelGroup = new ReportGroup
                {
                    Name = $"{ item.Day } {SharedLocals.CalendarScheduling}",
                };

                foreach (var timeSlot in item.TimeSlots)
                {
                    // The slot maximum is printed as a whole hour, so a `Max` of 14 appears as
                    // "14:00".
                    scheduelGroup.Items.Add(new ValueReportItem { Name = timeSlot.DisplayName + " " + SharedLocals.MaxLimit, Value = active ? $"{timeSlot.Max}:00" : SharedLocals.NotUsed });

                    if (active)
                        scheduelGroup.Items.Add(new ValueReportItem { Name = SharedLocals.PowerLimitAssociatedTo + " " + timeSlot.DisplayName, Value = timeSlot.PowerLimitName });

                    if (!timeSlot.IsActive)
                        active = false;
                }

                powerControllerPage.Groups.Add(scheduelGroup);
            }

            return powerControllerPage;
        }
        #endregion

        /// <summary>
        /// Reads the controller from the device: general parameters without nested objects, then
        /// power limits, time slots for each day, loads and signalling modules. Each object is read
        /// with `forceRead`.
        /// </summary>
        public override void Read(IProgress<ProgressInfo> progress)
        {
            // One step each for general parameters and power limits, plus one per day, load and
            // module. With 7 days, 10 loads and 3 modules the total is 22: the first report is 4
            // and the last is 100.
            int total = 2 + DaySchedules.Count + Loads.Count + _emax2d.SignalingModules.Count();
            int step = 0;

            progress.Report(new ProgressInfo
            {
                Caption = Log.Information($"{SharedLocals.Reading + " " + SharedLocals.GeneralParameters}", LogSender.PowerController),
                Description = string.Empty,
                Progress = ++step * 100 / total
            });
            // `ReadNestedObjects = false` limits this read to the controller's own properties.
            // Limits, schedules, loads and modules are read separately below.
            ReadProperties(new ReadOptions { CheckValidityBeforeRead = false, ReadIfValid = false, ReadNestedObjects = false });

            progress.Report(new ProgressInfo
            {
                Progress = ++step * 100 / total,
                Caption = Log.Information($"{SharedLocals.Reading + " " + SharedLocals.PowerLimits}", LogSender.PowerController),
                Description = string.Empty
            });
            foreach (var powerLimit in PowerLimits)
                powerLimit.ReadProperties(forceRead);

            foreach (DaySchedule item in DaySchedules)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ++step * 100 / total,
                    Caption = SharedLocals.Reading + " "+ SharedLocals.DaySchedules,
                    Description = Log.Information($"{SharedLocals.Reading} {item.Day}", LogSender.PowerController)
                });

                foreach (TimeSlot timeSlot in item.TimeSlots)
                    timeSlot.ReadProperties(forceRead);
            }

            foreach (Load load in Loads)
            {
                progress.Report(new ProgressInfo
                {
                    Caption = SharedLocals.Reading + " "+ SharedLocals.Loads,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Load + " " + load.Id, LogSender.PowerController),
                    Progress = ++step * 100 / total
                });
                load.ReadProperties(forceRead);
            }

            foreach (var module in signallingModules)
            {
                progress.Report(new ProgressInfo
                {
                    Caption = SharedLocals.Reading + " "+ SharedLocals.SignallingModules,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Module + " " + module.ModuleId, LogSender.None),
                    Progress = ++step * 100 / total
                });

                // The validity read comes before the properties. Unlike the report path, the
                // properties are then read whether or not the module is present.
                module.ReadValidity();

                module.ReadProperties(forceRead);
            }
        }

        /// <summary>
        /// Sends the whole configuration to the device. The first failed write throws
        /// `InvalidOperationException` with a logged message, and the steps after it are not
        /// attempted. The log is always stopped and saved afterwards.
        /// </summary>
        public override void Write(IProgress<ProgressInfo> progress)
        {
            // The device objects are brought up to date from the model before anything is sent, so
            // the later writes send these derived values.
            model2Device();

            try
            {
                // The total counts each reserved name, general parameters, power limits, two
                // passes over the days, each load and each module. With one reserved name, 7 days,
                // 10 loads and 3 modules it is 30.
                int total =  _reservedPropertyNames.Length + 1 + 1 + DaySchedules.Count + DaySchedules.Count + Loads.Count + _emax2d.SignalingModules.Count();
                int step = 0;

                startLog();

                foreach (var prop in _reservedPropertyNames)
                {
                    progress.Report(new ProgressInfo
                    {
                        Progress = ++step * 100 / total,
                        Caption = Log.Information($"{SharedLocals.Transfer + " " + SharedLocals.ReservedConfiguration}", LogSender.PowerController),
                        Description = string.Empty
                    });

                    // Each reserved property is written by name. A false return stops the transfer
                    // at once.
                    if (!reservedConfiguration.WriteProperty(prop, forceWrite))
                        throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + prop, LogSender.None));
                }

                progress.Report(new ProgressInfo
                {
                    Progress = ++step * 100 / total,
                    Caption = Log.Information($"{SharedLocals.Transfer + " " + SharedLocals.GeneralParameters}", LogSender.PowerController),
                    Description = string.Empty
                });

                // Only the controller's own properties are written here. Nested objects are
                // written in the steps that follow.
                if (!WriteProperties(new WriteOptions { CheckValidityBeforeWrite = false, WriteIfValid = false, WriteNestedObjects = false }))
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + SharedLocals.PowerController + " " + SharedLocals.GeneralParameters, LogSender.None));


                progress.Report(new ProgressInfo
                {
                    Progress = ++step * 100 / total,
                    Caption = Log.Information($"{SharedLocals.Transfer + " " + SharedLocals.PowerLimits}", LogSender.PowerController),
                    Description = string.Empty
                });

                // Non-zero power limits go out before the schedules. Limits with value 0 are
                // written only after all time slots have been sent.
                foreach (PowerLimit p in PowerLimits.Where(p => p.Value != 0))
                    if (!p.WriteProperties(forceWrite))
                        throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + p.Name, LogSender.None));


                foreach (DaySchedule item in DaySchedules)
                {
                    progress.Report(new ProgressInfo
                    {
                        Progress = ++step * 100 / total,
                        Caption = $"{SharedLocals.Transfer + " " + SharedLocals.DaySchedules}",
                        Description = Log.Information(string.Format("{0} {1}", SharedLocals.Clear, item.Day), LogSender.PowerController)
                    });

                    // The day is copied first because clearing its slots below changes the
                    // in-memory objects. `CopyFrom(copy)` then puts the real values back for the
                    // second pass.
                    DaySchedule copy = new DaySchedule(item.Day);
                    copy.CopyFrom(item);

                    // Slots are cleared from index 3 down to 0: the maximum is set to 0 and the
                    // limit to "P1". This needs at least four slots per day, or the indexing
                    // throws.
                    for (int i = 3; i >= 0; i--)
                    {
                        TimeSlot timeSlot = item.TimeSlots[i];
                        timeSlot.Max = 0;
                        timeSlot.PowerLimitName = "P1";
                        if (!timeSlot.WriteProperties(forceWrite))
                            throw new InvalidOperationException(Log.Error(string.Format("{0} {1} ({2})", SharedLocals.ErrorWhileTransfer, timeSlot.DisplayName, item.Day), LogSender.None));
                    }

                    item.CopyFrom(copy);
                }

                foreach (DaySchedule item in DaySchedules)
                {
                    progress.Report(new ProgressInfo
                    {
                        Progress = ++step * 100 / total,
                        Caption = $"{SharedLocals.Transfer + " " + SharedLocals.DaySchedules}",
                        Description = Log.Information(string.Format("{0} {1}", SharedLocals.Transfer, item.Day), LogSender.PowerController)
                    });

                    foreach (TimeSlot timeSlot in item.TimeSlots)
                        if (!timeSlot.WriteProperties(forceWrite))
                            throw new InvalidOperationException(Log.Error(string.Format("{0} {1} ({2})", SharedLocals.ErrorWhileTransfer, timeSlot.DisplayName, item.Day), LogSender.None));
                }

                foreach (PowerLimit p in PowerLimits.Where(p => p.Value == 0))
                    if (!p.WriteProperties(forceWrite))
                        throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + p.Name, LogSender.None));


                // A configured load sends all its properties. An unconfigured load sends only its
                // `Configured` property, so the device drops it without writing its other
                // settings.
                foreach (Load load in Loads)
                {

                    progress.Report(new ProgressInfo
                    {
                        Progress = ++step * 100 / total,
                        Caption = $"{SharedLocals.Transfer + " " + SharedLocals.Loads}...",
                        Description = Log.Information($"{SharedLocals.Transfer + " " + SharedLocals.Load + " " + load.Id}", LogSender.PowerController)
                    });

                    if ((load.Configured && !load.WriteProperties(forceWrite)) || (!load.Configured && !load.WriteProperty("Configured", forceWrite)))
                        throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + load.Id, LogSender.None));
                }

                // Modules are written last, after `model2Device` has set their inputs and outputs.
                foreach (SignallingModule module in _emax2d.SignalingModules)
                {
                    progress.Report(new ProgressInfo
                    {
                        Progress = ++step * 100 / total,
                        Caption = $"{SharedLocals.Transfer + " " + SharedLocals.SignallingModules}...",
                        Description = Log.Information($"{SharedLocals.Transfer + " " + SharedLocals.Module + " " + module.ModuleId}", LogSender.PowerController)
                    });

                    if (!module.WriteProperties(forceWrite))
                        throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + module.ModuleId, LogSender.None));
                }

            }
            finally
            {
                stopLog();

                // The log file name holds the local time as `yyyyMMddHHmmss`, so each transfer
                // writes a new file unless two finish in the same second.
                saveLog($"PowerControllerTransfer{DateTime.Now:yyyyMMddHHmmss}.log");
            }
        }

        /// <summary>
        /// Refreshes device data first, then builds the pages. The page order follows the `Add`
        /// calls: device information, unit configuration, modules, power controller, and then the
        /// loads page.
        /// </summary>
        public override async Task<ReportPageCollection> GetReportPages(IProgress<ProgressInfo> progress)
        {
            var pages = new ReportPageCollection();

            // Reads the information
            await readReportInfo(progress).ConfigureAwait(false);

            // Builds the report 
            pages.Add(buildDeviceInfoPage());
            pages.Add(buildUnitConfigurationPage());
            pages.Add(buildModulesPage());
            pages.Add(buildPowerControllerPage());
            // `AddRange` is used because `buildLoadPages` returns a collection, though that
            // collection holds one page.
            pages.AddRange(buildLoadPages(Loads));

            return pages;
        }
    }
}
