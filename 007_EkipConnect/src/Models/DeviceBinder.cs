/*
 * Extension methods that wire device model objects to entries of a device's Modbus page
 * description by calling SetBinding with a property name and a variable, rule or action found by a
 * fixed name or id. Bind hands the device to whatever binder DeviceBinderFactory produces for its
 * type. BindFirmwareUpdate links firmware updater modules and updater commands to the firmware
 * page. The two data logger methods link a DataLogger, its channels and its header info to a
 * DataLoggerPage. None of them returns a value; they act only through SetBinding or the produced
 * binder.
 */
namespace EkipConnect.Models
{
    using System;
    using System.Linq;

    using EkipConnect.Models.DataLogging;
    using EkipConnect.Models.Firmware;

    /// <summary>
    /// Provides bindings for device.
    /// </summary>
    public static class DeviceBinder
    {
        /// <summary>
        /// Generic over the concrete device type, so the factory is called with T and returns a
        /// binder typed for it; when the factory returns null there is no binder to call, and the
        /// null-conditional call below makes the method do nothing instead of throwing.
        /// </summary>
        public static void Bind<T>(this T device) where T : Device
        {
            IDeviceBinder<T> binder = DeviceBinderFactory.CreateBinder(device);

            binder?.Bind(device);
        }

        /// <summary>
        /// Binds only when the device implements IFirmwareUpdatable and its Modbus map has a
        /// firmware page; in either other case it returns without setting any binding.
        /// </summary>
        public static void BindFirmwareUpdate(this Device device, BindFirmwareOptions options = null)
        {
            var firmwareUpdatable = device as IFirmwareUpdatable;
            if (firmwareUpdatable == null)
                return;

            var page = device.ModbusMap.FirmwarePage;
            if (page == null)
                return;

            // The four action groups are looked up once by their fixed display names and any of
            // them may be null; the per-module blocks below check for null first, so a page
            // lacking, say, "Boot commands" leaves every module's Boot unbound.
            var digitalSignActionGroups = page.ActionGroups.GetActionGroupByName("Digital sign commands");
            var bootActionGroups = page.ActionGroups.GetActionGroupByName("Boot commands");
            var preActionGroups = page.ActionGroups.GetActionGroupByName("Pre actions");
            var postActionGroups = page.ActionGroups.GetActionGroupByName("Post actions");

            var updater = firmwareUpdatable.FirmwareUpdater;
            // Each module updater is matched to page entries by its Name string; when a name has
            // no match, the guarded rule and action bindings below are skipped for that module.
            foreach (var module in updater.ModuleUpdaterCollection)
            {
                var moduleName = module.Name;

                // Rule
                var rule = page.RuleGroups.SelectMany(x => x.Rules)
                    .FirstOrDefault(x => x.Name == moduleName);
                // The rule is searched across all rule groups in order and the first one whose
                // Name equals the module name wins, so a rule with the same name in a later group
                // is ignored.
                if (rule != null)
                {
                    module.SetBinding("IsValid", rule, true);
                }

                // Variables
                var variableGroup = page.VariableGroups.GetVariableGroupByName(moduleName + " properties");
                // The property variables live in a group named after the module plus "
                // properties", e.g. module "Main" reads group "Main properties"; only the group is
                // null-checked here, and each variable lookup inside it is passed straight to
                // SetBinding.
                if (variableGroup != null)
                {
                    // Only the software version binding passes the extra true argument; the other
                    // six properties use the two-argument overload.
                    module.SetBinding(nameof(module.SoftwareVersion), variableGroup.FindVariableByName("SW version"), true);
                    module.SetBinding(nameof(module.SoftwareSubversion), variableGroup.FindVariableByName("SW subversion"));
                    module.SetBinding(nameof(module.HardwareVersion), variableGroup.FindVariableByName("HW version"));
                    module.SetBinding(nameof(module.BootVersion), variableGroup.FindVariableByName("Boot version"));
                    module.SetBinding(nameof(module.CRC), variableGroup.FindVariableByName("CRC"));
                    module.SetBinding(nameof(module.AdditionalCRC), variableGroup.FindVariableByName("Additional CRC"));
                    module.SetBinding(nameof(module.FlashProtectionLevel), variableGroup.FindVariableByName("Flash protection level"));
                }

                // Each action is looked up twice, once for the null test and once for the binding;
                // an action is bound only when its group exists and holds an action with exactly
                // the module's name.
                if (digitalSignActionGroups != null && digitalSignActionGroups.FindActionByName(moduleName) != null)
                    module.SetBinding(nameof(module.SendDigitalSign), digitalSignActionGroups.FindActionByName(moduleName), true);
                if (bootActionGroups != null && bootActionGroups.FindActionByName(moduleName) != null)
                    module.SetBinding(nameof(module.Boot), bootActionGroups.FindActionByName(moduleName), true);
                if (preActionGroups != null && preActionGroups.FindActionByName(moduleName) != null)
                    module.SetBinding(nameof(module.PreActions), preActionGroups.FindActionByName(moduleName), true);
                if (postActionGroups != null && postActionGroups.FindActionByName(moduleName) != null)
                    module.SetBinding(nameof(module.PostActions), postActionGroups.FindActionByName(moduleName), true);
            }

            // Commands
            updater.SetBinding(nameof(GardetixUpdater.EnableCalibration), page.FindActionById("enableCalibration"));
            updater.SetBinding(nameof(GardetixUpdater.DisableCalibration), page.FindActionById("disableCalibration"));

            // These updater-level commands, like the calibration pair above, are found by id
            // anywhere on the page and bound without null checks, using property names taken from
            // GardetixUpdater; whatever each lookup returns goes directly to SetBinding.
            updater.SetBinding(nameof(GardetixUpdater.BeforeEnterBootCommand), page.FindActionById("beforeEnterBoot"));
            updater.SetBinding(nameof(GardetixUpdater.AfterExitBootCommand), page.FindActionById("afterExitBoot"));
            updater.SetBinding(nameof(GardetixUpdater.SetLocalMode), page.FindActionById("writeLocal"));
            updater.SetBinding(nameof(GardetixUpdater.EnableCanBus), page.FindActionById("enableCanBus"));

            // Besides actions, the updater also takes a rule (calibrationEnabled) and a variable
            // (digitalSign), each found by id on the whole page.
            updater.SetBinding(nameof(GardetixUpdater.CalibrationEnabled), page.FindRuleById("calibrationEnabled"));
            updater.SetBinding(nameof(GardetixUpdater.DigitalSign), page.FindVariableById("digitalSign"));
        }

        /// <summary>
        /// Binds a logger through its first channel only: throws ArgumentNullException for a null
        /// logger or page and InvalidOperationException when the logger has no channels, and leaves
        /// any later channels unbound. Channel ids on the page end in 1, e.g. Status1 and Start1.
        /// </summary>
        public static void Bind1ChannelDataLogger(this DataLogger dataLogger, DataLoggerPage page)
        {
            if (dataLogger == null)
                throw new ArgumentNullException(nameof(dataLogger));
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            var headerInfo = dataLogger.HeaderInfo;
            if (dataLogger.Channels.Count < 1)
                throw new System.InvalidOperationException("Invalid number of channels.");
            // First() cannot throw here because the count check above ensures at least one
            // channel.
            Channel channel0 = dataLogger.Channels.First();

            // Validity rule
            if (page.ValidityRule != null)
                dataLogger.SetBinding(nameof(dataLogger.IsValid), page.ValidityRule, true);

            // Dl global
            dataLogger.SetBinding(nameof(dataLogger.Enabled), page.FindVariableById("DataloggerEnable"), true);
            // Frequency is bound with a converter pair from ConverterFactory instead of the
            // boolean flag; the same pair is used below for NetFrequency, NominalVoltage and
            // SecondaryVoltage.
            dataLogger.SetBinding(
                nameof(dataLogger.SamplingFrequency),
                page.FindVariableById("Frequency"),
                ConverterFactory.String2IntProperty(),
                ConverterFactory.IntProperty2String());
            // RegistersInSample uses the two-argument overload here, while Bind2ChannelDataLogger
            // passes true for the same binding.
            dataLogger.SetBinding(
                nameof(dataLogger.RegistersInSample),
                page.FindVariableById("RegistersInSample"));

            var dl1 = channel0;

            dl1.SetBinding(
                nameof(dl1.Status),
                page.FindVariableById("Status1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Timestamp),
                page.FindVariableById("Timestamp1"),
                true);
            dl1.SetBinding(
                nameof(dl1.StopDelay),
                page.FindVariableById("StopDelay1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Trigger),
                page.FindVariableById("TriggerType1"),
                true);
            // With multiple triggers the single channel also takes TriggerType2 and TriggerType3;
            // in the two-channel method TriggerType2 is instead the second channel's Trigger, so
            // the same id feeds different properties depending on which method binds the page.
            if (dl1.HasMultiTrigger)
            {
                dl1.SetBinding(
                    nameof(dl1.SecondTrigger),
                    page.FindVariableById("TriggerType2"),
                    true);
                dl1.SetBinding(
                    nameof(dl1.ThirdTrigger),
                    page.FindVariableById("TriggerType3"),
                    true);
            }
            dl1.SetBinding(
                nameof(dl1.MaxFile),
                page.FindVariableById("MaxFile1"),
                true);
            dl1.SetBinding(
                nameof(dl1.MaxAddress),
                page.FindVariableById("MaxAddress1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Start),
                page.FindActionById("Start1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Stop),
                page.FindActionById("Stop1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Download),
                page.FindActionById("Download1"),
                true);

            // Header info
            if (page.FindVariableById("NetFrequency") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.NetFrequency),
                    page.FindVariableById("NetFrequency"),
                    ConverterFactory.String2IntProperty(),
                    ConverterFactory.IntProperty2String());
            // Every header field in this block is bound only when the page defines that id, so a
            // one-channel page may omit any of them; each lookup runs twice, once for the test and
            // once for the binding.
            if (page.FindVariableById("CBNominalCurrent") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.NominalCurrent),
                    page.FindVariableById("CBNominalCurrent"),
                    true);
            if (page.FindVariableById("NominalVoltage") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.NominalVoltage),
                    page.FindVariableById("NominalVoltage"),
                    ConverterFactory.String2IntProperty(),
                    ConverterFactory.IntProperty2String());
            if (page.FindVariableById("SecondaryVoltage") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.SecondaryVoltage),
                    page.FindVariableById("SecondaryVoltage"),
                    ConverterFactory.String2IntProperty(),
                    ConverterFactory.IntProperty2String());
            if (page.FindVariableById("DataloggerTime") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.LogTime),
                    page.FindVariableById("DataloggerTime"),
                    true);
            if (page.FindVariableById("CBTagName") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.TagName),
                    page.FindVariableById("CBTagName"),
                    true);
            if (page.FindVariableById("SWVersion") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.SoftwareVersion),
                    page.FindVariableById("SWVersion"),
                    true);
            // The last two header fields come from rules rather than variables, so they are looked
            // up with FindRuleById.
            if (page.FindRuleById("VoltageUnitPresent") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.VoltageUnitPresent),
                    page.FindRuleById("VoltageUnitPresent"),
                    true);
            if (page.FindRuleById("VoltageTransformerPresent") != null)
                headerInfo.SetBinding(
                    nameof(headerInfo.VoltageTransformerPresent),
                    page.FindRuleById("VoltageTransformerPresent"),
                    true);
        }

        /// <summary>
        /// Binds a logger with two channels, Channels[0] to ids ending in 1 and Channels[1] to ids
        /// ending in 2, e.g. Start1 and Start2. It throws the same exceptions as the one-channel
        /// method but needs at least two channels; a third or later channel is left unbound.
        /// </summary>
        public static void Bind2ChannelDataLogger(this DataLogger dataLogger, DataLoggerPage page)
        {
            if (dataLogger == null)
                throw new ArgumentNullException(nameof(dataLogger));
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            var headerInfo = dataLogger.HeaderInfo;
            if (dataLogger.Channels.Count < 2)
                throw new System.InvalidOperationException("Invalid number of channels.");
            var dl1 = dataLogger.Channels[0];
            var dl2 = dataLogger.Channels[1];

            // Validity rule
            if (page.ValidityRule != null)
                dataLogger.SetBinding(nameof(dataLogger.IsValid), page.ValidityRule, true);

            // DL global
            dataLogger.SetBinding(nameof(dataLogger.Enabled), page.FindVariableById("DataloggerEnable"), true);
            // The two-channel page adds global fields the one-channel binding lacks: the used
            // channel count, converted like Frequency, plus MemoryType and IsReady.
            dataLogger.SetBinding(
                nameof(dataLogger.NumberOfUsedChannels),
                page.FindVariableById("NumberOfDatalogger"),
                ConverterFactory.String2IntProperty(),
                ConverterFactory.IntProperty2String());
            dataLogger.SetBinding(nameof(dataLogger.MemoryType), page.FindVariableById("MemoryType"), true);
            dataLogger.SetBinding(
                nameof(dataLogger.SamplingFrequency),
                page.FindVariableById("Frequency"),
                ConverterFactory.String2IntProperty(),
                ConverterFactory.IntProperty2String());
            dataLogger.SetBinding(nameof(dataLogger.IsReady), page.FindVariableById("Ready"), true);
            dataLogger.SetBinding(
                nameof(dataLogger.RegistersInSample),
                page.FindVariableById("RegistersInSample"),
                true);

            dl1.SetBinding(
                nameof(dl1.Status),
                page.FindVariableById("Status1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Timestamp),
                page.FindVariableById("Timestamp1"),
                true);
            dl1.SetBinding(
                nameof(dl1.StopDelay),
                page.FindVariableById("StopDelay1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Trigger),
                page.FindVariableById("TriggerType1"),
                true);
            dl1.SetBinding(
                nameof(dl1.MaxFile),
                page.FindVariableById("MaxFile1"),
                true);
            dl1.SetBinding(
                nameof(dl1.MaxAddress),
                page.FindVariableById("MaxAddress1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Start),
                page.FindActionById("Start1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Stop),
                page.FindActionById("Stop1"),
                true);
            dl1.SetBinding(
                nameof(dl1.Download),
                page.FindActionById("Download1"),
                true);

            // Channel two repeats channel one's bindings with ids suffixed 2; there is no
            // multi-trigger branch in this method, and TriggerType2 feeds this channel's Trigger.
            dl2.SetBinding(
                nameof(dl2.Status),
                page.FindVariableById("Status2"),
                true);
            dl2.SetBinding(
                nameof(dl2.Timestamp),
                page.FindVariableById("Timestamp2"),
                true);
            dl2.SetBinding(
                nameof(dl2.StopDelay),
                page.FindVariableById("StopDelay2"),
                true);
            dl2.SetBinding(
                nameof(dl2.Trigger),
                page.FindVariableById("TriggerType2"),
                true);
            dl2.SetBinding(
                nameof(dl2.MaxFile),
                page.FindVariableById("MaxFile2"),
                true);
            dl2.SetBinding(
                nameof(dl2.MaxAddress),
                page.FindVariableById("MaxAddress2"),
                true);
            dl2.SetBinding(
                nameof(dl2.Start),
                page.FindActionById("Start2"),
                true);
            dl2.SetBinding(
                nameof(dl2.Stop),
                page.FindActionById("Stop2"),
                true);
            dl2.SetBinding(
                nameof(dl2.Download),
                page.FindActionById("Download2"),
                true);

            // Header info
            headerInfo.SetBinding(
                nameof(headerInfo.NetFrequency),
                page.FindVariableById("NetFrequency"),
                ConverterFactory.String2IntProperty(),
                ConverterFactory.IntProperty2String());
            // Unlike the one-channel method, all nine header fields here are bound without
            // checking that the page defines each id; whatever each lookup returns is passed to
            // SetBinding directly.
            headerInfo.SetBinding(
                nameof(headerInfo.NominalCurrent),
                page.FindVariableById("CBNominalCurrent"),
                true);
            headerInfo.SetBinding(
                nameof(headerInfo.NominalVoltage),
                page.FindVariableById("NominalVoltage"),
                ConverterFactory.String2IntProperty(),
                ConverterFactory.IntProperty2String());
            headerInfo.SetBinding(
                nameof(headerInfo.SecondaryVoltage),
                page.FindVariableById("SecondaryVoltage"),
                ConverterFactory.String2IntProperty(),
                ConverterFactory.IntProperty2String());
            headerInfo.SetBinding(
                nameof(headerInfo.LogTime),
                page.FindVariableById("DataloggerTime"),
                true);
            headerInfo.SetBinding(
                nameof(headerInfo.TagName),
                page.FindVariableById("CBTagName"),
                true);
            headerInfo.SetBinding(
                nameof(headerInfo.SoftwareVersion),
                page.FindVariableById("SWVersion"),
                true);
            headerInfo.SetBinding(
                nameof(headerInfo.VoltageUnitPresent),
                page.FindRuleById("VoltageUnitPresent"),
                true);
            headerInfo.SetBinding(
                nameof(headerInfo.VoltageTransformerPresent),
                page.FindRuleById("VoltageTransformerPresent"),
                true);
        }
    }
}
