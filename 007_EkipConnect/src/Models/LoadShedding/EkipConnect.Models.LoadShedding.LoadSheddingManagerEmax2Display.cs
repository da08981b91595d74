/*
 * Builds the load-shedding report for a trip unit device and tells the device's poll manager what
 * to refresh. The constructor attaches basic, adaptive and predictive shedding models to one
 * shared device object. It also raises a type-change notification when the device's reserved
 * configuration reports that the adaptive-active flag changed. GetReportPages reads that flag and
 * picks one of two page sequences. Both sequences first await readReportInfo, which reads
 * information, configuration, adaptive settings and then each module in turn while reporting
 * progress. Only after those reads do the builders turn the values held by the device objects into
 * pages and groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models.LoadControl;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Reporting;

namespace EkipConnect.Models.LoadShedding
{
    /// <summary>
    /// The class is abstract, so instances come only from derived types. The device given to the
    /// constructor is the single source for every page builder and for Poll.
    /// </summary>
    public abstract class LoadSheddingManagerEmax2Display : LoadSheddingManager
    {
        /// <summary>
        /// This is the same device that is handed to the base constructor. All builders read it
        /// directly, so the report shows whatever the device objects hold when the builders run.
        /// </summary>
        private readonly Emax2Display _emax2d;

        protected LoadSheddingManagerEmax2Display(Emax2Display emax2d)
            : base(emax2d)
        {
            _emax2d = emax2d;
            // The three shedding models share the device. Values read by readReportInfo are
            // therefore the ones that buildAdaptivePage and buildLoadPages format afterwards.
            Basic = new BasicLoadShedding(emax2d);
            Adaptive = new AdaptiveLoadShedding(emax2d);
            Predictive = new PredictiveLoadShedding(emax2d);
            // The handler is a lambda with no stored reference, so it cannot be detached. As long
            // as ReservedConfiguration exists and holds the subscription, it keeps this manager
            // reachable.
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) =>
            {
                // The name filter stops changes to other reserved-configuration properties from
                // firing a type-change notification. The same string is used by IsAdaptiveActive
                // and Poll, so all three must stay in step.
                if (e.PropertyName == "AdaptiveLoadSheddingActive")
                {
                    riseLoadSheddingTypeChanged();
                }
            };
        }
        /// <summary>
        /// The pages come in a fixed order: device info, unit configuration, modules, adaptive
        /// settings, then the load page built from Adaptive.Loads. The builders do no reads of
        /// their own, so readReportInfo must complete before any of them runs.
        /// </summary>
        protected async Task<ReportPageCollection> getAdaptivePages(IProgress<ProgressInfo> progress)
        {
            var pages = new ReportPageCollection();
            // Because of ConfigureAwait(false), the builders that follow may run on a thread-pool
            // thread instead of the caller's thread.
            await readReportInfo(progress).ConfigureAwait(false);
            pages.Add(buildDeviceInfoPage());
            pages.Add(buildUnitConfigurationPage());
            pages.Add(buildModulesPage());
            pages.Add(buildAdaptivePage());
            pages.AddRange(buildLoadPages(Adaptive.Loads));
            return pages;
        }
        /// <summary>
        /// This follows the same read and page order as getAdaptivePages. The only differences are
        /// the basic settings page in fourth place and the use of Basic.Loads for the load page.
        /// </summary>
        private async Task<ReportPageCollection> getBasicPages(IProgress<ProgressInfo> progress)
        {
            var pages = new ReportPageCollection();
            await readReportInfo(progress).ConfigureAwait(false);
            pages.Add(buildDeviceInfoPage());
            pages.Add(buildUnitConfigurationPage());
            pages.Add(buildModulesPage());
            pages.Add(buildBasicPage());
            pages.AddRange(buildLoadPages(Basic.Loads));
            return pages;
        }

        /// <summary>
        /// The page holds five groups in this order: unit, mainboard, circuit breaker, time and
        /// measuring module. Each row formats a value already stored on the device.
        /// </summary>
        protected ReportPage buildDeviceInfoPage()
        {
            var p = new ReportPage { Name = SharedLocals.DeviceInformation };
            var groupUnit = new ReportGroup { Name = SharedLocals.Unit };
            p.Groups.Add(groupUnit);
            groupUnit.Items.Add(new ValueReportItem { Name = SharedLocals.UnitType, Value = _emax2d.Information.TripUnitType });
            groupUnit.Items.Add(new ValueReportItem { Name = SharedLocals.SlaveId, Value = $"{_emax2d.SlaveId}" });
            groupUnit.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = _emax2d.SerialNumber });
            // The version and subversion are joined with a dot. For example, version "1" and
            // subversion "4" give "1.4".
            groupUnit.Items.Add(new ValueReportItem { Name = SharedLocals.Version, Value = _emax2d.Information.TripUnitSoftwareVersion + "." + _emax2d.Information.TripUnitSoftwareSubversion });
            var groupMainboard = new ReportGroup { Name = SharedLocals.Mainboard };
            p.Groups.Add(groupMainboard);
            groupMainboard.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = _emax2d.Information.MainboardSerialNumber });
            groupMainboard.Items.Add(new ValueReportItem { Name = SharedLocals.Version, Value = _emax2d.Information.MainboardSoftwareVersion + "." + _emax2d.Information.MainboardSoftwareSubversion });
            var groupCbModule = new ReportGroup { Name = SharedLocals.CircuitBreaker };
            p.Groups.Add(groupCbModule);
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.Type, Value = _emax2d.Information.BreakerType });
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = _emax2d.Information.BreakerSerialNumber });
            // The plural suffix is added only above one pole. For example, 3 gives "3 poles", 1
            // gives "1 pole" and 0 gives "0 pole".
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.PoleNumber, Value = $"{_emax2d.Information.PoleNumber} pole{(_emax2d.Information.PoleNumber > 1 ? "s" : "")}" });
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.PoleOrder, Value = EnumHelper.ToDescription(_emax2d.Information.PoleOrder) });
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.StandardReference, Value = EnumHelper.ToDescription(_emax2d.Information.StandardReference) });
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.ProductExecution, Value = EnumHelper.ToDescription(_emax2d.Information.ProductExecution) });
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.NominalCurrent, Value = $"{_emax2d.Information.NominalCurrent} A" });
            // Nominal voltage comes from Configuration rather than Information. Its value
            // therefore depends on the configuration read step in readReportInfo.
            groupCbModule.Items.Add(new ValueReportItem { Name = SharedLocals.NominalVoltage, Value = $"{_emax2d.Configuration.NominalVoltage} V" }); ;
            var groupTime = new ReportGroup { Name = SharedLocals.Time};
            p.Groups.Add(groupTime);
            groupTime.Items.Add(new ValueReportItem { Name = SharedLocals.UnitTime, Value = $"{_emax2d.Configuration.DateTime}" });
            var groupMeasuringModule = new ReportGroup { Name = SharedLocals.MeasuringModule };
            p.Groups.Add(groupMeasuringModule);
            groupMeasuringModule.Items.Add(new ValueReportItem { Name = SharedLocals.MeasuringModuleType, Value = $"{_emax2d.Information.MeasuringModuleType}" });
            return p;
        }
        /// <summary>
        /// The page has a single plant-configuration group. Each boolean flag is shown as an
        /// upper-cased localized word instead of true or false.
        /// </summary>
        protected ReportPage buildUnitConfigurationPage()
        {
            var p = new ReportPage { Name = SharedLocals.UnitConfiguration };
            var groupPlant = new ReportGroup { Name = SharedLocals.PlantConfiguration };
            p.Groups.Add(groupPlant);
            // ToUpper without arguments uses the current culture. The displayed word therefore
            // follows both the localized resource and the culture's casing rules.
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.VoltageTransformer, Value = _emax2d.Configuration.VoltageTransformerPresent ? SharedLocals.Present.ToUpper() : SharedLocals.NotPresent.ToUpper() });
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.PrimaryVoltage, Value = $"{_emax2d.Configuration.NominalVoltage} V" });
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.SecondaryVoltage, Value = $"{_emax2d.Configuration.SecondaryVoltage} V" });
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.NeutralVoltagePresent, Value = _emax2d.Configuration.NeutralVoltagePresent ? SharedLocals.Present.ToUpper() : SharedLocals.NotPresent.ToUpper() });
            // The value gets a percent sign appended. For example, 50 becomes "50%".
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.NeutralVoltageValue, Value = $"{_emax2d.Configuration.NeutralProtectionValue}%" });
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.NeutralVoltageEnable, Value = _emax2d.Configuration.NeutralProtectionEnabled ? SharedLocals.Enabled.ToUpper() : SharedLocals.Disabled.ToUpper() });
            groupPlant.Items.Add(new ValueReportItem { Name = SharedLocals.NominalFrequency, Value = EnumHelper.ToDescription(_emax2d.Configuration.NominalFrequency)});
            return p;
        }
        /// <summary>
        /// If no module is present, the page comes back with no groups. A null ModuleId becomes an
        /// empty group name, both here and in the loop below.
        /// </summary>
        protected ReportPage buildModulesPage()
        {
            var p = new ReportPage { Name = SharedLocals.Modules };
            // The 4K module gets its own group holding only a presence row. The null check keeps
            // devices without that module from throwing.
            if (_emax2d.Modules._4K != null && _emax2d.Modules._4K.Present)
            {
                var groupOf4K = new ReportGroup { Name = _emax2d.Modules._4K.ModuleId ?? "" };
                p.Groups.Add(groupOf4K);
                groupOf4K.Items.Add(new ValueReportItem { Name = SharedLocals.Present, Value = "YES" });
            }
            // This loop skips the 4K module so it does not appear a second time with serial and
            // version rows. Only present modules are listed, which matches readReportInfo reading
            // properties only for present modules.
            foreach (var m in _emax2d.Modules.Where(x => x.Present && (x != _emax2d.Modules._4K)))
            {
                var group = new ReportGroup { Name = m.ModuleId ?? "" };
                p.Groups.Add(group);
                group.Items.Add(new ValueReportItem { Name = SharedLocals.SerialNumber, Value = m.SerialNumber });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.SoftwareVersion, Value = m.SoftwareVersion });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.BootVersion, Value = m.BootVersion });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.HardwareVersion, Value = m.HardwareVersion });
            }
            return p;
        }
        /// <summary>
        /// The result always holds exactly one page, with the literal, unlocalized name "Loads".
        /// The page is still added, with no groups, when no load is configured.
        /// </summary>
        protected ReportPageCollection buildLoadPages(LoadCollection loads)
        {
            var pages = new ReportPageCollection();
            var p = new ReportPage { Name = "Loads" };
            // Only configured loads get a group. Groups are added in the order the collection
            // enumerates them.
            foreach (var l in loads.Where(x => x.Configured))
            {
                var group = new ReportGroup { Name = l.Name };
                group.Items.Add(new ValueReportItem { Name = SharedLocals.Enabled, Value = l.Enabled ? "YES" : "NO" });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.ShedBy, Value = EnumHelper.ToDescription(l.LoadControllerType) });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.Name, Value = l.Name });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.UserType, Value = EnumHelper.ToDescription(l.UserType) });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.ShedPriority, Value = $"{l.ShedPriority}" });
                group.Items.Add(new ValueReportItem { Name = SharedLocals.NominalPower, Value = $"{l.NominalPower} kW" });
                // Equal minimum and maximum mean no window, shown as the localized "Never". For
                // example, minimum 8 and maximum 18 give "From 8.00  to 18.00", and 0 and 0 give
                // Never.
                group.Items.Add(new ValueReportItem { Name = SharedLocals.TimeWindow, Value = ((l.TimeWindow.Minimum == l.TimeWindow.Maximum) ? SharedLocals.Never : $"From {l.TimeWindow.Minimum}.00  to {l.TimeWindow.Maximum}.00") });
                // The first signal is present for the one-wire configuration and for both two-wire
                // configurations. The second signal is present only for the two two-wire
                // configurations. Any other configuration value leaves both flags false.
                bool presentFirstStatusSignal = l.StatusSignalsConfiguration == StatusSignalsConfigurationType.OneWireOpenClose ||
                    l.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable || l.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped;
                bool presentSecondSignal = (l.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable ||
                                            l.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped);
                group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OpenCloseStatusSignal} {SharedLocals.Present}", Value = (presentFirstStatusSignal ? "YES" : "NO") });
                if (presentFirstStatusSignal)
                {
                    group.Items.Add(new ValueReportItem { Name = SharedLocals.OpenCloseStatusSignalContact ?? "", Value = l.FirstStatusSignal.InputName });
                    // Polarity and delay rows are added only when the input name is something
                    // other than the literal "None". A signal with no assigned input therefore
                    // shows just its contact row.
                    if (l.FirstStatusSignal.InputName != "None") group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OpenCloseStatusSignal} {SharedLocals.Polarity}", Value = EnumHelper.ToDescription(l.FirstStatusSignal.Polarity) });
                    if (l.FirstStatusSignal.InputName != "None") group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OpenCloseStatusSignal} {SharedLocals.Delay}", Value = $"{l.FirstStatusSignal.Delay} s" });
                }
                group.Items.Add(new ValueReportItem { Name = SharedLocals.OptionalStatusSignalContact ?? "", Value = (presentSecondSignal ? "YES" : "NO") });
                if (presentSecondSignal)
                {
                    // The meaning text is chosen from the configuration: "Enable/Disable" for one
                    // two-wire type and "Tripped/Not Tripped" for the other.
                    group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OptionalStatusSignal} {SharedLocals.Meaning}", Value = (l.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable ? "Enable/Disable" : (l.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped ? "Tripped/Not Tripped" : ""))});
                    group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OptionalStatusSignal} {SharedLocals.Contact}", Value = l.SecondStatusSignal.InputName });
                    if (l.SecondStatusSignal.InputName != "None") group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OptionalStatusSignal} {SharedLocals.Polarity}", Value = EnumHelper.ToDescription(l.SecondStatusSignal.Polarity) });
                    if (l.SecondStatusSignal.InputName != "None") group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OptionalStatusSignal} {SharedLocals.Delay}", Value = $"{l.SecondStatusSignal.Delay} s" });
                }
                // With one command, a single combined open/close row is shown. With two commands,
                // FirstCommand is shown as open and SecondCommand as close. Any other count adds
                // no command row.
                if (l.NumberOfCommands == 1)
                {
                    group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OpenCloseCommandContact}", Value = l.FirstCommand.OutputName + ", " + EnumHelper.ToDescription(l.FirstCommand.ContactType) });
                }
                if (l.NumberOfCommands == 2)
                {
                    group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.OpenCommandContact}", Value = l.FirstCommand.OutputName + ", " + EnumHelper.ToDescription(l.FirstCommand.ContactType) });
                    group.Items.Add(new ValueReportItem { Name = $"{SharedLocals.CloseCommandContact}", Value = l.SecondCommand.OutputName + ", " + EnumHelper.ToDescription(l.SecondCommand.ContactType) });
                }
                // The group is attached only after all its rows are added, so the page receives
                // each load's rows complete.
                p.Groups.Add(group);
            }
            pages.Add(p);
            return pages;
        }
        /// <summary>
        /// The page has four groups in this order: configuration, specialist parameters, automatic
        /// transfer switch and solar plant. Their values come from the Adaptive model as filled by
        /// readReportInfo.
        /// </summary>
        private ReportPage buildAdaptivePage()
        {
            var p = new ReportPage() { Name = SharedLocals.AdaptiveLoadShedding };
            var group1 = new ReportGroup() { Name = SharedLocals.Configuration };
            p.Groups.Add(group1);
            group1.Items.Add(new ValueReportItem() { Name = SharedLocals.Enabled, Value = (Adaptive.Enabled ? "YES" : "NO") });
            group1.Items.Add(new ValueReportItem() { Name = SharedLocals.ReconnectionTimeout, Value = $"{Adaptive.ReconnectionTimeout} s" });
            group1.Items.Add(new ValueReportItem() { Name = SharedLocals.FrequencySlope, Value = $"{Adaptive.FrequencySlope} Hz/s" });
            // Both limits are printed with "fn" appended. For example, 0.95 and 0.9 give "First
            // Limit 0.95 fn, Backup Limit 0.9 fn".
            group1.Items.Add(new ValueReportItem() { Name = SharedLocals.UnderFrequency, Value = $"First Limit {Adaptive.FrequencyFirstLimit} fn, Backup Limit {Adaptive.FrequencyBackupLimit} fn" });
            var group2 = new ReportGroup() { Name = SharedLocals.SpecialistParameters };
            p.Groups.Add(group2);
            group2.Items.Add(new ValueReportItem() { Name = SharedLocals.DropoutVoltage, Value = $"{Adaptive.DropoutVoltage}% Vn" });
            group2.Items.Add(new ValueReportItem() { Name = SharedLocals.MinimumPowerLoad, Value = $"{Adaptive.MinimumPowerLoad}% Ptrip" });
            group2.Items.Add(new ValueReportItem() { Name = SharedLocals.DirectionalTypeActivation, Value = $"{EnumHelper.ToDescription(Adaptive.DirectionalTypeActivation)}" });
            var group3 = new ReportGroup() { Name = SharedLocals.AutomaticTransferSwitch };
            p.Groups.Add(group3);
            group3.Items.Add(new ValueReportItem() { Name = SharedLocals.Present, Value = (Adaptive.AtsInfo.Present ? "YES" : "NO") });
            // The generator power row appears only when the transfer switch is present. Otherwise
            // the group contains just the presence row.
            if (Adaptive.AtsInfo.Present) group3.Items.Add(new ValueReportItem() { Name = SharedLocals.GeneratorPower, Value = $"{Adaptive.AtsInfo.GeneratorPower} kW" });
            var group4 = new ReportGroup() { Name = SharedLocals.SolarPowerPlant };
            p.Groups.Add(group4);
            group4.Items.Add(new ValueReportItem() { Name = SharedLocals.Present, Value = (Adaptive.SolarPlant.Present ? "YES" : "NO") });
            // When no solar plant is present, the group has only its presence row and no image.
            if (Adaptive.SolarPlant.Present)
            {
                group4.ShowImage = true;
                // Each solar point is turned into a time/value pair with its value cast to double,
                // and ImageProvider draws the chart from these pairs.
                group4.Image = ImageProvider.GetSolarPowerChart(Adaptive.SolarPlant.SolarPowerPoints.Select(x => new KeyValuePair<DateTime, double>(x.Time, (double)x.Value)).ToArray());
                group4.ImageCaption = "ESTIMATED ANNUAL SOLAR PEAK POWER [kW]";
                group4.Items.Add(new ValueReportItem() { Name = SharedLocals.NominalPower, Value = $"{Adaptive.SolarPlant.NominalPower} kW" });
                group4.Items.Add(new ValueReportItem() { Name = SharedLocals.Location, Value = $"Latitude {Adaptive.SolarPlant.Location.Latitude}°, Longitude {Adaptive.SolarPlant.Location.Longitude}°" });
                group4.Items.Add(new ValueReportItem() { Name = SharedLocals.SolarPanel, Value = $"Azimuth {Adaptive.SolarPlant.SolarPanel.Azimuth}°, Tilt {Adaptive.SolarPlant.SolarPanel.Tilt}°" });
            }
            return p;
        }
        /// <summary>
        /// The basic page has one group with the enabled flag and the reconnection timeout.
        /// </summary>
        private ReportPage buildBasicPage()
        {
            var p = new ReportPage() { Name = SharedLocals.BasicLoadShedding };
            var group1 = new ReportGroup() { Name = SharedLocals.Configuration };
            p.Groups.Add(group1);
            group1.Items.Add(new ValueReportItem() { Name = SharedLocals.Enabled, Value = (Basic.Enabled ? "YES" : "NO") });
            group1.Items.Add(new ValueReportItem() { Name = SharedLocals.ReconnectionTimeout, Value = $"{Basic.ReconnectionTimeout} s" });
            return p;
        }
        /// <summary>
        /// progress must not be null, because Report is called on it directly. The steps are the
        /// three fixed reads plus one per module. Each step's percentage is reported before that
        /// step's read starts.
        /// </summary>
        private async Task readReportInfo(IProgress<ProgressInfo> progress)
        {
            // The step counter is incremented before each division, and integer division is used.
            // For example, with 2 modules MAX_STEP is 5, giving reports of 20, 40, 60, 80 and 100.
            // With no modules the reports are 33, 66 and 100.
            int step = 0, MAX_STEP = 3 + _emax2d.Modules.Count;
            // The caption is the return value of Log.Information, so the message that is logged is
            // also the one shown as progress.
            progress.Report(new ProgressInfo { Caption = Log.Information($"{SharedLocals.Reading} {SharedLocals.Information}", LogSender.LoadShedding), Progress = (++step * 100) / MAX_STEP });
            // Task.Run moves the read off the calling thread. Each read is awaited before the next
            // one starts, so the reads never overlap.
            await Task.Run(() => { return _emax2d.Information.ReadProperties(); }).ConfigureAwait(false);
            progress.Report(new ProgressInfo { Caption = Log.Information($"{SharedLocals.Reading} {SharedLocals.Configuration}", LogSender.LoadShedding), Progress = (++step * 100) / MAX_STEP });
            await Task.Run(() => { return _emax2d.Configuration.ReadProperties(); }).ConfigureAwait(false);
            progress.Report(new ProgressInfo { Caption = Log.Information($"{SharedLocals.Reading} {SharedLocals.AdaptiveLoadShedding}", LogSender.LoadShedding), Progress = (++step * 100) / MAX_STEP });
            // This step reads the adaptive settings through the device's LoadSheddingManager.
            // buildAdaptivePage later formats those settings.
            await Task.Run(() => { return _emax2d.LoadSheddingManager.Adaptive.ReadProperties(); }).ConfigureAwait(false);
            foreach (var module in _emax2d.Modules)
            {
                progress.Report(new ProgressInfo { Caption = Log.Information($"{SharedLocals.Reading} {SharedLocals.Module} {module.ModuleId}", LogSender.LoadShedding), Progress = (++step * 100) / MAX_STEP });
                await Task.Run(() =>
                {
                    // ReadValidity runs first because it sets Present. Properties are read only
                    // for present modules, which are the ones buildModulesPage lists.
                    module.ReadValidity();
                    if (module.Present) { module.ReadProperties(); }
                }).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Each get first calls ReadProperty, so the returned flag reflects that read rather than
        /// an earlier cached value.
        /// </summary>
        public override bool IsAdaptiveActive
        {
            get
            {
                _emax2d.ReservedConfiguration.ReadProperty("AdaptiveLoadSheddingActive");
                return _emax2d.ReservedConfiguration.AdaptiveLoadSheddingActive;
            }
        }
        public override async Task<ReportPageCollection> GetReportPages(IProgress<ProgressInfo> progress)
        {
            // IsAdaptiveActive is evaluated synchronously on the calling thread, before anything
            // is awaited. It alone decides which page sequence is built.
            return IsAdaptiveActive ? await getAdaptivePages(progress).ConfigureAwait(false) : await getBasicPages(progress).ConfigureAwait(false);
        }
        /// <summary>
        /// Poll registers single Information properties, all Status properties, a per-round
        /// function for the adaptive flag, and activation polling for two software packages.
        /// </summary>
        public override void Poll()
        {
            _emax2d.Information.PollProperty("TripUnitType");
            _emax2d.Information.PollProperty("TripUnitSoftwareVersion");
            _emax2d.Information.PollProperty("TripUnitSoftwareSubversion");
            _emax2d.Information.PollProperty("MainboardSoftwareVersion");
            _emax2d.Information.PollProperty("MainboardSoftwareSubversion");
            _emax2d.Information.PollProperty("MeasuringModuleType");
            _emax2d.Status.PollProperties();
            // The flag's registers are writable, which the poll reads in its first round only, so
            // a function reads them on every round.
            _emax2d.ModbusMap.PollManager.PollFunctions.Add(new PollFunction(token => _emax2d.ReservedConfiguration.ReadProperty("AdaptiveLoadSheddingActive")));
            // Activation is polled only for the packages the device lists. Devices without them
            // skip the activation poll.
            if (_emax2d.SoftwarePackages.Contains("Measuring")) { _emax2d.SoftwarePackages["Measuring"].PollActivation(); }
            if (_emax2d.SoftwarePackages.Contains("FrequencyProtection")) { _emax2d.SoftwarePackages["FrequencyProtection"].PollActivation(); }
        }

    }
}
