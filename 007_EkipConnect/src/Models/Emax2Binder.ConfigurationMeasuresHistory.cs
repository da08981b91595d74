/*
 * Connects a device model's configuration, reserved settings, measures, event log, trip history,
 * statistics and first signalling module to entries looked up by string id in a variable map,
 * using DeviceBindingHelper for every link. Each bind method reads one part of the model through
 * the shared `_emax2` field and pairs its properties with map entries found through the shared
 * `_map` field. The history methods rebuild their collections from the map's page groups, so they
 * replace any earlier contents rather than add to them. bindModules runs the per-module binders in
 * a fixed sequence, and each of those is expected to skip a module the model does not have.
 */
namespace EkipConnect.Models
{
    using EkipConnect.Models.Breakers.Signalling;
    using System;

    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Binds the general configuration object to map variables from the UnitConfiguration
        /// section. Each call resolves the variable first with GetVariableById and passes the
        /// result to SetBinding. The method is virtual, so a derived binder can replace or extend
        /// this set of links.
        /// </summary>
        protected virtual void bindConfiguration()
        {
            // The property name and the variable id differ here: TestBusWriteEnable is fed by the
            // TestUnitStatus variable. Keep this pairing when renaming either side, because nameof
            // only guards the property half.
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.TestBusWriteEnable), this._map.GetVariableById("UnitConfiguration.UnitConfiguration.TestUnitStatus"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.OperatingMode), this._map.GetVariableById("UnitConfiguration.UnitConfiguration.OperatingModePar"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.LedAlive), this._map.GetVariableById("UnitConfiguration.UnitConfiguration.LEDAlive"));
            // The two dual-set variables drive two separate properties: Selection feeds
            // PrimaryProtectionSettings and EnableDualSet feeds ProtectionSettingsMode.
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.PrimaryProtectionSettings), this._map.GetVariableById("UnitConfiguration.DualSet.Selection"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.ProtectionSettingsMode), this._map.GetVariableById("UnitConfiguration.DualSet.EnableDualSet"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.NeutralProtectionValue), this._map.GetVariableById("UnitConfiguration.PlantConfiguration.NeutralSelection"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.NeutralProtectionEnabled), this._map.GetVariableById("UnitConfiguration.PlantConfiguration.NeutralProtection"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.NominalFrequency), this._map.GetVariableById("UnitConfiguration.PlantConfiguration.NetFrequency"));
            // Both date and time fields of the configuration come from the map.
            // InstallationDateTime reads a custom field, while DateTime below reads the unit's
            // time setting.
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.InstallationDateTime), this._map.GetVariableById("UnitConfiguration.CustomFields.DateOfInstallation"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.UserData), this._map.GetVariableById("UnitConfiguration.CustomFields.CBUserData"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.TagName), this._map.GetVariableById("UnitConfiguration.CustomFields.CBTAGName"));
            DeviceBindingHelper.SetBinding(this._emax2.Configuration, nameof(Emax2Configuration.DateTime), this._map.GetVariableById("UnitConfiguration.TimeSetting.Time"));
        }

        /// <summary>
        /// Binds the reserved configuration, which covers protection enables, firmware update
        /// flags, contact wear coefficients, breaker data and zone selectivity thresholds. Two call
        /// forms are mixed. SetBinding gets a variable already resolved by GetVariableById.
        /// TrySetBinding gets the map and the id, and leaves the lookup to the helper.
        /// </summary>
        protected virtual void bindReservedConfiguration()
        {
            // The reserved configuration object is read once into a local, and every binding in
            // this method targets that same instance.
            Emax2ReservedConfiguration config = this._emax2.ReservedConfiguration;

            // ActivationMode uses the TrySetBinding form, so this method passes the id string to
            // the helper instead of resolving it here.
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.ActivationMode), this._map, "ReservedUnitConfig.ProtectionsEnableMethod.ProtEnabledMode");

            // This run binds one boolean-style "Active" property per protection. Each id is the
            // protection's suffix under ReservedUnitConfig.ProtectionsEnabled, for example 59S1
            // here and 2ndI for Protection2IActive.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.Protection59S1Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.59S1"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionOVActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.OV"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionUVActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.UV"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionOV2Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.OV2"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionUV2Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.UV2"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionUFActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.UF"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionOFActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.OF"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionRVActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.RV"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionUF2Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.UF2"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionOF2Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.OF2"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.Protection2IActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.2ndI"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionSofVActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.SofV"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionSofV2Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.SofV2"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionRPActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.RP"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionDActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.D"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionRQActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.RQ"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionOQActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.OQ"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionOPActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.OP"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionUPActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.UP"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionRQ2Active), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.RQ2"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionROCOFActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.ROCOF"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProtectionVUActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.VU"));

            // These are the non-numbered features under the same ProtectionsEnabled group. Each
            // one follows the same one-property-to-one-variable pattern as the protections above.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.PositiveSequenceActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.PositiveSequence"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.NegativeSequenceActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.NegativeSequence"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.VoltageStabilityActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.VoltageStability"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.FrequencyStabilityActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.FrequencyStability"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.FrequencyWarningActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.FrequencyWarning"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.NetworkAnalyzerActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.NetworkAnalyzer"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ProgrammableStatusActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.ProgrammableStatus"));
            // DualSettingsActive reads the SetAB id and SynchrocheckActive reads Synchro, so the
            // id does not always match the property name.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.DualSettingsActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.SetAB"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.SynchrocheckActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.Synchro"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.VoltageMeasureActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.VoltageMeasEnable"));
            // Unlike its neighbours, this flag is taken from a Marketplace.ActivationRules path,
            // and it goes through TrySetBinding.
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.VoltageProtectionActive), this._map, "Marketplace.ActivationRules.VoltageProtectionActive");
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.FunctionsActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.Functions"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.CosfiActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.CosFiModuleWarning"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.PhaseCycleActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.PhCycle"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.DataLoggerActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.DataLogger"));
            // InterfaceProtectionActive comes from the ReservedEnable group through TrySetBinding,
            // while the scenario on the next line is resolved directly.
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.InterfaceProtectionActive), this._map, "ReservedUnitConfig.ReservedEnable.InterfaceProtection");
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.InterfaceProtectionScenario), this._map.GetVariableById("ReservedUnitConfig.ReservedProtectionConfiguration.InterfaceProtectionScenario"));
            // LoadSheddingActive gets two sources. The first is the ReservedEnable variable,
            // tagged "StandardEnable" and passed through TrySetBinding. The second is the
            // ProtectionsEnabled variable, tagged "ParameterEnable" and passed through SetBinding.
            // The trailing string is the only thing that tells the two links for the same property
            // apart.
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.LoadSheddingActive), this._map, "ReservedUnitConfig.ReservedEnable.LoadSheddingEnable", "StandardEnable");
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.LoadSheddingActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.LoadShedding"), "ParameterEnable");
            // Adaptive load shedding and the power controller below follow the same two-source
            // pattern as load shedding. Each has a "StandardEnable" link through TrySetBinding,
            // followed by a "ParameterEnable" link through SetBinding.
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.AdaptiveLoadSheddingActive), this._map, "ReservedUnitConfig.ReservedEnable.AdaptiveLoadShedding", "StandardEnable");
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.AdaptiveLoadSheddingActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.LoadSheddingAdaptive"), "ParameterEnable");
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.PowerControllerActive), this._map, "ReservedUnitConfig.ReservedEnable.PowerController", "StandardEnable");
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.PowerControllerActive), this._map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.PwrController"), "ParameterEnable");

            // Both remote firmware update flags come from the reserved UnitConfiguration group.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.RemoteFirmwareUpdateAutomatic), this._map.GetVariableById("ReservedUnitConfig.UnitConfiguration.AutomaticFWUpdate"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.RemoteFirmwareUpdateEnabled), this._map.GetVariableById("ReservedUnitConfig.UnitConfiguration.RemoteFWUpdate"));

            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.IAlwaysOn), this._map.GetVariableById("ReservedUnitConfig.ReservedProtectionConfiguration.IAlwaysOn"));

            // The four contact wear coefficients A to D and the delta value come from the
            // CBSetting section, not from ReservedUnitConfig.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ContactWearCoefficientA), this._map.GetVariableById("CBSetting.ContactWearCoefficients.CWCoefficientA"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ContactWearCoefficientB), this._map.GetVariableById("CBSetting.ContactWearCoefficients.CWCoefficientB"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ContactWearCoefficientC), this._map.GetVariableById("CBSetting.ContactWearCoefficients.CWCoefficientC"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ContactWearCoefficientD), this._map.GetVariableById("CBSetting.ContactWearCoefficients.CWCoefficientD"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.DeltaContactWear), this._map.GetVariableById("CBSetting.ContactWearCoefficients.DeltaCW@Icw"));

            // Breaker identity data comes from the CBData section.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.CircuitBreakerType), this._map.GetVariableById("CBData.CBDataInfo.CBName"));
            // PoleNumber is the only binding here that passes converters. String2IntProperty and
            // IntProperty2String("Poles") are supplied together, which lets an integer property be
            // linked to the string pole-count variable.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.PoleNumber), this._map.GetVariableById("CBData.CBDataInfo.PoleNr"), ConverterFactory.String2IntProperty(), ConverterFactory.IntProperty2String("Poles"));

            // The three zone selectivity status flags use TrySetBinding. The three matching
            // thresholds below use SetBinding with variables resolved directly.
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.SuperFastEnabled), this._map, "CBData.IcwZoneSelectivity.SuperFastStatus");
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.FastEnabled), this._map, "CBData.IcwZoneSelectivity.FastStatus");
            DeviceBindingHelper.TrySetBinding(config, nameof(Emax2ReservedConfiguration.SlowEnabled), this._map, "CBData.IcwZoneSelectivity.SlowStatus");
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.SuperFastThreshold), this._map.GetVariableById("CBData.IcwSuperFast.Threshold"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.FastThreshold), this._map.GetVariableById("CBData.IcwFast.Threshold"));
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.SlowThreshold), this._map.GetVariableById("CBData.IcwSlow.Threshold"));

            // This links the flag that controls writing reserved parameters and commands from CAN.
            DeviceBindingHelper.SetBinding(config, nameof(Emax2ReservedConfiguration.ReservedWriteFromCanEnabled), this._map.GetVariableById("ReservedUnitConfig.UnitConfiguration.ReservedParametersAndCommandsWriteFromCAN"));
        }

        /// <summary>
        /// Binds entries of the measure collection, looked up by string key, to their map variables
        /// through each Measure's Value property. It also binds the min/max reset command. The
        /// method is virtual so a derived binder can change which measures are linked.
        /// </summary>
        protected virtual void bindMeasures()
        {
            var measures = this._emax2.MeasureCollection;

            // Each string key selects one Measure in the collection, and its Value is bound to the
            // RMS current variable of the same name for IL1, IL2, IL3, INe and IGnd.
            DeviceBindingHelper.SetBinding(measures["IL1"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.IL1"));
            DeviceBindingHelper.SetBinding(measures["IL2"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.IL2"));
            DeviceBindingHelper.SetBinding(measures["IL3"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.IL3"));
            DeviceBindingHelper.SetBinding(measures["INe"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.INe"));
            DeviceBindingHelper.SetBinding(measures["IGnd"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.IGnd"));
            DeviceBindingHelper.SetBinding(measures["IGndExt"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.IGndExtSGR"));
            DeviceBindingHelper.SetBinding(measures["IGndExt"], nameof(Measure.Value), this._map.GetVariableById("Measures.CurrentsRMS.IGndExtRc"));
            // LoadProfileTime0 to LoadProfileTime3 take the four LoadProfileTimers variables in
            // the order they are listed here.
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime0"], nameof(Measure.Value), this._map.GetVariableById("OtherMeasures.LoadProfileTimers.049%In"));
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime1"], nameof(Measure.Value), this._map.GetVariableById("OtherMeasures.LoadProfileTimers.5079%In"));
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime2"], nameof(Measure.Value), this._map.GetVariableById("OtherMeasures.LoadProfileTimers.8089%In"));
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime3"], nameof(Measure.Value), this._map.GetVariableById("OtherMeasures.LoadProfileTimers.90%In"));
            // This binds the collection itself, not one Measure. The reset property is linked to
            // an action from GetActionById rather than a variable.
            DeviceBindingHelper.SetBinding(measures, nameof(Emax2Measures.CurrentMinMaxReset), this._map.GetActionById("OtherMeasures.Commands.IMinMaxReset"));
        }

        /// <summary>
        /// Rebuilds the event log from the "EventsLog" page. The method creates one DeviceEvent per
        /// history group and binds its validity, code, date and time to that group's rule and
        /// variables.
        /// </summary>
        protected void bindEventLog()
        {
            var historyPage = this._map.Pages["EventsLog"] as HistoryPage;
            // The page is looked up as a HistoryPage. If the lookup yields null, or an object of
            // another type, the method returns before the existing events are cleared, so the old
            // list stays as it was.
            if (historyPage == null) { return; }

            // Clearing first makes the method safe to call again. A second call replaces the list
            // instead of appending a second copy of every event.
            this._emax2.EventLog.Events.Clear();

            // The resulting list has one entry per group, in HistoryGroups order. For example,
            // three groups produce events at indexes 0, 1 and 2, each bound to its own group.
            foreach (var group in historyPage.HistoryGroups)
            {
                var currentEvent = new DeviceEvent();
                // The group's validity rule is bound through the converter x => !x, so the result
                // is inverted. A rule that yields true gives IsValid false, and a rule that yields
                // false gives IsValid true. Module validity in bind2K1 is bound without this
                // inversion.
                DeviceBindingHelper.SetBinding(currentEvent, nameof(DeviceEvent.IsValid), group.ValidityRule, x => !x);
                // Each group must contain variables named EventType, Date and Time, which are
                // looked up by name in group.Variables.
                DeviceBindingHelper.SetBinding(currentEvent, nameof(DeviceEvent.EventCode), group.Variables["EventType"]);
                DeviceBindingHelper.SetBinding(currentEvent, nameof(DeviceEvent.EventDate), group.Variables["Date"]);
                DeviceBindingHelper.SetBinding(currentEvent, nameof(DeviceEvent.EventTime), group.Variables["Time"]);

                this._emax2.EventLog.Events.Add(currentEvent);
            }
        }

        /// <summary>
        /// Rebuilds the trip history from the "TripHistory" page, using the same steps as
        /// bindEventLog. It checks the page type, clears the list, then adds one TripBase per
        /// history group.
        /// </summary>
        protected void bindTrips()
        {
            var historyPage = this._map.Pages["TripHistory"] as HistoryPage;
            // If the page cannot be used as a HistoryPage, the method returns before clearing, so
            // the existing trips stay in place.
            if (historyPage == null) { return; }

            this._emax2.TripHistory.Trips.Clear();

            foreach (var group in historyPage.HistoryGroups)
            {
                var currentTrip = new TripBase();
                // Trip validity uses the same inverting converter as the event log: a true rule
                // result gives IsValid false.
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.IsValid), group.ValidityRule, x => !x);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripNumber), group.Variables["NOfTrip"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripType), group.Variables["TripType"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripDate), group.Variables["Date"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripTime), group.Variables["Time"]);
                // The phase and neutral currents come from the group's RMSL1, RMSL2, RMSL3 and
                // RMSNe variables. The generic Parameter1 to Parameter3 variables below map by
                // position onto TripData1 to TripData3.
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.IL1), group.Variables["RMSL1"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.IL2), group.Variables["RMSL2"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.IL3), group.Variables["RMSL3"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.INe), group.Variables["RMSNe"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.ContactWear), group.Variables["ContactWear"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripData1), group.Variables["Parameter1"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripData2), group.Variables["Parameter2"]);
                DeviceBindingHelper.SetBinding(currentTrip, nameof(TripBase.TripData3), group.Variables["Parameter3"]);

                this._emax2.TripHistory.Trips.Add(currentTrip);
            }
        }

        /// <summary>
        /// Binds the operation counters and contact wear statistics to variables in the
        /// CBStatistics section. The method is not virtual, so derived binders reuse it as written.
        /// </summary>
        protected void bindStatistics()
        {
            var statistics = this._emax2.Statistics;
            DeviceBindingHelper.SetBinding(statistics, nameof(Emax2Statistics.NumberOfProtectionTripTests), this._map.GetVariableById("CBStatistics.CBOperationsStatistics.NumberOfTripTests"));
            DeviceBindingHelper.SetBinding(statistics, nameof(Emax2Statistics.NumberOfProtectionTripFails), this._map.GetVariableById("CBStatistics.CBOperationsStatistics.NumberOfProtectionTripFails"));
            DeviceBindingHelper.SetBinding(statistics, nameof(Emax2Statistics.NumberOfProtectionTrips), this._map.GetVariableById("CBStatistics.CBOperationsStatistics.NumberOfProtectionTrips"));
            // NumberOfManualOpenings is fed by the NumberOfManualOperations variable. The names
            // differ, so both sides must be kept in step when either is renamed.
            DeviceBindingHelper.SetBinding(statistics, nameof(Emax2Statistics.NumberOfManualOpenings), this._map.GetVariableById("CBStatistics.CBOperationsStatistics.NumberOfManualOperations"));
            DeviceBindingHelper.SetBinding(statistics, nameof(Emax2Statistics.NumberOfOperations), this._map.GetVariableById("CBStatistics.CBOperationsStatistics.NumberOfTotalOperations"));
            DeviceBindingHelper.SetBinding(statistics, nameof(Emax2Statistics.ContactWear), this._map.GetVariableById("CBStatistics.CBOperationsStatistics.ContactWear"));
        }

        /// <summary>
        /// Runs every module binder in this fixed sequence: signalling, fieldbus and redundant
        /// fieldbus variants, link, IEC 61850, hub, synchrocheck and CI. bind2K1 returns early when
        /// its module is absent, so it is safe to call on a model without that module.
        /// </summary>
        protected virtual void bindModules()
        {
            this.bind2K1();
            this.bind2K2();
            this.bind2K3();
            this.bind4K();
            this.bind10K1();
            this.bind10K2();
            this.bind10K3();
            this.bindModbusRtu();
            this.bindModbusRtuRedundand();
            this.bindModbusTcp();
            this.bindModbusTcpRedundant();
            this.bindProfibus();
            this.bindProfibusRedundant();
            this.bindProfinet();
            this.bindProfinetRedundant();
            this.bindDeviceNet();
            this.bindDeviceNetRedundant();
            this.bindEthernetIp();
            this.bindEthernetIpRedundant();
            this.bindLink();
            this.bindIEC61850();
            this.bindIEC61850Redundant();
            this.bindHub();
            this.bindSynchrocheck();
            this.bindCI();
        }

        /// <summary>
        /// Binds the _2K1 signalling module. This covers its validity, two digital inputs, two
        /// digital outputs, hardware and software information, and two commands, all from ids under
        /// EkipSignalling2K1.
        /// </summary>
        protected void bind2K1()
        {
            var module = this._emax2.Modules._2K1;
            // A null module means it is not present on the model. The method then returns without
            // binding anything and without looking up any of its ids.
            if (module == null) { return; }

            // Module validity is bound straight to the validity rule found by id, with no
            // converter, unlike the inverted history-group validity.
            DeviceBindingHelper.SetBinding(module, nameof(Breakers.Signalling.SignallingModule.IsValid), this._map.GetValidityRuleById("EkipSignalling2K1"));
            // Input index 0 pairs with I11 and index 1 with I12. Configuration values (Delay,
            // Polarity) come from InputI1x, while the live Status comes from the separate Status
            // group. DigitalInputs therefore needs at least two entries.
            DeviceBindingHelper.SetBinding(module.DigitalInputs[0], nameof(Breakers.Signalling.DigitalInput.Delay), this._map.GetVariableById("EkipSignalling2K1.InputI11.Delay"));
            DeviceBindingHelper.SetBinding(module.DigitalInputs[0], nameof(Breakers.Signalling.DigitalInput.Polarity), this._map.GetVariableById("EkipSignalling2K1.InputI11.Polarity"));
            DeviceBindingHelper.SetBinding(module.DigitalInputs[0], nameof(Breakers.Signalling.DigitalInput.Status), this._map.GetVariableById("EkipSignalling2K1.Status.InputI11"));

            DeviceBindingHelper.SetBinding(module.DigitalInputs[1], nameof(Breakers.Signalling.DigitalInput.Delay), this._map.GetVariableById("EkipSignalling2K1.InputI12.Delay"));
            DeviceBindingHelper.SetBinding(module.DigitalInputs[1], nameof(Breakers.Signalling.DigitalInput.Polarity), this._map.GetVariableById("EkipSignalling2K1.InputI12.Polarity"));
            DeviceBindingHelper.SetBinding(module.DigitalInputs[1], nameof(Breakers.Signalling.DigitalInput.Status), this._map.GetVariableById("EkipSignalling2K1.Status.InputI12"));

            // Output index 0 pairs with O11 and index 1 with O12. Each output gets five
            // configuration variables plus its Status from the Status group, so DigitalOutputs
            // needs at least two entries.
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], nameof(Breakers.Signalling.DigitalOutput.MinActivationTime), this._map.GetVariableById("EkipSignalling2K1.OutputO11.MinActivationTime"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], nameof(Breakers.Signalling.DigitalOutput.Delay), this._map.GetVariableById("EkipSignalling2K1.OutputO11.Delay"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], nameof(Breakers.Signalling.DigitalOutput.SignalSource), this._map.GetVariableById("EkipSignalling2K1.OutputO11.SignalSource"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], nameof(Breakers.Signalling.DigitalOutput.Latched), this._map.GetVariableById("EkipSignalling2K1.OutputO11.Latched"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], nameof(Breakers.Signalling.DigitalOutput.ContactType), this._map.GetVariableById("EkipSignalling2K1.OutputO11.ContactType"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], nameof(Breakers.Signalling.DigitalOutput.Status), this._map.GetVariableById("EkipSignalling2K1.Status.OutputO11"));

            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], nameof(Breakers.Signalling.DigitalOutput.MinActivationTime), this._map.GetVariableById("EkipSignalling2K1.OutputO12.MinActivationTime"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], nameof(Breakers.Signalling.DigitalOutput.Delay), this._map.GetVariableById("EkipSignalling2K1.OutputO12.Delay"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], nameof(Breakers.Signalling.DigitalOutput.SignalSource), this._map.GetVariableById("EkipSignalling2K1.OutputO12.SignalSource"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], nameof(Breakers.Signalling.DigitalOutput.Latched), this._map.GetVariableById("EkipSignalling2K1.OutputO12.Latched"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], nameof(Breakers.Signalling.DigitalOutput.ContactType), this._map.GetVariableById("EkipSignalling2K1.OutputO12.ContactType"));
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], nameof(Breakers.Signalling.DigitalOutput.Status), this._map.GetVariableById("EkipSignalling2K1.Status.OutputO12"));

            // These four information fields are bound through the Module property names, while
            // validity and the commands use the SignallingModule names.
            DeviceBindingHelper.SetBinding(module, nameof(Module.HardwareVersion), this._map.GetVariableById("EkipSignalling2K1.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(module, nameof(Module.BootVersion), this._map.GetVariableById("EkipSignalling2K1.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(module, nameof(Module.SoftwareVersion), this._map.GetVariableById("EkipSignalling2K1.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(module, nameof(Module.SerialNumber), this._map.GetVariableById("EkipSignalling2K1.Information.SerialNumber"));

            // Autotest and SignalReset are commands, so they are bound to actions from
            // GetActionById rather than variables, like the measure reset command.
            DeviceBindingHelper.SetBinding(module, nameof(Breakers.Signalling.SignallingModule.Autotest), this._map.GetActionById("EkipSignalling2K1.Commands.StartAutotest"));
            DeviceBindingHelper.SetBinding(module, nameof(Breakers.Signalling.SignallingModule.SignalReset), this._map.GetActionById("EkipSignalling2K1.Commands.SignReset"));
        }
    }
}
