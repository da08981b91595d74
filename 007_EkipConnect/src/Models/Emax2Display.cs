/*
 * Abstract base for Emax2 units with a display, layered on Emax2. The constructor sets up the data
 * logger, and the init overrides add accessory modules, display-specific status bits, two
 * protection sets, two warning sets and the measure collection. Loads, software packages and the
 * network analyzer are built on first access and kept in backing fields. The custom logic members
 * move the enable flag, the PLC program and an XML settings document between model and device;
 * they report progress, check cancellation between steps and turn each failed read or write into
 * an InvalidOperationException. Disposal disposes the software packages before the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.DataLogging;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.NetworkAnalysis;
using EkipConnect.Models.PowerController;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    public abstract class Emax2Display : Emax2, IDataLoggerProvider, ILoadController, IDigitalInputProvider, IDigitalOutputProvider, ILoadSheddingProvider, IPowerControllerProvider, IInterfaceProtectionProvider, IPackageProvider, IDisposable, INetworkAnalyzerProvider, CustomLogic.ICustomLogicProvider
    {
        /// <summary>
        /// Loads creates exactly this many entries on first access, with ids Load1 to Load15 and
        /// shed priorities 1 to 15.
        /// </summary>
        public const int MAX_LOADS = 15;

        /// <summary>
        /// Filled on the first SoftwarePackages read by newSoftwarePackages. Because it is
        /// protected, derived classes may also assign it directly.
        /// </summary>
        protected PackageCollection _softwarePackages;
        /// <summary>
        /// Created on the first NetworkAnalyzer access with this device as its argument, then
        /// reused.
        /// </summary>
        private NetworkAnalyzer _networkAnalyzer;
        /// <summary>
        /// Backing field for the loads
        /// Use <see cref="Loads"/> instead (lazy)
        /// </summary>
        protected LoadCollection _loads;
        /// <summary>
        /// Backing field for the Load Shedding Manager
        /// Use <see cref="LoadSheddingManager"/> instead
        /// </summary>
        protected LoadSheddingManager _loadSheddingManager;
        /// <summary>
        /// Backing field for the Interface protection module
        /// Use <see cref="InterfaceProtection"/> instead
        /// </summary>
        protected InterfaceProtectionBase _interfaceProtection;
        /// <summary>
        /// Backing field for the Power Controller module
        /// Use <see cref="PowerController"/> instead
        /// </summary>
        protected PowerControllerBase _powerController;

        /// <summary>
        /// Supplies the derived model's configuration. Both Configuration and getEmax2Configuration
        /// return its result, so the base class and callers of Configuration see the same object.
        /// </summary>
        protected abstract Emax2DisplayConfiguration getEmax2DisplayConfiguration();

        /// <summary>
        /// Load Shedding Manager
        /// </summary>
        [Browsable(false)]
        public abstract LoadSheddingManager LoadSheddingManager { get; }
        /// <summary>
        /// Interface Protection module
        /// </summary>
        [Browsable(false)]
        public abstract InterfaceProtectionBase InterfaceProtection { get; }
        /// <summary>
        /// Power Controller module
        /// </summary>
        [Browsable(false)]
        public abstract PowerControllerBase PowerController { get; }

        /// <summary>
        /// Factory for the package collection, called by SoftwarePackages while _softwarePackages
        /// is null. If it returns null, it is called again on the next read.
        /// </summary>
        protected abstract PackageCollection newSoftwarePackages();

        /// <summary>
        /// initDataLogger is virtual and is called here, so a derived override runs before the
        /// derived constructor body and must not depend on state that body sets.
        /// </summary>
        public Emax2Display()
        {
            initDataLogger();
        }

        /// <summary>
        /// Gets the configuration of the model
        /// </summary>
        public Emax2DisplayConfiguration Configuration
        {
            get
            {
                // The factory is called on every read; whether it hands back a new or a cached
                // object is up to the derived class.
                return getEmax2DisplayConfiguration();
            }
        }

        /// <summary>
        /// Initializes the data logger.
        /// Overriden by derived. Make sure to setup the values for:
        ///   - Channels
        ///   - NumberOfFiles
        ///   - RegistersInSample
        ///   - RegistersInSampleValues
        ///   - SamplingFrequencyValues
        /// </summary>
        protected virtual void initDataLogger()
        {
            // Defaults for this family are 8 files and 32 registers per sample, with 32 as the
            // only allowed value and four sampling frequency choices. An override replaces the
            // whole logger.
            DataLogger  = new DataLogger(this)
            {
                NumberOfFiles = 8,
                RegistersInSample = 32,
                RegistersInSampleValues = new[] { 32 },
                SamplingFrequencyValues = new[] { 1200, 2400, 4800, 9600 }
            };
            // Channel 1 starts at file 0 and Channel 2 at file 4 of the 8 files.
            DataLogger.Channels.Add(new Channel() { Name = "Channel 1", MinFile = 0 });
            DataLogger.Channels.Add(new Channel() { Name = "Channel 2", MinFile = 4 });
        }

        /// <summary>
        /// Initializes the modules of the model
        /// </summary>
        protected override void initModules()
        {
            // Modules is replaced with a fresh collection owned by this device. It holds one
            // instance of each accessory module, with a redundant variant alongside each Modbus
            // RTU, Modbus TCP, Profibus, Profinet, DeviceNet, Ethernet/IP and IEC 61850 module.
            Modules = new Modules(this)
            {
                new _4KModule(),
                new _2K1Module(),
                new _2K2Module(),
                new _2K3Module(),
                new _10K1Module(),
                new _10K2Module(),
                new _10K3Module(),
                new ModbusRtuModule(),
                new ModbusRtuRedundantModule(),
                new ModbusTcpModule(),
                new ModbusTcpRedundantModule(),
                new ProfibusModule(),
                new ProfibusRedundantModule(),
                new ProfinetModule(),
                new ProfinetRedundantModule(),
                new DeviceNetModule(),
                new DeviceNetRedundantModule(),
                new EthernetIpModule(),
                new EthernetIpRedundantModule(),
                new LinkModule(),
                new IEC61850Module(),
                new IEC61850RedundantModule(),
                new HubModule(),
                new Synchrocheck(),
                new _3T1Module(),
                new _3T2Module()
            };
        }

        protected override void initStatus()
        {
            // The base bits are added first and these are appended after them, so the
            // display-specific bits follow the inherited ones in Status.Bits.
            base.initStatus();

            // The bits are grouped by StatusKind: Global for zone selectivity inputs and outputs,
            // Presence for accessory modules and YO/YC test units, then one Trip bit followed by
            // the Warning and Alarm bits.
            Status.Bits.AddRange(new List<StatusBit>
            {
                new StatusBit("GHardwareZoneSelectivityIn") { Description = "G hardware zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("GHardwareZoneSelectivityOut") { Description = "G hardware zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("SHardwareZoneSelectivityIn") { Description = "S hardware zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("SHardwareZoneSelectivityOut") { Description = "S hardware zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("DBwLogicZoneSelectivityIn") { Description = "D backward logic zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("DBwLogicZoneSelectivityOut") { Description = "D backward logic zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("DFwLogicZoneSelectivityIn") { Description = "D forward logic zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("DFwLogicZoneSelectivityOut") { Description = "D forward logic zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("GextLogicZoneSelectivityIn") { Description = "Gext logic zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("GextLogicZoneSelectivityOut") { Description = "Gext logic zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("GLogicZoneSelectivityIn") { Description = "G logic zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("GLogicZoneSelectivityOut") { Description = "G logic zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("S2LogicZoneSelectivityIn") { Description = "S2 logic zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("S2LogicZoneSelectivityOut") { Description = "S2 logic zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("SLogicZoneSelectivityIn") { Description = "S logic zone selectivity input", StatusKind = StatusKind.Global },
                new StatusBit("SLogicZoneSelectivityOut") { Description = "S logic zone selectivity output", StatusKind = StatusKind.Global },
                new StatusBit("EkipComEthernetIpPresent") { Description = "Ekip Com Ethernet/IP", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComModbusRS485Present") { Description = "Ekip Com Modbus RS-485", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComProfibusPresent") { Description = "Ekip Com Profibus", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComModbusTcpPresent") { Description = "Ekip Com Modbus TCP", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComDeviceNetPresent") { Description = "Ekip Com DeviceNet", StatusKind = StatusKind.Presence },
                new StatusBit("EkipSynchrocheckPresent") { Description = "Ekip Synchrocheck", StatusKind = StatusKind.Presence },
                new StatusBit("EkipLVEDPresent") { Description = "Ekip LVED", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComProfinetPresent") { Description = "Ekip Com Profinet", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComIEC61850Present") { Description = "Ekip Com IEC 61850", StatusKind = StatusKind.Presence },
                new StatusBit("EkipSignalling4KPresent") { Description = "Ekip Signalling 4K", StatusKind = StatusKind.Presence },
                new StatusBit("EkipMeasuringPresent") { Description = "Ekip Measuring", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComModbusRS485RedundantPresent") { Description = "Ekip Com Modbus RS-485 Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComProfibusRedundantPresent") { Description = "Ekip Com Profibus Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComModbusTcpRedundantPresent") { Description = "Ekip Com Modbus TCP Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComDeviceNetRedundantPresent") { Description = "Ekip Com DeviceNet Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComProfinetRedundantPresent") { Description = "Ekip Com Profinet Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComEthernetIpRedundantPresent") { Description = "Ekip Com Ethernet/IP Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("EkipComIEC61850RedundantPresent") { Description = "Ekip Com IEC 61850 Redundant", StatusKind = StatusKind.Presence },
                new StatusBit("YOYCTestUnit1Present") { Description = "YO/YC Test Unit 1", StatusKind = StatusKind.Presence },
                new StatusBit("YOYCTestUnit2Present") { Description = "YO/YC Test Unit 2", StatusKind = StatusKind.Presence },
                new StatusBit("YOYCTestUnit3Present") { Description = "YO/YC Test Unit 3", StatusKind = StatusKind.Presence },
                new StatusBit("YOYCTestUnit4Present") { Description = "YO/YC Test Unit 4", StatusKind = StatusKind.Presence },
                new StatusBit("EkipSignalling3T1Present") { Description = "Ekip Signalling 3T-1 Present", StatusKind = StatusKind.Presence },
                new StatusBit("EkipSignalling3T2Present") { Description = "Ekip Signalling 3T-2 Present", StatusKind = StatusKind.Presence },
                new StatusBit("2ndITripped") { Description = "Second I tripped", StatusKind = StatusKind.Trip },
                new StatusBit("DisplayOffForTemperature") { Description = " Display off for temperature", StatusKind = StatusKind.Warning },
                new StatusBit("FrequencyRangeWarning") { Description = "Frequency range warning", StatusKind = StatusKind.Warning },
                new StatusBit("EkipMeasuringInstallation") { Description = "Ekip measuring installation", StatusKind = StatusKind.Warning },
                new StatusBit("SecondIProtActivated") { Description = "Second I prot activated", StatusKind = StatusKind.Warning },
                new StatusBit("LC1Alarm") { Description = "LC1 alarm", StatusKind = StatusKind.Alarm },
                new StatusBit("LC2Alarm") { Description = "LC2 alarm", StatusKind = StatusKind.Alarm },
                new StatusBit("HarmonicDistortionGreater2.1") { Description = "Harmonic Distorsion > 2.1", StatusKind = StatusKind.Alarm },
                new StatusBit("PhaseCycleError") { Description = "Phase cycle error", StatusKind = StatusKind.Alarm },
                new StatusBit("PowerFactorError") { Description = "Power factor error", StatusKind = StatusKind.Alarm },
                new StatusBit("SingleVoltageHarmonicOverthreshold") { Description = "Single voltage harmonic overthreshold", StatusKind = StatusKind.Alarm },
                new StatusBit("SingleCurrentHarmonicOverthreshold") { Description = "Single current harmonic overthreshold", StatusKind = StatusKind.Alarm },
                new StatusBit("VoltageTHDOverthreshold") { Description = "Voltage THD overthreshold", StatusKind = StatusKind.Alarm },
                new StatusBit("CurrentTHDOverthreshold") { Description = "Current THD overthreshold", StatusKind = StatusKind.Alarm },
                new StatusBit("EkipMeasuringError") { Description = "Ekip measuring error", StatusKind = StatusKind.Alarm }
            });
        }

        protected override void initProtections()
        {
            // Set A and set B list the same 34 protection types, but each set gets its own
            // instances.
            var setA = new ProtectionSet { Name = "SetA", Description = Resources.Localization.SharedLocals.ProtectionSetA };
            setA.Protections.AddRange(new List<Protection>
            {
                new emax2ProtectionL(),
                new emax2dProtectionS(),
                new emax2dProtectionI(),
                new emax2dProtectionG(),
                new emax2dProtectionIU(),
                new emax2ProtectionD(),
                new emax2dProtectionSofV(),
                new emax2ProtectionMCR(),
                new emax2dProtectionOV(),
                new emax2dProtectionUV(),
                new emax2dProtectionRV(),
                new emax2dProtectionVU(),
                new emax2dProtectionOF(),
                new emax2dProtectionUF(),
                new emax2dProtectionROCOF(),
                new emax2dProtectionOP(),
                new emax2dProtectionUP(),
                new emax2dProtectionRP(),
                new emax2dProtectionOQ(),
                new emax2dProtectionRQ(),
                new emax2ProtectionGext(),
                new emax2dProtectionRC(),
                new emax2ProtectionMDGF(),
                new emax2dProtectionS2(),
                new emax2dProtection2I(),
                new emax2dProtection2IRelt(),
                new emax2dProtectionSofV2(),
                new emax2dProtectionOV2(),
                new emax2dProtectionUV2(),
                new emax2dProtectionOF2(),
                new emax2dProtectionUF2(),
                new emax2dProtection27Vd(),
                new emax2dProtection59Vi(),
                new emax2dProtection59S1()
            });

            var setB = new ProtectionSet { Name = "SetB", Description = Resources.Localization.SharedLocals.ProtectionSetB };
            setB.Protections.AddRange(new List<Protection>
            {
                new emax2ProtectionL(),
                new emax2dProtectionS(),
                new emax2dProtectionI(),
                new emax2dProtectionG(),
                new emax2dProtectionIU(),
                new emax2ProtectionD(),
                new emax2dProtectionSofV(),
                new emax2ProtectionMCR(),
                new emax2dProtectionOV(),
                new emax2dProtectionUV(),
                new emax2dProtectionRV(),
                new emax2dProtectionVU(),
                new emax2dProtectionOF(),
                new emax2dProtectionUF(),
                new emax2dProtectionROCOF(),
                new emax2dProtectionOP(),
                new emax2dProtectionUP(),
                new emax2dProtectionRP(),
                new emax2dProtectionOQ(),
                new emax2dProtectionRQ(),
                new emax2ProtectionGext(),
                new emax2dProtectionRC(),
                new emax2ProtectionMDGF(),
                new emax2dProtectionS2(),
                new emax2dProtection2I(),
                new emax2dProtection2IRelt(),
                new emax2dProtectionSofV2(),
                new emax2dProtectionOV2(),
                new emax2dProtectionUV2(),
                new emax2dProtectionOF2(),
                new emax2dProtectionUF2(),
                new emax2dProtection27Vd(),
                new emax2dProtection59Vi(),
                new emax2dProtection59S1()
            });

            // Set A is added before set B, so they sit in that order in ProtectionSets.
            ProtectionSets.Add(setA);
            ProtectionSets.Add(setB);
        }

        protected override void initWarnings()
        {
            // Same pattern as the protections: each warning set holds its own instances of the
            // three warnings and reuses the protection-set descriptions.
            var setA = new WarningSet { Name = "SetA", Description = Resources.Localization.SharedLocals.ProtectionSetA };
            setA.Warnings.AddRange(new List<Warning>
            {
                new VoltageStabilityWarning(),
                new FrequencyStabilityWarning(),
                new FrequencyWarning()
            });

            var setB = new WarningSet { Name = "SetB", Description = Resources.Localization.SharedLocals.ProtectionSetB };
            setB.Warnings.AddRange(new List<Warning>
            {
                new VoltageStabilityWarning(),
                new FrequencyStabilityWarning(),
                new FrequencyWarning()
            });

            WarningSets.Add(setA);
            WarningSets.Add(setB);
        }

        protected override void initMeasures()
        {
            // Display models use Emax2dMeasures as their measure collection.
            MeasureCollection = new Emax2dMeasures();
        }

        protected override Emax2Configuration getEmax2Configuration()
        {
            // The display configuration is returned where the base asks for an Emax2Configuration,
            // so Emax2DisplayConfiguration must derive from that type.
            return this.getEmax2DisplayConfiguration();
        }

        #region Data Logger

        /// <summary>
        /// Data Logger module
        /// </summary>
        public DataLogger DataLogger { get; protected set; }

        #endregion

        #region Load Control

        /// <summary>
        /// Gets a collection of loads see <see cref="MAX_LOADS"/>.
        /// Value is lazy initialized.
        /// </summary>
        public LoadCollection Loads
        {
            get
            {
                // The first read builds all MAX_LOADS loads at once; later reads return the same
                // collection.
                if (_loads != null)
                    return _loads;
                // For i from 0 to 14, each load gets id Load{i+1}, name "Load {i+1}" and
                // ShedPriority i+1. For example, i = 0 gives Load1, "Load 1" and priority 1.
                return _loads = new LoadCollection(Enumerable.Range(0, MAX_LOADS).Select(i => new Load(this, $"Load{i + 1}")
                {
                    Name = $"Load {i + 1}",
                    ShedPriority = i + 1
                }).ToList());
            }
        }

        #endregion

        #region Packages

        /// <summary>
        /// Gets the collection of packages available in the device
        /// </summary>
        public PackageCollection SoftwarePackages
        {
            get
            {
                // newSoftwarePackages runs only while the field is null; its result is stored and
                // returned.
                if (_softwarePackages == null)
                {
                    return _softwarePackages = newSoftwarePackages();
                }

                return _softwarePackages;
            }
        }


        /// <summary>
        /// Syncs the packages values with the active configuration
        /// </summary>
        public virtual void RefreshPackages()
        {
            // Reads ReservedConfiguration's properties from the connected device. Derived classes
            // may override this to refresh more.
            ReservedConfiguration.ReadProperties();
        }

        /// <summary>
        /// Syncs the packages values from a Device
        /// </summary>
        /// <param name="srcDevice">Source Device</param>
        public virtual void RefreshPackages(Device srcDevice)
        {
            // The page and the variable group are looked up by exact name in the source device's
            // Modbus map. If either is absent, the method returns without touching any binding.
            var modbusPage = srcDevice.ModbusMap.Pages.FirstOrDefault(x => x.Name == "--->Reserved Unit config");
            if (modbusPage == null)
                return;

            var variableGroup = modbusPage.VariableGroups.FirstOrDefault(x => x.Name == "Protections Enabled List [by Par ONLY]");
            if (variableGroup == null)
                return;

            foreach (var binding in ReservedConfiguration.VariableBindings)
            {
                // Variables are matched by name. A match has its registers copied into the
                // binding's variable from index 0, so the target must hold at least as many
                // registers as the source.
                var srcRegister = variableGroup.Variables.FirstOrDefault(x => x.Name == binding.Variable.Name);
                if (srcRegister != null)
                    srcRegister.MapItem.Registers.CopyTo(binding.Variable.MapItem.Registers, 0);

                // SyncProperty runs for every binding, matched or not, so unmatched bindings
                // resync from the registers they already hold.
                binding.SyncProperty();
            }
        }

        /// <summary>
        /// Dispose packages (in case we implement it)
        /// </summary>
        public void DisposePackages()
        {
            // Going through SoftwarePackages builds the collection first if it does not exist yet,
            // then disposes each package.
            foreach(var package in SoftwarePackages)
            {
                package.Dispose();
            }
        }

        #endregion Packages

        #region Custom Logic

        /// <summary>
        /// Available when the unit holds the custom logic package and either a subscription
        /// activates it for this breaker or the unit already has the function enabled.
        /// </summary>
        public bool CustomLogicAvailable =>
            SoftwarePackages.Contains("PlcCustomLogic") && (SoftwarePackages["PlcCustomLogic"].IsActivated || CustomLogicEnabled);

        /// <summary>
        /// The enable flag of the reserved unit configuration: each get re-reads it from the
        /// device, each set writes it.
        /// </summary>
        public bool CustomLogicEnabled
        {
            get
            {
                // Each read asks the device first, then returns whatever CustomLogic holds
                // afterwards.
                CustomLogic.ReadProperty(nameof(Emax2CustomLogic.CustomLogicEnabled));
                return CustomLogic.CustomLogicEnabled;
            }
            set
            {
                // The local flag is set before the write. If writing fails, the model keeps the
                // new value while writeCustomLogic throws.
                CustomLogic.CustomLogicEnabled = value;
                writeCustomLogic(CustomLogic, nameof(Emax2CustomLogic.CustomLogicEnabled));
            }
        }

        /// <summary>
        /// Progress goes from 0 to 100 around a single read, and cancellation is checked only at
        /// those two reports.
        /// </summary>
        public string DownloadPlcProgram(IProgress<CustomLogic.LoadProgress> progress, CancellationToken token)
        {
            reportCustomLogic(progress, token, "Reading PLC program", 0);
            // A failed read is logged and thrown as InvalidOperationException, so callers never
            // get program text after a failed read.
            if (!CustomLogic.ReadProperty(nameof(Emax2CustomLogic.PlcProgram)))
                throw new InvalidOperationException(Log.Error("Error while reading PLC program", LogSender.CustomLogic));
            reportCustomLogic(progress, token, "PLC program read", 100);
            return CustomLogic.PlcProgram;
        }

        /// <summary>
        /// The XML is assigned to CustomLogic.PlcProgram before the write, so on failure the model
        /// already holds the new program.
        /// </summary>
        public void UploadPlcProgram(string xml, IProgress<CustomLogic.LoadProgress> progress, CancellationToken token)
        {
            reportCustomLogic(progress, token, "Writing PLC program", 0);
            CustomLogic.PlcProgram = xml;
            writeCustomLogic(CustomLogic, nameof(Emax2CustomLogic.PlcProgram));
            reportCustomLogic(progress, token, "PLC program written", 100);
        }

        /// <summary>
        /// The settings are the programmable statuses (id, trigger, delays) the unit holds; those
        /// without a trigger are left out, as the project writes only set ones. Then each digital
        /// output's settings, as UploadSettings writes them; the project takes those whose signal
        /// source is one of its outputs.
        /// </summary>
        public string DownloadSettings(IProgress<CustomLogic.LoadProgress> progress, CancellationToken token)
        {
            // Builds one settings element holding a programmableStatusSetting for each triggered
            // status and a physicalOutputSetting for each digital output. UploadSettings parses
            // this same format back.
            var xSettings = new XElement("settings");
            int step = 0;
            foreach (var status in ProgrammableStatusSystem.ProgrammableStatus)
            {
                // Progress is step * 100 / Count with integer division, so 4 statuses report 0,
                // 25, 50 and 75, and each output then reports 100. With no statuses the loop body
                // never runs, so the division is never reached.
                reportCustomLogic(progress, token, $"Reading programmable status {status.Name}", step++ * 100 / ProgrammableStatusSystem.ProgrammableStatus.Count);
                if (!status.ReadProperties())
                    throw new InvalidOperationException(Log.Error($"Error while reading programmable status {status.Name}", LogSender.CustomLogic));
                // A status with a null or empty trigger is read but left out of the XML.
                if (!string.IsNullOrEmpty(status.Trigger))
                    xSettings.Add(new XElement("programmableStatusSetting", new XElement("id", status.Name), new XElement("trigger", status.Trigger),
                        new XElement("delayOn", status.DelayOn), new XElement("delayOff", status.DelayOff)));
            }
            foreach (var output in DigitalOutputs)
            {
                reportCustomLogic(progress, token, $"Reading physical output {output.FullName}", 100);
                if (!output.ReadProperties())
                    throw new InvalidOperationException(Log.Error($"Error while reading physical output {output.FullName}", LogSender.CustomLogic));
                // Enums are stored as their int values, and Latched and Delay as the text of the
                // bool and double. The explicit XElement casts in UploadSettings read these back.
                xSettings.Add(new XElement("physicalOutputSetting", new XElement("signalSource", output.SignalSource), new XElement("physicalOutputName", output.FullName),
                    new XElement("contactType", (int)output.ContactType), new XElement("latched", output.Latched), new XElement("delay", output.Delay),
                    new XElement("minActivationTime", (int)output.MinActivationTime)));
            }
            return xSettings.ToString();
        }

        /// <summary>
        /// Writes each programmable status of the settings, then each physical output setting to
        /// the unit's digital output of that full name (module and output, e.g. "2K1 O11").
        /// </summary>
        public void UploadSettings(string xml, IProgress<CustomLogic.LoadProgress> progress, CancellationToken token)
        {
            // XElement.Parse throws on malformed XML before anything is written to the device.
            var xSettings = XElement.Parse(xml);
            // The list is materialised so its Count is available for the progress percentage.
            var xStatuses = xSettings.Elements("programmableStatusSetting").ToList();
            int step = 0;
            foreach (var xStatus in xStatuses)
            {
                // The status is found by the id text. A setting without an id element throws a
                // NullReferenceException from Element(...).Value.
                var status = ProgrammableStatusSystem.ProgrammableStatus[xStatus.Element("id").Value];
                reportCustomLogic(progress, token, $"Writing programmable status {status.Name}", step++ * 100 / xStatuses.Count);
                status.Trigger = xStatus.Element("trigger").Value;
                // The explicit XElement casts throw if the element is missing or its text is not a
                // valid number.
                status.DelayOn = (double)xStatus.Element("delayOn");
                status.DelayOff = (double)xStatus.Element("delayOff");
                // Each status is written as soon as it is filled. A failure part-way leaves the
                // earlier statuses written and the later ones untouched when the exception leaves.
                if (!status.WriteProperties())
                    throw new InvalidOperationException(Log.Error($"Error while writing programmable status {status.Name}", LogSender.CustomLogic));
            }
            foreach (var xOutput in xSettings.Elements("physicalOutputSetting"))
            {
                var name = xOutput.Element("physicalOutputName").Value;
                // Outputs are matched by FullName. A name the unit does not have aborts the upload
                // with an InvalidOperationException.
                var output = DigitalOutputs.FirstOrDefault(x => x.FullName == name)
                    ?? throw new InvalidOperationException(Log.Error($"The unit has no output {name}", LogSender.CustomLogic));
                reportCustomLogic(progress, token, $"Writing physical output {name}", 100);
                output.SignalSource = (int)xOutput.Element("signalSource");
                // The int is cast straight to the enum, so any integer is accepted at this step.
                output.ContactType = (Signalling.ContactType)(int)xOutput.Element("contactType");
                output.Latched = (bool)xOutput.Element("latched");
                output.Delay = (double)xOutput.Element("delay");
                output.MinActivationTime = (SignallingOutputMinActivationTime)(int)xOutput.Element("minActivationTime");
                // As with the statuses, outputs before a failing one stay written.
                if (!output.WriteProperties())
                    throw new InvalidOperationException(Log.Error($"Error while writing physical output {name}", LogSender.CustomLogic));
            }
        }

        /// <summary>
        /// Throws OperationCanceledException first if cancellation was requested, so every progress
        /// point is also a cancellation point. Progress may be null. The text is passed through
        /// Log.Information, and its return value is reported as Text.
        /// </summary>
        private static void reportCustomLogic(IProgress<CustomLogic.LoadProgress> progress, CancellationToken token, string text, int value)
        {
            token.ThrowIfCancellationRequested();
            progress?.Report(new CustomLogic.LoadProgress { Text = Log.Information(text, LogSender.CustomLogic), Progress = value });
        }

        /// <summary>
        /// Turns a false result from WriteProperty into an InvalidOperationException naming the
        /// property, after logging it as an error.
        /// </summary>
        private static void writeCustomLogic(DeviceBindableBase model, string propertyName)
        {
            if (!model.WriteProperty(propertyName))
                throw new InvalidOperationException(Log.Error($"Error while writing {propertyName}", LogSender.CustomLogic));
        }

        #endregion

        #region Network Analysis

        /// <summary>
        /// Created on first access with this device as its argument, and reused afterwards.
        /// </summary>
        public NetworkAnalyzer NetworkAnalyzer => _networkAnalyzer ?? (_networkAnalyzer = new NetworkAnalyzer(this));

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the object
        /// </summary>
        /// <param name="disposing">Disposing flag</param>
        protected override void Dispose(bool disposing)
        {
            // Only Dispose(true) disposes the packages; both paths then reach the base Dispose.
            if (disposing)
            {
                DisposePackages();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
