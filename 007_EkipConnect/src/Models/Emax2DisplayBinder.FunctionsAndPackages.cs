/*
 * Binds the display unit's model objects to variables and actions of its Modbus map. The targets
 * are the SecondI function, the data logger, fifteen loads, basic and adaptive load shedding, the
 * power controller with its limits, day schedules and history, the interface protection measures,
 * the software packages and the network analyzer. Ids are looked up either in _map or in pages
 * reached through _emax2d.ModbusMap, and most pairs are handed to DeviceBindingHelper.SetBinding.
 * The load and power-controller bindings both read PowerControllerPage and stop when it is null.
 * bindLoadShedding binds the basic part before the adaptive part.
 */
namespace EkipConnect.Models
{
    using System;
    using System.Linq;

    public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
    {
        #region BINDFUNCTIONS

        /// <summary>
        /// Runs the base bindings first, then adds the SecondI delay and trigger variables that
        /// belong only to this unit's register map.
        /// </summary>
        protected override void bindFunctions()
        {
            // The two SecondI bindings below are made only after this call returns, so they follow
            // whatever the base method binds.
            base.bindFunctions();

            // fs is read once, and both bindings index its Functions collection with the same
            // "SecondI" key, so they target one Function object.
            var fs = this._emax2d.FunctionSystem;

            // Delay takes the set A DelayOn variable. The set B SecondI.DelayOn is bound
            // separately, to the 2I protection, in bindProtectionsSetB.
            DeviceBindingHelper.SetBinding(
                fs.Functions["SecondI"],
                nameof(Function.Delay),
                this._map.GetVariableById("SettingsA.SecondI.DelayOn"));
            // Trigger comes from the set A SecondI Function variable. Set B's SecondI.Function
            // goes to the 2I protection's Function property instead.
            DeviceBindingHelper.SetBinding(
                fs.Functions["SecondI"],
                nameof(Function.Trigger),
                this._map.GetVariableById("SettingsA.SecondI.Function"));
        }

        #endregion

        #region BINDDATALOGGER

        /// <summary>
        /// Binds the data logger to the first DataLoggerPage in the map; with no such page the
        /// logger stays unbound and nothing is thrown.
        /// </summary>
        protected virtual void bindDataLogger()
        {
            // OfType keeps only DataLoggerPage instances and FirstOrDefault takes the first one in
            // page order, so any further logger page in the map is ignored. With no such page,
            // page is null.
            var page = this._emax2d.ModbusMap.Pages.OfType<DataLoggerPage>().FirstOrDefault();
            if (page != null)
            {
                // The logger goes through DeviceBinder.Bind2ChannelDataLogger rather than
                // DeviceBindingHelper, and it receives the whole page instead of single variables.
                DeviceBinder.Bind2ChannelDataLogger(this._emax2d.DataLogger, page);
            }
        }

        #endregion

        #region BINDLOADCONTROLLER

        /// <summary>
        /// Binds fifteen loads, Loads[0] to Loads[14]. Group ids count from one and variable ids
        /// from zero, so load index 2 uses group "Load3Parameters" with variables such as
        /// "loadTOnMin2".
        /// </summary>
        private void bindLoadController()
        {
            // Loads are configured on the power controller page; without that page no load is
            // bound.
            var page = this._emax2d.ModbusMap.PowerControllerPage;
            // The page is read once here and reused by both loops below.
            if (page == null)
            {
                return;
            }
            // The bound of 15 must match the size of Loads, or indexing throws.
            for (int i = 0; i < 15; i++)
            {
                // The same index i picks both the load and the suffix of every variable id in its
                // group. For example, load 4 reads "loadNominalPower4" from group
                // "Load5Parameters".
                var load = this._emax2d.Loads[i];
                // string.Format adds one to the index, so i = 0 looks up "Load1Parameters" and i =
                // 14 looks up "Load15Parameters".
                var loadVarGroup = page.FindVariableGroupById(string.Format("Load{0}Parameters", i + 1));
                // A missing parameter group skips only that load's parameters; its flags, alarms
                // and status are still bound in the second loop.
                if (loadVarGroup != null)
                {
                    // Reconnection time is bound only as a minimum, while disconnection time and
                    // the time window take both a minimum and a maximum.
                    var loadTimings = load.ReconnectionTime;
                    // These locals hold the range objects themselves, so each SetBinding below
                    // targets a Minimum or Maximum on a range and not a property of the load.
                    var loadStats = load.DisconnectionTime;
                    var loadTimeWindow = load.TimeWindow;
                    //reconnect Ton
                    DeviceBindingHelper.SetBinding(
                        loadTimings,
                        nameof(BindableRange<int>.Minimum),
                        loadVarGroup.FindVariableById("loadTOnMin" + i));
                    //disconnect Toff
                    DeviceBindingHelper.SetBinding(
                        loadStats,
                        nameof(BindableRange<int>.Maximum),
                        loadVarGroup.FindVariableById("loadTOffMax" + i));
                    // Disconnection time gets its Maximum first and its Minimum second. For i = 14
                    // the ids are "loadTOffMax14" and "loadTOffMin14".
                    DeviceBindingHelper.SetBinding(
                        loadStats,
                        nameof(BindableRange<int>.Minimum),
                        loadVarGroup.FindVariableById("loadTOffMin" + i));
                    //time window
                    DeviceBindingHelper.SetBinding(
                        loadTimeWindow,
                        nameof(BindableRange<int>.Maximum),
                        loadVarGroup.FindVariableById("loadTimeWinTo" + i));
                    // The window's lower bound comes from "loadTimeWinFrom" and its upper bound,
                    // bound just above, from "loadTimeWinTo".
                    DeviceBindingHelper.SetBinding(
                        loadTimeWindow,
                        nameof(BindableRange<int>.Minimum),
                        loadVarGroup.FindVariableById("loadTimeWinFrom" + i));
                    // Each status signal is its own object, and only its InputId is bound: from
                    // "loadFirstInput" for the first signal and "loadSecondInput" for the second.
                    DeviceBindingHelper.SetBinding(
                        load.FirstStatusSignal,
                        nameof(LoadControl.LoadStatusSignal.InputId),
                        loadVarGroup.FindVariableById("loadFirstInput" + i));
                    DeviceBindingHelper.SetBinding(
                        load.SecondStatusSignal,
                        nameof(LoadControl.LoadStatusSignal.InputId),
                        loadVarGroup.FindVariableById("loadSecondInput" + i));
                    // From here on, the load's own properties are named by string literals rather
                    // than nameof, so renaming one of them on the load type is not caught by the
                    // compiler.
                    DeviceBindingHelper.SetBinding(
                        load,
                        "StatusSignalsConfiguration",
                        loadVarGroup.FindVariableById("loadInputsType" + i));
                    // NominalPower, ShedPriority, UserType and ConnectionType pass no converter
                    // arguments, unlike Enabled and Configured below.
                    DeviceBindingHelper.SetBinding(
                        load,
                        "NominalPower",
                        loadVarGroup.FindVariableById("loadNominalPower" + i));
                    DeviceBindingHelper.SetBinding(
                        load,
                        "ShedPriority",
                        loadVarGroup.FindVariableById("loadPriority" + i));
                    DeviceBindingHelper.SetBinding(
                        load,
                        "UserType",
                        loadVarGroup.FindVariableById("loadUserType" + i));
                    DeviceBindingHelper.SetBinding(
                        load,
                        "ConnectionType",
                        loadVarGroup.FindVariableById("loadConnectionType" + i));

                    // The register is inverted: raw 0 means enabled, and writing back gives 0 for
                    // true and 1 for false.
                    DeviceBindingHelper.SetBinding(
                        load,
                        "Enabled",
                        loadVarGroup.FindVariableById("loadMode" + i),
                        x => x == 0,
                        x => ((bool)x) ? 0 : 1);

                    // Uses the same inverted encoding as Enabled: raw 0 reads as configured.
                    DeviceBindingHelper.SetBinding(
                        load,
                        "Configured",
                        loadVarGroup.FindVariableById("loadConfigured" + i),
                        x => x == 0,
                        x => ((bool)x) ? 0 : 1);

                    // Name comes from the "loadId" variable, for example "loadId0" for the first
                    // load, with no converter.
                    DeviceBindingHelper.SetBinding(
                        load,
                        "Name",
                        loadVarGroup.FindVariableById("loadId" + i));
                } // [if] null
            } // [for]

            // The shared groups are looked up once outside the loop; each one that is missing
            // leaves only its own property unbound on every load.
            var varGroupFlags = page.FindVariableGroupById("LoadActiveFlags");
            // Alarms and status each live in a single group holding one variable per load, for
            // example "loadAlarm3" for load index 3.
            var varGroupAlarms = page.FindVariableGroupById("LoadAlarm");
            var varGroupStatus = page.FindVariableGroupById("LoadStatus");
            // Clear-alarm entries are actions, so this group is searched with FindActionGroupById
            // and not as a variable group.
            var actionGroup = page.FindActionGroupById("ClearAlarms");
            for (int i = 0; i < 15; i++)
            {
                // Unlike the first loop, the suffix here is i itself with no plus-one offset,
                // because these group ids carry no load number.
                var load = this._emax2d.Loads[i];
                if (varGroupFlags != null)
                {
                    DeviceBindingHelper.SetBinding(
                        load,
                        "IsActive",
                        varGroupFlags.FindVariableById("loadReady" + i));
                }
                // InAlarm is read from "loadAlarm" + i, so load 0 uses "loadAlarm0".
                if (varGroupAlarms != null)
                {
                    DeviceBindingHelper.SetBinding(
                        load,
                        "InAlarm",
                        varGroupAlarms.FindVariableById("loadAlarm" + i));
                }
                // InputStatus comes from "loadState" + i, not from a variable named after the
                // property.
                if (varGroupStatus != null)
                {
                    DeviceBindingHelper.SetBinding(
                        load,
                        "InputStatus",
                        varGroupStatus.FindVariableById("loadState" + i));
                }
                if (actionGroup != null)
                {
                    // ClearAlarm is bound to an action found with FindActionById, for example
                    // "clearAlarmsLoad2" for index 2.
                    DeviceBindingHelper.SetBinding(
                        load,
                        "ClearAlarm",
                        actionGroup.FindActionById("clearAlarmsLoad" + i));
                }
            } // [for]
        }

        #endregion

        #region BINDLOADDHEDDING

        /// <summary>
        /// Setup binding for load shedding models
        /// </summary>
        protected virtual void bindLoadShedding()
        {
            // Basic load shedding is bound before adaptive load shedding.
            this.bindBasicLoadShedding();
            // The two methods bind separate objects, Basic and Adaptive, of the same
            // LoadSheddingManager.
            this.bindAdaptiveLoadShedding();
        }

        /// <summary>
        /// Binds the two settings of the basic manager, both read from _map under the
        /// "BasicLoadShedding.LoadSheddingConfiguration" prefix.
        /// </summary>
        private void bindBasicLoadShedding()
        {
            // basicLs is the Basic member of the manager. Its ReconnectionTimeout and Enabled are
            // independent of the adaptive ones bound later.
            var basicLs = this._emax2d.LoadSheddingManager.Basic;
            DeviceBindingHelper.SetBinding(
                basicLs,
                "ReconnectionTimeout",
                this._map.GetVariableById("BasicLoadShedding.LoadSheddingConfiguration.ReconnectionTimeout"));
            DeviceBindingHelper.SetBinding(
                basicLs,
                "Enabled",
                this._map.GetVariableById("BasicLoadShedding.LoadSheddingConfiguration.Enabled"));
        }

        /// <summary>
        /// Binds the adaptive manager, its solar plant and its ATS info, all from _map ids under
        /// "AdaptiveLoadShedding.LoadSheddingConfiguration".
        /// </summary>
        private void bindAdaptiveLoadShedding()
        {
            // RawSolarPowers must hold at least twelve entries, index 0 for January through index
            // 11 for December, each with a Height and a Base variable.
            var adaptLs = this._emax2d.LoadSheddingManager.Adaptive;
            // Each month binds Height, then Base, on the same RawSolarPowers entry. January is
            // index 0, so the index is the month number minus one.
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[0],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightJanuary"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[0],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseJanuary"));

            // February is index 1. The pattern repeats through December at index 11, with the
            // month's English name as the id suffix.
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[1],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightFebruary"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[1],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseFebruary"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[2],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightMarch"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[2],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseMarch"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[3],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightApril"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[3],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseApril"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[4],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightMay"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[4],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseMay"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[5],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightJune"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[5],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseJune"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[6],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightJuly"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[6],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseJuly"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[7],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightAugust"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[7],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseAugust"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[8],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightSeptember"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[8],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseSeptember"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[9],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightOctober"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[9],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseOctober"));

            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[10],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightNovember"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[10],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseNovember"));

            // December, at index 11, is the last entry bound. Entries past index 11, if the list
            // holds any, stay unbound.
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[11],
                "Height",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.HeightDecember"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant.RawSolarPowers[11],
                "Base",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.BaseDecember"));

            // After the twelve months, the plant-wide nominal power and presence flag are bound on
            // SolarPlant itself rather than on an entry.
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant,
                "NominalPower",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.SolarPlantNominalPower"));
            DeviceBindingHelper.SetBinding(
                adaptLs.SolarPlant,
                "Present",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.SolarPlantPresent"));

            // AtsInfo carries its own Present flag, separate from the solar plant's Present bound
            // just above.
            DeviceBindingHelper.SetBinding(
                adaptLs.AtsInfo,
                "GeneratorPower",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.AtsGeneratorPower"));
            DeviceBindingHelper.SetBinding(
                adaptLs.AtsInfo,
                "Present",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.AtsPresent"));

            // The adaptive manager has its own ReconnectionTimeout and Enabled, read from the
            // adaptive prefix, so they are not tied to the basic ones.
            DeviceBindingHelper.SetBinding(
                adaptLs,
                "ReconnectionTimeout",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.ReconnectionTimeout"));
            DeviceBindingHelper.SetBinding(
                adaptLs,
                "Enabled",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.Enabled"));
            // The remaining four settings go on the adaptive manager directly, each from the
            // variable with the same name.
            DeviceBindingHelper.SetBinding(
                adaptLs,
                "MinimumPowerLoad",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.MinimumPowerLoad"));
            DeviceBindingHelper.SetBinding(
                adaptLs,
                "DropoutVoltage",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.DropoutVoltage"));
            DeviceBindingHelper.SetBinding(
                adaptLs,
                "FrequencySlope",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.FrequencySlope"));
            DeviceBindingHelper.SetBinding(
                adaptLs,
                "DirectionalTypeActivation",
                this._map.GetVariableById("AdaptiveLoadShedding.LoadSheddingConfiguration.DirectionalTypeActivation"));
        }

        #endregion

        #region BINDPOWERCONTROLLER

        /// <summary>
        /// Shares the power controller page with the loads; without the page nothing below is
        /// bound, including the history.
        /// </summary>
        private void bindPowerController()
        {
            var page = this._emax2d.ModbusMap.PowerControllerPage;
            if (page == null)
            {
                return;
            }

            // model is the single power controller whose settings, limits, schedules and history
            // are bound below.
            var model = this._emax2d.PowerController;

            // A missing general-parameters group skips enable, measurement time and external sync,
            // but the sections after it are still bound.
            var varGroup = page.FindVariableGroupById("pcGeneralParameters");
            if (varGroup != null)
            {
                DeviceBindingHelper.SetBinding(
                    model,
                    "Enabled",
                    varGroup.FindVariableById("pcEnable"));
                // Measurement time passes through string converters, so it is synced through the
                // variable's display text and not its raw value.
                DeviceBindingHelper.SetBinding(
                    model,
                    "MeasurementTime",
                    varGroup.FindVariableById("pcMeasurementTime"),
                    ConverterFactory.String2IntProperty(),
                    ConverterFactory.IntProperty2String(""));
                // ExternalSync is bound with no converter, unlike MeasurementTime just above.
                DeviceBindingHelper.SetBinding(
                    model,
                    "ExternalSync",
                    varGroup.FindVariableById("pcExternalSync"));

            } // [if] varGroup

            // The status group supplies only the controlled-loads count, read from the
            // "NumberOfControlledLoadsOrGenerators" variable.
            var monitorStatus = page.FindVariableGroupById("pcStatus");
            if (monitorStatus != null)
            {
                DeviceBindingHelper.SetBinding(
                    model,
                    "ControlledLoads",
                    monitorStatus.FindVariableById("NumberOfControlledLoadsOrGenerators"));
            }

            // limits is read before the group check but is used only inside it.
            var limits = model.PowerLimits;
            var powerLimitGroup = page.FindVariableGroupById("pcPowerLimits");
            if (powerLimitGroup != null)
            {
                // Limit ids count from one, so limits[0] binds "pcMeanPowerLimit1", and the number
                // of limits decides how many ids are looked up.
                for (int i = 0; i < limits.Count; i++)
                {
                    // With four limits, the loop binds ids "pcMeanPowerLimit1" to
                    // "pcMeanPowerLimit4". Value is the only property bound on each limit.
                    DeviceBindingHelper.SetBinding(
                        limits[i],
                        "Value",
                        powerLimitGroup.FindVariableById("pcMeanPowerLimit" + (i + 1)));

                } // [for]
            } // [if] powerLimitGroup

            // Day names come from DayOfWeek, so Monday's first slot uses the group
            // "pcMondaySchedule" and the ids "pcMondayT1" and "pcMondayP1". DaySchedules must hold
            // a key for every day.
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                // DaySchedules is indexed by the enum value itself. The schedule is fetched even
                // when that day's group turns out to be missing.
                var schedulePerDay = model.DaySchedules[day];
                // Enum.GetValues yields the values in ascending order starting with Sunday, so the
                // first group looked up is "pcSundaySchedule".
                var dayScheduleGroup = page.FindVariableGroupById("pc" + day + "Schedule");
                if (dayScheduleGroup != null)
                {
                    // TimeSlots.Count decides how many slot ids are tried per day. Slot index 2 on
                    // Friday uses "pcFridayT3" and "pcFridayP3".
                    for (int timeSlotIndex = 0; timeSlotIndex < schedulePerDay.TimeSlots.Count; timeSlotIndex++)
                    {
                        // Max comes from the slot's T variable and PowerLimitName from its P
                        // variable, both numbered from one in the id.
                        DeviceBindingHelper.SetBinding(
                            schedulePerDay.TimeSlots[timeSlotIndex],
                            "Max",
                            dayScheduleGroup.FindVariableById(string.Format("pc{0}T{1}", day, timeSlotIndex + 1)));
                        DeviceBindingHelper.SetBinding(
                            schedulePerDay.TimeSlots[timeSlotIndex],
                            "PowerLimitName",
                            dayScheduleGroup.FindVariableById(string.Format("pc{0}P{1}", day, timeSlotIndex + 1)));
                    } // [for]
                } // [if] dayScheduleGroup
            } // [foreach]

            //additional info
            var history = model.History;
            // These two history values are bound straight from the map, even when the history page
            // below is missing.
            DeviceBindingHelper.SetBinding(
                history,
                nameof(EkipConnect.Models.PowerController.PowerControllerHistory.ForecastedMeanPower),
                this._map.GetVariableById("measureHistoryPage.AdditionalInformations.pcForecastedMeanPower_"));
            // CurrentTime is the second value taken straight from _map under the
            // measureHistoryPage prefix.
            DeviceBindingHelper.SetBinding(
                history,
                nameof(EkipConnect.Models.PowerController.PowerControllerHistory.CurrentTime),
                this._map.GetVariableById("measureHistoryPage.AdditionalInformations.pcCurrentTime"));
            // The page is matched by its exact Id "measureHistoryPage" among the HistoryPage
            // instances of _map, not of _emax2d.ModbusMap.
            var measureHistoryPage = this._map.Pages.OfType<HistoryPage>().FirstOrDefault(p => p.Id == "measureHistoryPage");
            if (measureHistoryPage != null)
            {
                // Binds the record list to the history page first; the sub-bindings then map each
                // record property to a column id on that page.
                DeviceBindingHelper.SetBinding<EkipConnect.Models.PowerController.PowerControllerRecord>(
                    history,
                    nameof(EkipConnect.Models.PowerController.PowerControllerHistory.PowerControllerRecords),
                    measureHistoryPage);
                // Each sub-binding names the list property, the record property and a column id on
                // the page. TimeStamp is the only one with the same name on both sides.
                DeviceBindingHelper.SetSubBinding<EkipConnect.Models.PowerController.PowerControllerRecord>(history,
                    nameof(EkipConnect.Models.PowerController.PowerControllerHistory.PowerControllerRecords),
                    nameof(EkipConnect.Models.PowerController.PowerControllerRecord.TimeStamp),
                    "TimeStamp");
                // MeanPower reads the "PowerControllerMeanPower" column.
                DeviceBindingHelper.SetSubBinding<EkipConnect.Models.PowerController.PowerControllerRecord>(history,
                    nameof(EkipConnect.Models.PowerController.PowerControllerHistory.PowerControllerRecords),
                    nameof(EkipConnect.Models.PowerController.PowerControllerRecord.MeanPower),
                    "PowerControllerMeanPower");
                // PowerLimit reads the "PowerControllerActualPowerLimit" column.
                DeviceBindingHelper.SetSubBinding<EkipConnect.Models.PowerController.PowerControllerRecord>(history,
                    nameof(EkipConnect.Models.PowerController.PowerControllerHistory.PowerControllerRecords),
                    nameof(EkipConnect.Models.PowerController.PowerControllerRecord.PowerLimit),
                    "PowerControllerActualPowerLimit");
            }
        }

        #endregion

        #region BINDINTERFACEPROTECTION

        /// <summary>
        /// Binds measured voltages, frequency and sequence values from _map onto the interface
        /// protection model.
        /// </summary>
        protected virtual void bindInterfaceProtection()
        {
			// Voltages, frequency and the external-side voltage use SetBinding. The sequence
			// values use TrySetBinding, which takes the map and an id and not a looked-up
			// variable.
			var interfaceProtection = this._emax2d.InterfaceProtection;
			// The residual overvoltage property is fed from the synchrocheck's external-side
			// voltage measure, not from a residual voltage id.
			DeviceBindingHelper.SetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.ResidualOvervoltage59V0), this._map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltageExternalSide"));
			// Both sequence properties read the Actual3Secs values of NetworkAnalyzerStatistics:
			// the negative sequence here and the positive sequence on the next line.
			DeviceBindingHelper.TrySetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.NegativeSequenceOvervoltage59Vi), this._map, "NetworkAnalyzerStatistics.LastSequencesRelatedValues.Actual3SecsNegativeSequenceValue");
			DeviceBindingHelper.TrySetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.PositiveSequenceOvervoltage27Vd), this._map, "NetworkAnalyzerStatistics.LastSequencesRelatedValues.Actual3SecsPositiveSequenceValue");
			// The three line-to-line voltages U12, U23 and U31 each come from their own
			// Measures.Voltages variable.
			DeviceBindingHelper.SetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.VoltageU12), this._map.GetVariableById("Measures.Voltages.U12"));
			DeviceBindingHelper.SetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.VoltageU23), this._map.GetVariableById("Measures.Voltages.U23"));
			DeviceBindingHelper.SetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.VoltageU31), this._map.GetVariableById("Measures.Voltages.U31"));
			// Frequency reads the measured frequency variable under Measures.Frequency.
			DeviceBindingHelper.SetBinding(interfaceProtection, nameof(Models.InterfaceProtection.InterfaceProtectionBase.Frequency), this._map.GetVariableById("Measures.Frequency.MeasuredFrequency"));
		}

        #endregion

        /// <summary>
        /// Only packages that can be activated or reset and have a matching action in the map are
        /// bound. Reset ids join "Reset" directly to the package id.
        /// </summary>
        private void bindSoftwarePackages()
        {
            // packages is filtered twice, once for IsActivable and once for IsResettable.
            var packages = this._emax2d.SoftwarePackages;
            foreach (var package in packages.Where(x => x.IsActivable))
            {
                // The action id is looked up twice, once to test for null and once to bind. For a
                // package with Id "P1" the id is "Marketplace.SoftwarePackageActivation.P1".
                if (this._map.GetActionById("Marketplace.SoftwarePackageActivation." + package.Id) != null)
                {
                    DeviceBindingHelper.SetBinding(
                        package,
                        nameof(SoftwarePackage.Activate),
                        this._map.GetActionById("Marketplace.SoftwarePackageActivation." + package.Id));
                }
            }
            // A package that is both activable and resettable is bound in both loops, to Activate
            // and to Reset.
            foreach (var package in packages.Where(x => x.IsResettable))
            {
                // For the same package "P1" this id is "Marketplace.ResetSoftwarePackage.ResetP1",
                // with no dot between "Reset" and the package id.
                if (this._map.GetActionById("Marketplace.ResetSoftwarePackage.Reset" + package.Id) != null)
                {
                    DeviceBindingHelper.SetBinding(
                        package,
                        nameof(SoftwarePackage.Reset),
                        this._map.GetActionById("Marketplace.ResetSoftwarePackage.Reset" + package.Id));
                }
            }
        }

        /// <summary>
        /// Binds only the analyzer's Enabled flag, to the NetworkAnalyzerEnable variable under the
        /// general parameters configuration.
        /// </summary>
        protected virtual void bindNetworkAnalyzer()
        {
            DeviceBindingHelper.SetBinding(this._emax2d.NetworkAnalyzer, nameof(EkipConnect.Models.NetworkAnalysis.NetworkAnalyzer.Enabled),
                this._map.GetVariableById("NetworkAnalyzerParameters.GeneralParametersConfiguration.NetworkAnalyzerEnable"));
        }
    }
}
