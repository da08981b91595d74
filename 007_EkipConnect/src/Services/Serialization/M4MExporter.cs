/*
 * Exports an M4M meter's configuration to a file. Export first has the device work out which
 * selected Modbus map pages are valid, then reads the rules and values of each valid page on
 * thread-pool tasks. It then reads the meter's alarm, complex alarm, tariff, demand, load-profile
 * and energy collections and turns each into a page of variable groups, which it appends to the
 * map. Finally the serializer writes the device, appended pages included, to the file. A shared
 * step counter spreads progress over the pages plus six collection steps, and the private export
 * methods rely on Export having set that counter and the progress sink first.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Services.Logging;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// Per-run state lives in the fields below, and each Export call sets all of them again before
    /// the private steps use them.
    /// </summary>
    public class M4MExporter : Exporter
    {
        /// <summary>
        /// Progress sink of the current Export call, used by every private export step.
        /// </summary>
        private IProgress<ExportProgress> _progress;
        /// <summary>
        /// Steps finished so far in the current run; each page and each collection step increments
        /// it before reporting.
        /// </summary>
        private int _ctr;
        private int _percent;
        /// <summary>
        /// Total steps for the run: valid pages plus six, one per collection export method, whether
        /// or not its capability is enabled.
        /// </summary>
        private int _numberOfSteps;
        /// <summary>
        /// Built from the device after the page loop; decides which optional collections get
        /// exported.
        /// </summary>
        private CapabilityManager _capabilityManager;
        /// <summary>
        /// Returns false when any page's variables failed to read, but still finishes the export
        /// and writes the file. Cancellation surfaces as OperationCanceledException from the token
        /// checks, which happen only up to the end of the page loop, so once the collection steps
        /// begin the run goes to completion.
        /// </summary>
        public override async Task<bool> Export(Device device, string filename, ExportOptions options, IProgress<ExportProgress> progress, CancellationToken token)
        {
            bool res = true;
            // Kept in a field so the private export steps report through the same sink.
            _progress = progress;
            // The collection pages an earlier export or import appended are dropped first: they have
            // no registers to read, and the steps below build them again from the meter's values.
            device.ModbusMap.Pages.RemoveAll(x => M4MImporter.SpecialPages.Contains(x.Id));
            // Deferred query: it is evaluated against the current page list each time it is
            // enumerated, here by ReadPageValidities and again through validPages.
            var exportPages = device.ModbusMap.Pages.Where(x => options.Exportable(x));
           
            _progress.Report(new ExportProgress()
            {
                Progress = 0,
                Text = Log.Information(ImportExportLocals.ReadingPageValidities, LogSender.ImportExport)

            });
            // Validity is read on a thread-pool task. ConfigureAwait(false) means the code after
            // this await, including the later collection reads and the serialization, may continue
            // on a pool thread rather than in the caller's context.
            await Task.Run(() => device.ModbusMap.ReadPageValidities(exportPages)).ConfigureAwait(false);
            // A cancel requested while validities are being read takes effect only after that read
            // returns.
            token.ThrowIfCancellationRequested();
            // Also deferred, so Count() and the foreach each enumerate it and filter on the Valid
            // flags set just above.
            var validPages = exportPages.Where(x => x.Valid); ;
            _ctr = 0;
            _percent = 0;
            // With 14 valid pages there are 20 steps: the first page reports 1*100/20 = 5%, the
            // last page 70%, alarms 75%, and energy 100% if every capability is enabled.
            _numberOfSteps = validPages.Count() + 6; // # of pages + fixed # of steps
            foreach (var page in validPages)
            {
                // Integer division truncates: with 3 valid pages (9 steps), the first page reports
                // 100/9 = 11%.
                _percent = ++_ctr * 100 / _numberOfSteps;
                _progress.Report(new ExportProgress()
                {
                    Progress = _percent,
                    Text = Log.Information(string.Format("{0} {1}", ImportExportLocals.ExportingPage, page.Name), LogSender.ImportExport)
                });
                // A page's rules are read before its values; the result of the rules read is not
                // checked.
                await Task.Run(() => page.ReadVariableRules()).ConfigureAwait(false);
                if (!await Task.Run(() => page.ReadVariables()).ConfigureAwait(false))
                {
                    _progress.Report(new ExportProgress()
                    {
                        Progress = _percent,
                        Text = Log.Information(string.Format("{0} {1}.", ImportExportLocals.ExceptionsWhileReading, page.Name), LogSender.ImportExport)
                    });
                    // One failing page marks the whole export as partial, but the loop goes on to
                    // the remaining pages.
                    res = false;
                }
                token.ThrowIfCancellationRequested();
            }
            // Everything from here on treats the device as an M4MBase and reads its collections
            // through that type.
            M4MBase m4m = device as M4MBase;
            _capabilityManager = new CapabilityManager(m4m);
            // Alarms are always exported; the remaining collections are exported only when the
            // capability manager allows them.
            exportAlarms(m4m);
            if (_capabilityManager.AllowComplexAlarms)
            {
                exportComplexAlarms(m4m);
            }
            if (_capabilityManager.AllowTariffs)
            {
                exportTariffSchedule(m4m);
            }
            if (_capabilityManager.AllowDemand)
            {
                exportDemandConfiguration(m4m);
            }
            if (_capabilityManager.AllowLoadProfile)
            {
                exportLoadProfileConfiguration(m4m);
            }
            if (_capabilityManager.AllowEnergy)
            {
                exportEnergyConfiguration(m4m);
            }
            // Skipped capability steps never advance the counter, so progress is set to 100 here
            // rather than computed.
            _percent = 100;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(string.Format("{0} {1}", SharedLocals.SavingFile, filename), LogSender.ImportExport)
            });
            // The device is serialized with the collection pages just appended still in its Modbus
            // map; they stay there after the export until the next run removes them.
            Serializer s = new Serializer();
            s.SerializeDevice(m4m, filename, options);
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportCompleted, LogSender.ImportExport)
            });
            return res;
        }
        
        #region Private methods
        /// <summary>
        /// Reads the alarm list from the meter and appends an AlarmsCollection page with one group
        /// per alarm, Alarm0, Alarm1 and so on by list position, each holding ObisCode, Type,
        /// Threshold, Hysteresis and Delay variables.
        /// </summary>
        private void exportAlarms(M4MBase m4m)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportingAlarms, LogSender.ImportExport)
            });
            
            // Reading
            m4m.Alarms.ReadCollection();
            
            // Export
            var page = new Page()
            {
                Name = "Alarms Collection",
                Id = "AlarmsCollection"
            };
            // Each collection page has both read and write set in its export privilege.
            page.ExportPrivilege.Privilege = PrivilegeType.AllowRead | PrivilegeType.AllowWrite;

            // Group ids come from the position in the collection, so reordering the alarms changes
            // which id each alarm is written under.
            for (int i = 0; i < m4m.Alarms.Count; i++)
            {
                Alarm alarm = m4m.Alarms[i];
                var group = new VariableGroup()
                {
                    Id = string.Format("Alarm{0}", i),
                    Name = string.Format("Alarm {0}", i),
                    Parent = page
                };
                //--
                Variable obisCode = getVariable(alarm.ObisCode);
                // Each variable gets a fixed Name and Id and a Parent link to its group before it
                // is added; the same pattern repeats for every field in these methods.
                obisCode.Name = "Obis Code";
                obisCode.Id = "ObisCode";
                obisCode.Parent = group;
                group.Variables.Add(obisCode);
                //--
                Variable type = getVariable(alarm.Type.ToString());
                type.Name = "Type";
                type.Id = "Type";
                type.Parent = group;
                group.Variables.Add(type);
                //--
                Variable threshold = getVariable(alarm.Threshold);
                threshold.Name = "Threshold";
                threshold.Id = "Threshold";
                threshold.Parent = group;
                group.Variables.Add(threshold);
                //--
                Variable hysteresis = getVariable(alarm.Hysteresis);
                hysteresis.Name = "Hysteresis";
                hysteresis.Id = "Hysteresis";
                hysteresis.Parent = group;
                group.Variables.Add(hysteresis);
                //--
                Variable delay = getVariable(alarm.Delay);
                delay.Name = "Delay";
                delay.Id = "Delay";
                delay.Parent = group;
                group.Variables.Add(delay);
                //--
                page.VariableGroups.Add(group);
            }
            // The page is appended, so it follows every page already in the map.
            m4m.ModbusMap.Pages.Add(page);
        }
        /// <summary>
        /// Same layout as the alarm export, for complex alarms: groups ComplexAlarm0, ComplexAlarm1
        /// and so on, each with an Operator and four component variables.
        /// </summary>
        private void exportComplexAlarms(M4MBase m4m)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportingComplexAlarms, LogSender.ImportExport)
            });
            
            // Reading
            m4m.ComplexAlarms.ReadCollection();
            
            // Export
            var page = new Page()
            {
                Id = "ComplexAlarmsCollection",
                Name = "Complex Alarms Collection"
            };
            page.ExportPrivilege.Privilege = PrivilegeType.AllowRead | PrivilegeType.AllowWrite;
            
            // An empty collection still produces the page, just with no groups.
            for (int i = 0; i < m4m.ComplexAlarms.Count; i++)
            {
                ComplexAlarm alarm = m4m.ComplexAlarms[i];
                var group = new VariableGroup()
                {
                    Id = string.Format("ComplexAlarm{0}", i),
                    Name = string.Format("Complex Alarm {0}", i),
                    Parent = page
                };
                //--
                Variable @operator = getVariable(alarm.Operator.ToString());
                @operator.Name = "Operator";
                @operator.Id = "Operator";
                @operator.Parent = group;
                group.Variables.Add(@operator);
                //--
                Variable component1 = getVariable(alarm.Component1);
                component1.Name = "Component1";
                component1.Id = "Component1";
                component1.Parent = group;
                group.Variables.Add(component1);
                //--
                Variable component2 = getVariable(alarm.Component2);
                component2.Name = "Component2";
                component2.Id = "Component2";
                component2.Parent = group;
                group.Variables.Add(component2);
                //--
                Variable component3 = getVariable(alarm.Component3);
                component3.Name = "Component3";
                component3.Id = "Component3";
                component3.Parent = group;
                group.Variables.Add(component3);
                //--
                Variable component4 = getVariable(alarm.Component4);
                component4.Name = "Component4";
                component4.Id = "Component4";
                component4.Parent = group;
                group.Variables.Add(component4);
                //--
                page.VariableGroups.Add(group);
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Exports the tariff schedule as TariffsCollection, with one group per tariff holding
        /// index, hour, minute and day type; the day type is passed through ToString, so it goes
        /// out as text.
        /// </summary>
        private void exportTariffSchedule(M4MBase m4m)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportingTariffs, LogSender.ImportExport)
            });
            
            // Reading
            m4m.TariffSchedule.ReadCollection();
            
            // Export
            var page = new Page()
            {
                Id = "TariffsCollection",
                Name = "Tariffs Collection"
            };
            page.ExportPrivilege.Privilege = PrivilegeType.AllowRead | PrivilegeType.AllowWrite;
            
            for (int i = 0; i < m4m.TariffSchedule.Tariffs.Count; i++)
            {
                // Tariffs are read with ElementAt, so groups follow the collection's enumeration
                // order.
                TariffItem tariff = m4m.TariffSchedule.Tariffs.ElementAt(i);
                var group = new VariableGroup()
                {
                    Id = string.Format("Tariff{0}", i),
                    Name = string.Format("Tariff {0}", i),
                    Parent = page
                };
                //--
                Variable index = getVariable(tariff.TariffIndex);
                index.Name = "Index";
                index.Id = "Index";
                index.Parent = group;
                group.Variables.Add(index);
                //--
                Variable hour = getVariable(tariff.Hour);
                hour.Name = "Hour";
                hour.Id = "Hour";
                hour.Parent = group;
                group.Variables.Add(hour);
                //--
                Variable minute = getVariable(tariff.Minute);
                minute.Name = "Minute";
                minute.Id = "Minute";
                minute.Parent = group;
                group.Variables.Add(minute);
                //--
                Variable dayType = getVariable(tariff.DayType.ToString());
                dayType.Name = "DayType";
                dayType.Id = "DayType";
                dayType.Parent = group;
                group.Variables.Add(dayType);
                //--
                page.VariableGroups.Add(group);
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Builds DemandConfiguration from a single Information group for the shared settings
        /// followed by one group per channel. Interval, SubInterval and Period are converted with
        /// ToString before getVariable, so they go out as text variables.
        /// </summary>
        private void exportDemandConfiguration(M4MBase m4m)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportingDemandConfig, LogSender.ImportExport)
            });
            
            // Reading
            m4m.DemandConfiguration.ReadCollection();
            
            // Export
            var page = new Page()
            {
                Id = "DemandConfiguration",
                Name = "Demand Configuration"
            };
            page.ExportPrivilege.Privilege = PrivilegeType.AllowRead | PrivilegeType.AllowWrite;
            //--
            var infoGroup = new VariableGroup()
            {
                Id = "Information",
                Name = "Information",
                Parent = page
            };
            {
                // NumberOfQuantities is passed without ToString, so its runtime type picks the
                // branch in getVariable: an int becomes an unsigned variable with a value, while
                // any other type except string or double yields an empty one.
                Variable numberOfQuantities = getVariable(m4m.DemandConfiguration.NumberOfQuantities);
                numberOfQuantities.Name = "NumberOfQuantities";
                numberOfQuantities.Id = "NumberOfQuantities";
                numberOfQuantities.Parent = infoGroup;
                infoGroup.Variables.Add(numberOfQuantities);
                //--
                Variable interval = getVariable(m4m.DemandConfiguration.Interval.ToString());
                interval.Name = "Interval";
                interval.Id = "Interval";
                interval.Parent = infoGroup;
                infoGroup.Variables.Add(interval);
                //--
                Variable subinterval = getVariable(m4m.DemandConfiguration.SubInterval.ToString());
                subinterval.Name = "Subinterval";
                subinterval.Id = "Subinterval";
                subinterval.Parent = infoGroup;
                infoGroup.Variables.Add(subinterval);
                //--
                Variable period = getVariable(m4m.DemandConfiguration.Period.ToString());
                period.Name = "Period";
                period.Id = "Period";
                period.Parent = infoGroup;
                infoGroup.Variables.Add(period);
                //--
                page.VariableGroups.Add(infoGroup);
            }
            //--
            for (int i = 0; i < m4m.DemandConfiguration.Channels.Count; i++)
            {
                // Each channel's Measure, TraceType and Level are written as text via ToString,
                // under groups Channel0, Channel1 and so on.
                DemandChannel channel = m4m.DemandConfiguration.Channels.ElementAt(i);
                var group = new VariableGroup()
                {
                    Id = string.Format("Channel{0}", i),
                    Name = string.Format("Channel {0}", i),
                    Parent = page
                };
                {
                    Variable measure = getVariable(channel.Measure.ToString());
                    measure.Name = "Measure";
                    measure.Id = "Measure";
                    measure.Parent = group;
                    group.Variables.Add(measure);
                    //--
                    Variable tracetype = getVariable(channel.TraceType.ToString());
                    tracetype.Name = "TraceType";
                    tracetype.Id = "TraceType";
                    tracetype.Parent = group;
                    group.Variables.Add(tracetype);
                    //--
                    Variable level = getVariable(channel.Level.ToString());
                    level.Name = "Level";
                    level.Id = "Level";
                    level.Parent = group;
                    group.Variables.Add(level);
                    //--
                    page.VariableGroups.Add(group);
                }
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Exports the load profile as an Information group holding the common interval, followed
        /// by one group per channel with its OBIS code and interval, all converted to text.
        /// </summary>
        private void exportLoadProfileConfiguration(M4MBase m4m)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportingLoadProfile, LogSender.ImportExport)
            });
            
            // Reading
            m4m.LoadProfileConfiguration.ReadCollection(false);
            
            // Export
            var page = new Page()
            {
                Id = "LoadProfileConfiguration",
                Name = "Load Profile Configuration"
            };
            page.ExportPrivilege.Privilege = PrivilegeType.AllowRead | PrivilegeType.AllowWrite;

            var infoGroup = new VariableGroup()
            {
                Id = "Information",
                Name = "Information",
                Parent = page
            };
            {
                Variable commonInterval = getVariable(m4m.LoadProfileConfiguration.CommonInterval.ToString());
                commonInterval.Name = "CommonInterval";
                commonInterval.Id = "CommonInterval";
                commonInterval.Parent = infoGroup;
                infoGroup.Variables.Add(commonInterval);
                //--
                page.VariableGroups.Add(infoGroup);
            }
            
            // These channel groups reuse the Channel ids of the demand page; they stay apart only
            // because they sit on a different page.
            for (int i = 0; i < m4m.LoadProfileConfiguration.Channels.Count; i++)
            {
                LoadProfileChannel channel = m4m.LoadProfileConfiguration.Channels.ElementAt(i);
                var group = new VariableGroup()
                {
                    Id = string.Format("Channel{0}", i),
                    Name = string.Format("Channel {0}", i),
                    Parent = page
                };
                {
                    Variable obisCode = getVariable(channel.ObisCode.ToString());
                    obisCode.Name = "ObisCode";
                    obisCode.Id = "ObisCode";
                    obisCode.Parent = group;
                    group.Variables.Add(obisCode);
                    //--
                    Variable interval = getVariable(channel.Interval.ToString());
                    interval.Name = "Interval";
                    interval.Id = "Interval";
                    interval.Parent = group;
                    group.Variables.Add(interval);
                    //--
                    page.VariableGroups.Add(group);
                }
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Exports the energy configuration: an Information group with NumberOfQuantities and
        /// Period, then one group per channel holding only its OBIS code.
        /// </summary>
        private void exportEnergyConfiguration(M4MBase m4m)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ExportProgress()
            {
                Progress = _percent,
                Text = Log.Information(ImportExportLocals.ExportingEnergyConfig, LogSender.ImportExport)
            });
            
            // Reading
            m4m.EnergyConfiguration.ReadCollection();

            // Export
            var page = new Page()
            {
                Id = "EnergyConfiguration",
                Name = "Energy Configuration"
            };
            page.ExportPrivilege.Privilege = PrivilegeType.AllowRead | PrivilegeType.AllowWrite;
            //--
            var infoGroup = new VariableGroup()
            {
                Id = "Information",
                Name = "Information",
                Parent = page
            };
            {
                // As in the demand export, this value is passed as is, so its type decides between
                // an unsigned variable and an empty one.
                Variable numberOfQuantities = getVariable(m4m.EnergyConfiguration.NumberOfQuantities);
                numberOfQuantities.Name = "NumberOfQuantities";
                numberOfQuantities.Id = "NumberOfQuantities";
                numberOfQuantities.Parent = infoGroup;
                infoGroup.Variables.Add(numberOfQuantities);
                //--
                Variable period = getVariable(m4m.EnergyConfiguration.Period.ToString());
                period.Name = "Period";
                period.Id = "Period";
                period.Parent = infoGroup;
                infoGroup.Variables.Add(period);
                //--
                page.VariableGroups.Add(infoGroup);
            }
            //--
            for (int i = 0; i < m4m.EnergyConfiguration.Channels.Count; i++)
            {
                EnergyChannel channel = m4m.EnergyConfiguration.Channels.ElementAt(i);
                var group = new VariableGroup()
                {
                    Id = string.Format("Channel{0}", i),
                    Name = string.Format("Channel {0}", i),
                    Parent = page
                };
                {
                    // Unlike the load-profile channel, the OBIS code is passed without ToString,
                    // so it carries a value only if it is already a string or a double.
                    Variable obisCode = getVariable(channel.ObisCode);
                    obisCode.Name = "ObisCode";
                    obisCode.Id = "ObisCode";
                    obisCode.Parent = group;
                    group.Variables.Add(obisCode);
                    //--
                    page.VariableGroups.Add(group);
                }
            }
            // Energy is the last step; when all six steps run, _ctr ends equal to _numberOfSteps
            // and this step reports 100% itself.
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Wraps a value in a map variable for the collection pages. Strings and doubles become
        /// text variables and an int becomes an unsigned variable; anything else, including null
        /// and other numeric types, yields a default unsigned variable with neither display text
        /// nor ReadWrite access set.
        /// </summary>
        private Variable getVariable(object obj)
        {
            if (obj is string || obj is double)
            {
                string strToExport = obj.ToString();
                var sv = new StringListVariable();
                // Length is half the text length rounded up, two characters per unit: "12.5" gives
                // 2 and "0.125" (5 characters) gives 3. A double is formatted by its ToString, so
                // its text follows the current culture.
                sv.MapItem.Length = (strToExport.Length % 2 == 0) ? (strToExport.Length / 2) : (strToExport.Length / 2 + 1);
                sv.Display = strToExport;
                sv.MapItem.Access = Services.Communication.AccessType.ReadWrite;
                return sv;
            }
            else if (obj is int)
            {
                // Only the display text and access are set; the map item length keeps whatever
                // default UnsignedVariable has.
                UnsignedVariable uv = new UnsignedVariable();
                uv.Display = obj.ToString();
                uv.MapItem.Access = Services.Communication.AccessType.ReadWrite;
                return uv;
            }
            else
            {
                // This fallback carries nothing from obj, so the field is written without the
                // source value.
                return new UnsignedVariable();
            }
        }
        #endregion
    }
}
