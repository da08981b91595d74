/*
 * Checks whether a device's firmware and its installed modules are compatible with one another,
 * using rules loaded from a JSON compatibility matrix stored per slave id. The constructor fixes
 * the device software version as text. GetPreconditions optionally refreshes versions from the
 * device, then loads the matrix into _compatibilityRules. It keeps only the matrix entries whose
 * selector matches the device, and turns their rules into a PreconditionCollection for the
 * mainboard, device variables and, on Emax2, modules. The helpers compare Version values against
 * VersionRange objects, trimming to major.minor when a range has only two parts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Helpers.Functions;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using Newtonsoft.Json.Linq;
using EkipConnect.Services.Telemetering;
using EkipConnect.Models.TruOne;
using Common;

namespace EkipConnect.Models.Versioning
{
    /// <summary>
    /// Built for one device, whose version text is captured once in the constructor.
    /// GetPreconditions reloads the matrix on every call and replaces _compatibilityRules when a
    /// file is found.
    /// </summary>
    public class DeviceVersionManager : VersionManager
    {
        /// <summary>
        /// These strings are matched against Rule.Type to split the flattened rule list into
        /// module, mainboard and variable rules before casting each group to its subclass.
        /// </summary>
        private const string ruleModuleType = "module";
        private const string ruleMainboardType = "mainboard";
        private const string ruleVariablesType = "variable";

        /// <summary>
        /// Device whose versions, modules and Modbus variables are checked; every rule is evaluated
        /// against this instance.
        /// </summary>
        private readonly Device _device;

        /// <summary>
        /// Dot-joined "major.minor" text built in the constructor; for example, version 3 and
        /// subversion 2 give "3.2". Outside the constructor it is reassigned only in readVersions,
        /// when the device has no Information.
        /// </summary>
        private string _softwareVersion;
        /// <summary>
        /// Null until a matrix file has been parsed. Each entry pairs a DeviceSelector with the
        /// rules that apply when that selector matches.
        /// </summary>
        private List<DeviceInfo> _compatibilityRules;
        /// <summary>
        /// Parsed again from _softwareVersion on every access; "0.0" gives major 0, minor 0 and
        /// Build -1. Build -1 is what InRange and CheckVersion test for.
        /// </summary>
        private Version version => new Version(_softwareVersion ?? string.Empty);

        public DeviceVersionManager(Device device)
        {
            // The device is dereferenced for logging before being stored, so a null argument fails
            // here.
            using var tracer = TraceManager.GetCodeSection(this, new {device = device.GetLogString()});
            _device = device;
            // Checked in order Emax2, TruOneBase, EkipEHub. A device that is none of these, or has
            // no Information, gets "0.0".
            if (_device.Information != null && _device is Emax2 emax2Device)
            {
                // Properties are read from the device first so that the Information values used in
                // the string below are current.
                _device.Information.ReadProperty("MainboardSoftwareVersion");
                _device.Information.ReadProperty("MainboardSoftwareSubversion");
                _softwareVersion =
                    $"{emax2Device.Information.MainboardSoftwareVersion}.{emax2Device.Information.MainboardSoftwareSubversion}";
            }
            else if (_device.Information != null && _device is TruOneBase truonDevice)
            {
                // TruOne devices take their version from the controller version and subversion
                // rather than a mainboard.
                _device.Information.ReadProperty("ControllerSoftwareVersion");
                _device.Information.ReadProperty("ControllerSoftwareSubversion");
                _softwareVersion =
                    $"{truonDevice.Information.ControllerSoftwareVersion}.{truonDevice.Information.ControllerSoftwareSubversion}";
            }
            else if (_device.Information != null && device is EkipEHub)
            {

                // An EkipEHub reports a single version string, used as is, with "0.0" when it is
                // null.
                _device.Information.ReadProperty("SoftwareVersion");
                _softwareVersion = ((EkipEHub)device).Information?.SoftwareVersion ?? "0.0";
            }
            else
            {
                // The default Version prints as "0.0", the same text the EkipEHub fallback uses.
                _softwareVersion = new Version().ToString();
            }
        }

        /// <summary>
        /// Parses the per-slave JSON matrix into DeviceInfo entries and stores them in
        /// _compatibilityRules. If the file is missing or its root is not an array, the field keeps
        /// its previous value. Any exception is tracked and rethrown wrapped with a localized
        /// message.
        /// </summary>
        internal async Task initCompatibilityMatrix(Device mainDevice)
        {
            // The trace arguments call GetLogString on mainDevice before the null check below is
            // reached.
            using var sec = TraceManager.GetCodeSection(this, new { mainDevice = mainDevice.GetLogString() });

            try
            {
                if (mainDevice != null && mainDevice is Device mdevice)
                {
                    // The file name uses the main device's slave id, for example
                    // "5_FirmwareCompatibility.json" inside PathHelper.DiagnosticPath.
                    string compatibilityMatrixPath =
                        Path.Combine(PathHelper.DiagnosticPath, $"{mdevice.SlaveId}_FirmwareCompatibility.json");
                    sec.Debug(new { compatibilityMatrixPath });
                    if (File.Exists(compatibilityMatrixPath))
                    {
                        var json = File.ReadAllText(compatibilityMatrixPath);
                        sec.Debug($"File.ReadAllText({compatibilityMatrixPath}); returned {json?.Length} bytes");

                        // Deserialization runs on the thread pool. A root that is not a JSON array
                        // becomes null through the "as" cast.
                        var tokenizedRules = await Task.Run(() => SerializationHelper.DeserializeJsonObject(json) as JArray).ConfigureAwait(false);

                        if (tokenizedRules == null)
                        {
                            return;
                        }

                        // Each array element is expected to be an object with a "device" selector
                        // and a "rules" array. Elements that are not objects are skipped by
                        // Children<JObject>.
                        var deviceInfoList = tokenizedRules.Children<JObject>().Select(dr =>
                        {
                            var deviceInfo = new DeviceInfo();

                            var device = dr.SelectToken("device");
                            // Converting to a new JArray gives a standalone array, so the later
                            // Children call works on its own copy of the tokens.
                            var rules = dr.SelectToken("rules") != null ? JArray.FromObject(dr.SelectToken("rules")) : null;

                            var version = device.SelectToken("version");
                            var dates = device.SelectToken("date");
                            var variables = device.SelectToken("variables") != null ? JArray.FromObject(device.SelectToken("variables")) : null;
                            // A selector with no "date" gets CompatibleDates null. A "date" with
                            // only one bound falls back to DateTime.MinValue or MaxValue for the
                            // missing side.
                            var deviceVersion = new DeviceSelector
                            {
                                Id = device?["id"]?.Value<string>(),
                                SlaveId = device?["slaveID"]?.Value<string>(),
                                CompatibleDates = dates != null
                                    ? new DateRange
                                    {
                                        Minimum = dates?["from"]?.Value<DateTime>() ?? DateTime.MinValue,
                                        Maximum = dates?["to"]?.Value<DateTime>() ?? DateTime.MaxValue
                                    }
                                    : null,
                                CompatibleVersions = version != null
                                    ? new VersionRange
                                    {
                                        Minimum = (version?["from"] as JValue) != null
                                            ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0#########}",
                                                (version?["from"] as JValue)?.Value))
                                            : new Version(),
                                        Maximum = (version?["to"] as JValue) != null
                                            ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0#########}",
                                                (version?["to"] as JValue)?.Value))
                                            : new Version(int.MaxValue, int.MaxValue)
                                    }
                                    : new VersionRange
                                    {
                                        Minimum = new Version(),
                                        Maximum = new Version(int.MaxValue, int.MaxValue)
                                    },
                                Variables = variables?.Children<JObject>().Select(v =>
                                    new VariableRange
                                    {
                                        Type = v?["type"].Value<string>(),
                                        VariableId = v?["variableId"].Value<string>(),
                                        CompatibleVersions = v.SelectToken("version") != null
                                            ? new VersionRange
                                            {
                                                Minimum = (v.SelectToken("version")?["from"] as JValue) != null
                                                    ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0#########}",
                                                        (v.SelectToken("version")?["from"] as JValue)?.Value))
                                                    : new Version(),
                                                Maximum = (v.SelectToken("version")?["to"] as JValue) != null
                                                    ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0#########}",
                                                        (v.SelectToken("version")?["to"] as JValue)?.Value))
                                                    : new Version(int.MaxValue, int.MaxValue)
                                            }
                                            : new VersionRange
                                            {
                                                Minimum = new Version(),
                                                Maximum = new Version(int.MaxValue, int.MaxValue)
                                            }
                                    }).ToList()
                            };
                            // Each rule object is turned into a typed rule by RuleFactory;
                            // GetPreconditions later filters them by their Type string.
                            var baseRules = rules.Children<JObject>().Select(r => RuleFactory.CreateRule(r)).ToList();

                            deviceInfo.DeviceSelector = deviceVersion;
                            deviceInfo.Rules = baseRules;
                            return deviceInfo;
                        }).ToList();

                        // Assigned only after the whole list has been built, so a parsing
                        // exception leaves the earlier value in place.
                        _compatibilityRules = deviceInfoList;

                        sec.Debug(new { compatibilityRules = _compatibilityRules.GetLogString() });

                    }
                }
            }
            catch (Exception ex)
            {
                // Telemetry records the original exception. The rethrown one prefixes the
                // localized matrix error text and keeps the original as InnerException.
                Telemetry.TrackException(ex, ex.Message);
                throw new Exception($"{DiagnosticLocals.ErrorReadingCompMatrix}{Environment.NewLine}{ex.Message}", ex);
            }
        }

        /// <summary>
        /// Builds one precondition per check; each VerifiedIf and display delegate is stored for
        /// later evaluation. If no rules match the device, a single always-failing "Unknown"
        /// precondition is returned. If no matrix is loaded, the collection comes back empty after
        /// logging. Mainboard compatibility decides whether any variable or module checks are added
        /// at all.
        /// </summary>
        public override PreconditionCollection GetPreconditions(Device mainDevice, bool shouldReadVersions)
        {
            using var sec = TraceManager.GetCodeSection(this, new {mainDevice = mainDevice.GetLogString()});

            if (shouldReadVersions)
            {
                // Refreshing first means the module presence and module versions used below come
                // from the device rather than earlier reads.
                readVersions();
            }

            var preconditions = new PreconditionCollection();

            try
            {
                // Blocks until the matrix is loaded. Wait wraps any failure, including the wrapped
                // exception from initCompatibilityMatrix, in an AggregateException, which the
                // catch below logs and rethrows.
                Task.Run(async () => await initCompatibilityMatrix(mainDevice).ConfigureAwait(false)).Wait();

                if (_compatibilityRules != null && _compatibilityRules.Any())
                {
                    // Only entries whose selector accepts the current version and variable values
                    // contribute. Their rule lists are flattened into one list, so rules from
                    // several matching entries are mixed together.
                    var rules = _compatibilityRules.FindAll(ds => ValidateDeviceSelector(ds.DeviceSelector))
                        .SelectMany(r => r.Rules)?.ToList();
                    sec.Debug(new { rules = rules.GetLogString() });
                    if (rules.Any())
                    {
                        #region Validate Mainboard

                        sec.Debug(DiagnosticLocals.ValidateMainboardRules);

                        // Cast throws InvalidCastException if a rule typed "mainboard" is not a
                        // MainboardRule.
                        var mainboardRules = rules?.Where(r => r.Type == ruleMainboardType)?.Cast<MainboardRule>()
                            .ToList();
                        var mainboardVersionRanges =
                            mainboardRules!.Select(d => d.CompatibleVersions).Select(v => v.ToStringShort() ?? "");
                        // Verified when at least one rule marked IsCompatible has a range that
                        // contains the device version. Rules with IsCompatible false are ignored
                        // for the mainboard.
                        preconditions.Add(new Precondition("Mainboard", true)
                            .VerifiedIf(() => mainboardRules!.Where(r => r.IsCompatible)
                                .Any(r => InRange(r.CompatibleVersions, version)))
                            .IfNotVerifiedDisplay(() =>
                                string.Format(DiagnosticLocals.MainboardNotCompMessage,
                                    _device.FamilyName, version.ToVersionString(),
                                    Environment.NewLine,
                                    string.Join(", ", mainboardVersionRanges)))
                            .IfVerifiedDisplay(() => string.Format(DiagnosticLocals.MainboardCompMessage,
                                _device.FamilyName, version.ToVersionString())));
                        // The same mainboard test is evaluated here, once, to decide whether any
                        // further checks are added. On failure, only the mainboard precondition is
                        // returned.
                        if (mainboardRules!.Where(r => r.IsCompatible).Any(r => InRange(r.CompatibleVersions, version)))
                        {
                            #endregion

                            #region Validate device variables

                            // Each variables rule gets its own precondition. It passes only when
                            // every listed variable found on the device has a value inside the
                            // rule's ranges.
                            sec.Debug(DiagnosticLocals.ValidateVariablesRules);

                            rules?.Where(r => r.Type == ruleVariablesType)?.Cast<VariablesRule>().ToList()
                                .ForEach(varsRule =>
                                {
                                    preconditions.Add(new Precondition("Variables", true)
                                        .VerifiedIf(() => CheckVariables(varsRule.Variables))
                                        .IfNotVerifiedDisplay(() =>
                                            string.Format(DiagnosticLocals.VariableNotCompMessage,
                                                varsRule.Display, version.ToVersionString(), Environment.NewLine,
                                                varsRule.Condition))
                                        .IfVerifiedDisplay(() => string.Format(DiagnosticLocals.VariableCompMessage,
                                            varsRule.Display, version.ToVersionString())));
                                });

                            #endregion

                            #region Validate device modules

                            // Module checks apply only to Emax2 devices; other families stop after
                            // the variable checks.
                            if (_device is Emax2)
                            {
                                if ((_device as Emax2)?.Modules != null)
                                {
                                    sec.Debug(DiagnosticLocals.ValidateModuleRules);

                                    // Only modules reporting Present are considered. With
                                    // shouldReadVersions false, presence comes from earlier reads.
                                    var modules = ((_device as Emax2)?.Modules)
                                        ?.Where(m => m.Present)?.ToList();
                                    var moduleRules = rules?.Where(r => r.Type == ruleModuleType)?.Cast<ModuleRule>()
                                        .ToList();

                                    sec.Debug(new { modules = modules.GetLogString() });
                                    sec.Debug(new { moduleRules = moduleRules.GetLogString() });

                                    #region Missing required modules

                                    // Modules that are require to the device
                                    var missingRequiredRules = moduleRules?.Where(r => r.IsRequired)
                                        .GroupJoin(modules, mRule => mRule.ModuleId, m => m.ModuleId,
                                            (mRule, gModules) => new { mRule, gModules })
                                        .SelectMany(a => a.gModules.DefaultIfEmpty(), (a, mRight) => new { a, mRight })
                                        .Where(a => a.mRight == null)
                                        .Select(a => a.a.mRule)
                                        .ToList();
                                    // Each required rule without a present module of the same
                                    // ModuleId produces a precondition that names the rule and its
                                    // ranges in the failure message.
                                    sec.Debug(new { missingRequiredRules = missingRequiredRules.GetLogString() });
                                    missingRequiredRules
                                        .ForEach(rule =>
                                        {
                                            preconditions.Add(new Precondition("Module", true)
                                                .SetModuleId(rule.ModuleId)
                                                .VerifiedIf(() =>
                                                {
                                                    // The check runs against the captured
                                                    // present-modules list, so it stays false unless
                                                    // that list is changed before evaluation.
                                                    return modules!.Any(m => m.ModuleId == rule.ModuleId);
                                                })
                                                .IfNotVerifiedDisplay(() => string.Format(
                                                    DiagnosticLocals.RuleNotCompMessage,
                                                    rule.Display, rule.CompatibleVersions))
                                                .IfVerifiedDisplay(() => string.Format(
                                                    DiagnosticLocals.RuleCompMessage,
                                                    rule.CompatibleVersions, rule.Display)));
                                        });

                                    #endregion

                                    #region Incompatible modules

                                    // Present modules that are not include in compatibility rules
                                    var incompatibleModules = modules?.Where(m =>
                                            moduleRules!.Select(r => r.ModuleId)
                                                .ToList().Contains(m.ModuleId))
                                        .Where(m => !isCompatibleModule(m, moduleRules))
                                        .ToList();
                                    // Modules listed here have at least one rule but failed
                                    // isCompatibleModule; modules with no rule at all are never
                                    // reported.
                                    sec.Debug(new { incompatibleModules = incompatibleModules.GetLogString() });
                                    incompatibleModules
                                        .ForEach(module =>
                                        {
                                            // Collects every range text for this module id to show
                                            // the user which versions would be accepted.
                                            var modulesVersionRanges = moduleRules?.Where(r => r.ModuleId == module.ModuleId)
                                                .Select(d => d.CompatibleVersions).Select(v => v.ToStringShort() ?? "");
                                            // Module.SoftwareVersion must be parseable here. A
                                            // null or empty value falls back to 0.0, as in
                                            // isCompatibleModule.
                                            var moduleVersion = (!string.IsNullOrEmpty(module.SoftwareVersion) ? new Version(module.SoftwareVersion) : new Version())
                                                .ToVersionString();
                                            // A module version equal to "0.0" is treated as unread
                                            // and gets the "version not found" message instead of
                                            // the incompatibility message.
                                            if (!moduleVersion.Equals(new Version().ToVersionString()))
                                            {
                                                // VerifiedIf is fixed to false because compatibility
                                                // was already decided when building the list.
                                                preconditions.Add(new Precondition("Module", true)
                                                    .SetModuleId(module.ModuleId)
                                                    .VerifiedIf(() => false)
                                                    .IfNotVerifiedDisplay(() =>
                                                        string.Format(DiagnosticLocals.ModuleNotCompMessage,
                                                            module.Name,
                                                            moduleVersion, version.ToVersionString(),
                                                            Environment.NewLine, string.Join(", ", modulesVersionRanges))));
                                            }
                                            else
                                            {
                                                preconditions.Add(new Precondition("Module", true)
                                                    .SetModuleId(module.ModuleId)
                                                    .VerifiedIf(() => false)
                                                    .IfNotVerifiedDisplay(() =>
                                                    string.Format(DiagnosticLocals.ModuleVersionNotFound,
                                                        module.Name, Environment.NewLine)));
                                            }
                                        });

                                    #endregion

                                    #region Compatible modules

                                    // The remaining present modules: those that have at least one
                                    // rule, are not flagged incompatible, and are not the subject
                                    // of a missing-required rule.
                                    var filteredModules = modules?.Where(m => !missingRequiredRules.Any(mm =>
                                            mm.ModuleId == m.ModuleId) && !incompatibleModules.Contains(m) &&
                                                                              moduleRules!.Select(r => r.ModuleId)
                                                                                  .ToList().Contains(m.ModuleId))
                                        .ToList();
                                    filteredModules
                                        .ForEach(module =>
                                        {
                                            // Unlike the earlier branch, this parses
                                            // SoftwareVersion without an empty-string fallback.
                                            var moduleVersion = new Version(module.SoftwareVersion)
                                                .ToVersionString();
                                            // Compatibility is rechecked when the precondition is
                                            // evaluated. Only a verified message is supplied.
                                            preconditions.Add(new Precondition("Module", true)
                                                .SetModuleId(module.ModuleId)
                                                .VerifiedIf(() => isCompatibleModule(module, moduleRules))
                                                .IfVerifiedDisplay(() => string.Format(DiagnosticLocals.ModuleCompMessage,
                                                    module.Name,
                                                    moduleVersion)));
                                        });

                                    #endregion
                                }
                            }

                            #endregion
                        }
                    }
                    else
                    {
                        // Reached when a matrix exists but no selector matches, for example when
                        // the device version lies outside every selector range. The device is then
                        // reported as unsupported.
                        preconditions.Add(new Precondition("Unknown", true)
                            .VerifiedIf(() => false)
                            .IfNotVerifiedDisplay(() => string.Format(DiagnosticLocals.DeviceNotSupported,
                                _device.Name, _device.SlaveId, version.ToVersionString(), Environment.NewLine)));
                    }
                }
                else
                {
                    // A missing, non-array or empty matrix leads here. No preconditions are added,
                    // so the caller receives an empty collection.
                    Log.Information(string.Format(DiagnosticLocals.CompMatrixNotFoundSlaveId,
                        _device.SlaveId), LogSender.Diagnostic);
                    Telemetry.TrackEvent($"The compatibility matrix was not found (Slave Id {_device.SlaveId})");
                }
            }
            catch (Exception ex)
            {
                sec.Exception(ex);
                throw;
            }

            sec.Result = preconditions.GetLogString();

            return preconditions;
        }

        #region Helpers

        /// <summary>
        /// True only when the module's rules include an IsCompatible rule whose range contains the
        /// module version, and no rule with IsCompatible false contains it. For example, 1.3 inside
        /// an allowed range and outside every denied range passes. A module with no rules is logged
        /// and treated as incompatible.
        /// </summary>
        private bool isCompatibleModule(Module module, List<ModuleRule> rules)
        {
            using var sec = TraceManager.GetCodeSection(this, new {module = module.GetLogString(), rules = rules.GetLogString()});
            var res = false;
            // A missing version compares as 0.0.
            var moduleVersion = !string.IsNullOrEmpty(module.SoftwareVersion) ? new Version(module.SoftwareVersion) : new Version();
            var rulesByModule = rules?.Where(r => r.ModuleId == module.ModuleId)?.ToList();
            if (rulesByModule.Any())
            {
                res = rulesByModule.Where(r => r.IsCompatible)
                         .Any(r => InRange(r.CompatibleVersions, moduleVersion)) &&
                     rulesByModule.Where(r => !r.IsCompatible)
                         .All(r => !InRange(r.CompatibleVersions, moduleVersion));
            }
            else
            {
                Log.Information(string.Format(DiagnosticLocals.NoRuleForModule, module.Name,
                    module.ModuleId), LogSender.Diagnostic);
            }

            return res;
        }

        /// <summary>
        /// When both bounds are two-part versions (Build -1), the tested version is cut to
        /// major.minor first, so 2.1.5 is checked as 2.1. Otherwise the full version is compared by
        /// the range's ContainsValue.
        /// </summary>
        private bool InRange(VersionRange versionRange, Version version)
        {
            if (versionRange?.Minimum?.Build == -1 && versionRange?.Maximum?.Build == -1)
            {
                return versionRange.ContainsValue(new Version(version.Major, version.Minor));
            }

            return versionRange!.ContainsValue(version);
        }

        /// <summary>
        /// A selector matches only when the device version is inside its range and its variable
        /// conditions hold. CompatibleDates, Id and SlaveId are not consulted here.
        /// </summary>
        private bool ValidateDeviceSelector(DeviceSelector deviceSelector)
        {
            using var sec = TraceManager.GetCodeSection(this, new { deviceSelector = deviceSelector.GetLogString() });
            var versionCondition = CheckVersion(deviceSelector.CompatibleVersions);
            // Check for variables selectors.
            var variableCondition = CheckVariables(deviceSelector?.Variables);

            var res = versionCondition && variableCondition;
            sec.Result = res;
            return res;
        }

        /// <summary>
        /// Walks pages, then variable groups, then variables of the Modbus map, and keeps those
        /// whose Id is in the selector list. It then reads their valid map items from the device,
        /// so Display holds fresh values. It returns null when the list is null or empty.
        /// </summary>
        private List<Variable> FindModbusMapVariables(ModbusMap modbusMap, List<string> variablesSelectorsList)
        {
            List<Variable> res = null;
            if (variablesSelectorsList?.Count > 0)
            {
                res = (modbusMap?.Pages
                    ?.SelectMany(vg => vg.VariableGroups)
                    ?.SelectMany(x => x.Variables)
                    ?.Where(x => variablesSelectorsList.Contains(x.Id))
                    )?.ToList();

                modbusMap.Read(res!.Where(x => x.Valid)?.Select(x => x.MapItem));
            }

            return res;
        }

        /// <summary>
        /// An empty or null variable list counts as compatible, as does finding none of the listed
        /// ids on the device. Otherwise every found variable must parse as a Version inside its
        /// range; listed ids missing from the map are not counted against the result.
        /// </summary>
        private bool CheckVariables(List<VariableRange> variables)
        {
            using var sec = TraceManager.GetCodeSection(this, new { variables = variables.GetLogString() });
            var res = true;
            if (variables?.Count > 0)
            {
                // The ids are passed as a list, and the returned variables have been read from the
                // device by FindModbusMapVariables.
                var deviceVariables = FindModbusMapVariables(_device.ModbusMap, variables?.Select(v => v.VariableId)
                    .ToList());
                if (deviceVariables?.Count > 0)
                {
                    var compatibleVariables = deviceVariables?
                     .Where(v =>
                     {
                         // Matches the found Modbus variable back to its range by id. When an id
                         // is listed twice, the first entry wins.
                         var variable = variables?.Where(d => d.VariableId == v.Id).FirstOrDefault();

                         // Variables typed "Version" are cast to VersionVariable to use its
                         // Display. Both branches lowercase and trim the text before parsing it as
                         // a Version.
                         if (variable.Type == "Version")
                         {
                             return InRange(variable.CompatibleVersions,
                                 new Version((((VersionVariable)v).Display).ToLower().Trim()));
                         }

                         return InRange(variable.CompatibleVersions,
                             new Version(v.Display?.ToString().ToLower().Trim()));
                     })?.ToList();
                    // Compares counts, so the result is true only when no found variable was
                    // filtered out.
                    res = deviceVariables?.Count == compatibleVariables?.Count;
                }
            }

            sec.Result = res;
            return res;
        }

        /// <summary>
        /// Same major.minor trimming rule as InRange, but always against the device version. A null
        /// range returns false, so a selector without usable version data never matches.
        /// </summary>
        private bool CheckVersion(VersionRange compatibleVersions)
        {
            using var sec = TraceManager.GetCodeSection(this, new { compatibleVersions = compatibleVersions.GetLogString() });
            var res = false;

            if (compatibleVersions != null)
            {
                // Major and minor text version
                if (compatibleVersions?.Minimum.Build == -1 && compatibleVersions.Maximum.Build == -1)
                {
                    res = compatibleVersions.ContainsValue(new Version(version.Major, version.Minor));
                }
                else if (compatibleVersions != null)
                {
                    // Reached when at least one bound has a build part; the full device version is
                    // compared.
                    res = compatibleVersions.ContainsValue(version);
                }
            }

            sec.Result = res;
            return res;
        }

        /// <summary>
        /// Re-reads version properties from the device. On Emax2 it also reads every module's
        /// presence, and the software version of each present module, logging each value.
        /// </summary>
        private void readVersions()
        {
            using var tracer = TraceManager.GetCodeSection(this);
            if (_device.Information != null && _device is Emax2 emax2Device)
            {
                _device.Information.ReadProperty("MainboardSoftwareVersion");
                Log.Debug(string.Format(DiagnosticLocals.ReadMainboardSwV,
                    emax2Device.Information.MainboardSoftwareVersion), LogSender.Diagnostic);

                _device.Information.ReadProperty("MainboardSoftwareSubversion");
                Log.Debug(string.Format(DiagnosticLocals.ReadMainboardSwSubV,
                    emax2Device.Information.MainboardSoftwareSubversion), LogSender.Diagnostic);

                // Presence must be read before the version, since only present modules have their
                // SoftwareVersion read.
                foreach (var module in emax2Device.Modules)
                {
                    module.ReadPresent();
                    Log.Debug(string.Format(DiagnosticLocals.ReadModulePresence, module.Name,
                        module.Present
                            ? SharedLocals.Present
                            : SharedLocals.NotPresent), LogSender.Diagnostic);
                    if (module.Present)
                    {
                        module.ReadProperty("SoftwareVersion");
                        Log.Debug(string.Format(DiagnosticLocals.ReadModuleV, module.Name,
                            module.SoftwareVersion), LogSender.Diagnostic);
                    }
                }
            }
            else if (_device.Information != null && _device is TruOneBase)
            {
                // TruOne devices refresh only the controller version pair; no values are logged
                // here.
                _device.Information.ReadProperty("ControllerSoftwareVersion");
                _device.Information.ReadProperty("ControllerSoftwareSubversion");
            }
            else if (_device.Information != null)
            {
                // Every device that is not an Emax2 or TruOne but has Information is cast to EkipEHub here,
                // so other device types reaching this branch throw InvalidCastException.
                _device.Information.ReadProperty("SoftwareVersion");
                Log.Debug(string.Format(DiagnosticLocals.ReadEHubV, ((EkipEHub)_device).Information.SoftwareVersion), LogSender.Diagnostic);
            }
            else
            {
                // Without Information, the version used by all checks is reset to "0.0".
                _softwareVersion = new Version().ToString();
            }
        }
        #endregion
    }
}
