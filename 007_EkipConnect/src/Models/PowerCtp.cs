/*
 * Builds the measure collections Emax2Measures and Emax2dMeasures, plus the XT5 device model and
 * its binder. Emax2Measures fills the shared current, peak-factor and load-profile measures.
 * Emax2dMeasures adds harmonics, voltages, powers, energies, power factor and frequency, then
 * keeps the min/max current and voltage entries in step with the three phase values through
 * PropertyChanged handlers. XT5 plugs its own information objects, modules, status bits and lazily
 * created managers into its base classes. XT5Binder links two of those status bits to Modbus map
 * variables after the inherited binding has run. Reset commands are sent by action name through
 * ExecuteAction.
 */
using System.Linq;
using DevExpress.Data.Extensions;
using EkipConnect.Attributes;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Extends the base set of 16 measures to 50. It also keeps the four min/max phase measures
    /// updated from the phase currents IL1 to IL3 and the line voltages U12, U23 and U31.
    /// </summary>
    public class Emax2dMeasures : Emax2Measures
    {
        /// <summary>
        /// Typed references into the collection, set once by initMeasures. MaxCurrent and
        /// MinCurrent come from the set built by the base constructor; MaxVoltage and MinVoltage
        /// come from this class.
        /// </summary>
        private MaxPhaseMeasure maxCurrent;

        private MinPhaseMeasure minCurrent;

        private MaxPhaseMeasure maxVoltage;

        private MinPhaseMeasure minVoltage;

        /// <summary>
        /// The order is fixed as IL1, IL2, IL3 here and U12, U23, U31 for voltages. An element's
        /// index plus one is the phase number written to the min/max measures.
        /// </summary>
        private Measure[] mainCurrents;

        private Measure[] mainVoltages;

        /// <summary>
        /// The base constructor has already added the 16 Emax2 measures, so initMeasures can look
        /// up MaxCurrent, MinCurrent and IL1 to IL3. initMeasures must run before
        /// subscribeToCurrentChanges, because that method iterates the arrays initMeasures fills.
        /// In the other order the loops would hit null arrays.
        /// </summary>
        public Emax2dMeasures()
        {
            initMeasures();
            subscribeToCurrentChanges();
        }

        private void initMeasures()
        {
            // Object initializers run after the constructor. The kVARh and kVAh units set here
            // therefore replace the kWh default from EnergyMeasure. PowerMeasure sets no unit, so
            // every power entry gets its unit here.
            _measureCollection.AddRange(new Measure[34]
            {
                new ThdMeasure("IL1THD")
                {
                    ResourceName = SharedLocals.IL1THD
                },
                new ThdMeasure("IL2THD")
                {
                    ResourceName = SharedLocals.IL2THD
                },
                new ThdMeasure("IL3THD")
                {
                    ResourceName = SharedLocals.IL3THD
                },
                new ThdMeasure("INeTHD")
                {
                    ResourceName = SharedLocals.INeTHD
                },
                new VoltageMeasure("U1"),
                new VoltageMeasure("U2"),
                new VoltageMeasure("U3"),
                new VoltageMeasure("U0"),
                new VoltageMeasure("U12"),
                new VoltageMeasure("U23"),
                new VoltageMeasure("U31"),
                new MinPhaseMeasure("MinVoltage")
                {
                    ResourceName = SharedLocals.MinVoltage
                },
                new MaxPhaseMeasure("MaxVoltage")
                {
                    ResourceName = SharedLocals.MaxVoltage
                },
                new PowerMeasure("P1")
                {
                    Unit = "kW"
                },
                new PowerMeasure("P2")
                {
                    Unit = "kW"
                },
                new PowerMeasure("P3")
                {
                    Unit = "kW"
                },
                new PowerMeasure("Ptot")
                {
                    Unit = "kW"
                },
                new PowerMeasure("Q1")
                {
                    Unit = "kVAR"
                },
                new PowerMeasure("Q2")
                {
                    Unit = "kVAR"
                },
                new PowerMeasure("Q3")
                {
                    Unit = "kVAR"
                },
                new PowerMeasure("Qtot")
                {
                    Unit = "kVAR"
                },
                new PowerMeasure("S1")
                {
                    Unit = "kVA"
                },
                new PowerMeasure("S2")
                {
                    Unit = "kVA"
                },
                new PowerMeasure("S3")
                {
                    Unit = "kVA"
                },
                new PowerMeasure("Stot")
                {
                    Unit = "kVA"
                },
                new EnergyMeasure("ActiveEnergy")
                {
                    ResourceName = SharedLocals.ActiveEnergy
                },
                new EnergyMeasure("ActiveEnergyPositive")
                {
                    ResourceName = SharedLocals.ActiveEnergyPositive
                },
                new EnergyMeasure("ActiveEnergyNegative")
                {
                    ResourceName = SharedLocals.ActiveEnergyNegative
                },
                new EnergyMeasure("ReactiveEnergy")
                {
                    Unit = "kVARh",
                    ResourceName = SharedLocals.ReactiveEnergy
                },
                new EnergyMeasure("ReactiveEnergyPositive")
                {
                    Unit = "kVARh",
                    ResourceName = SharedLocals.ReactiveEnergyPositive
                },
                new EnergyMeasure("ReactiveEnergyNegative")
                {
                    Unit = "kVARh",
                    ResourceName = SharedLocals.ReactiveEnergyNegative
                },
                new EnergyMeasure("ApparentEnergy")
                {
                    Unit = "kVAh",
                    ResourceName = SharedLocals.ApparentEnergy
                },
                new PowerFactorMeasure("PowerFactor")
                {
                    ResourceName = SharedLocals.PowerFactor
                },
                new FrequencyMeasure("Frequency")
                {
                    ResourceName = SharedLocals.Frequency
                }
            });
            // The as casts give null for an entry of another type. Emax2Measures created
            // MaxCurrent and MinCurrent as MaxPhaseMeasure and MinPhaseMeasure, and MaxVoltage and
            // MinVoltage were added above with the matching types.
            maxCurrent = base["MaxCurrent"] as MaxPhaseMeasure;
            minCurrent = base["MinCurrent"] as MinPhaseMeasure;
            maxVoltage = base["MaxVoltage"] as MaxPhaseMeasure;
            minVoltage = base["MinVoltage"] as MinPhaseMeasure;
            mainCurrents = new Measure[3]
            {
                base["IL1"],
                base["IL2"],
                base["IL3"]
            }.ToArray();
            // Seeds the derived measures once. Every measure is new and holds Value 0, so each
            // update takes its all-zero branch and sets Phase to 0.
            updateMinCurrent();
            updateMaxCurrent();
            mainVoltages = new Measure[3]
            {
                base["U12"],
                base["U23"],
                base["U31"]
            }.ToArray();
            updateMinVoltage();
            updateMaxVoltage();
        }

        /// <summary>
        /// Attaches a handler to each of the six source measures. A Value change on any phase
        /// recomputes both the min and the max for its group. The min/max measures have no handler
        /// of their own, so writing their Value does not start another recompute.
        /// </summary>
        private void subscribeToCurrentChanges()
        {
            Measure[] array = mainCurrents;
            foreach (Measure measure in array)
            {
                measure.PropertyChanged += delegate (object s, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Only Value notifications are acted on; "Value" is the name Measure.Value
                    // passes to SetProperty.
                    if (e.PropertyName == "Value")
                    {
                        updateMinCurrent();
                        updateMaxCurrent();
                    }
                };
            }
            array = mainVoltages;
            foreach (Measure measure2 in array)
            {
                measure2.PropertyChanged += delegate (object s, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    if (e.PropertyName == "Value")
                    {
                        updateMinVoltage();
                        updateMaxVoltage();
                    }
                };
            }
        }

        /// <summary>
        /// If every phase reads 0.0, only Phase is reset to 0 and Value keeps its previous figure.
        /// Otherwise Value becomes the largest phase current and Phase the 1-based index of the
        /// first phase holding it. For example, IL1=10, IL2=25, IL3=25 gives Value 25 and Phase 2.
        /// </summary>
        private void updateMaxCurrent()
        {
            if (mainCurrents.Any((Measure x) => x.Value != 0.0))
            {
                maxCurrent.Value = mainCurrents.Max((Measure x) => x.Value);
                // The search compares against the value just stored, which was taken from one of
                // these same elements.
                int phase = mainCurrents.FindIndex((Measure x) => x.Value == maxCurrent.Value);
                maxCurrent.Phase = phase + 1;
            }
            else
            {
                maxCurrent.Phase = 0;
            }
        }

        /// <summary>
        /// Same scheme for the smallest current. A zero phase counts once any phase is nonzero:
        /// IL1=12, IL2=0, IL3=7 gives Value 0 and Phase 2.
        /// </summary>
        private void updateMinCurrent()
        {
            if (mainCurrents.Any((Measure x) => x.Value != 0.0))
            {
                minCurrent.Value = mainCurrents.Min((Measure x) => x.Value);
                int phase = mainCurrents.FindIndex((Measure x) => x.Value == minCurrent.Value);
                minCurrent.Phase = phase + 1;
            }
            else
            {
                minCurrent.Phase = 0;
            }
        }

        /// <summary>
        /// Same scheme over U12, U23 and U31, so Phase 1 to 3 names those line voltages in that
        /// order. For example, U12=400, U23=410, U31=405 gives Value 410 and Phase 2.
        /// </summary>
        private void updateMaxVoltage()
        {
            if (mainVoltages.Any((Measure x) => x.Value != 0.0))
            {
                maxVoltage.Value = mainVoltages.Max((Measure x) => x.Value);
                int phase = mainVoltages.FindIndex((Measure x) => x.Value == maxVoltage.Value);
                maxVoltage.Phase = phase + 1;
            }
            else
            {
                maxVoltage.Phase = 0;
            }
        }

        /// <summary>
        /// Mirrors updateMaxVoltage using Min; when all three voltages are 0.0, only Phase drops to
        /// 0.
        /// </summary>
        private void updateMinVoltage()
        {
            if (mainVoltages.Any((Measure x) => x.Value != 0.0))
            {
                minVoltage.Value = mainVoltages.Min((Measure x) => x.Value);
                int phase = mainVoltages.FindIndex((Measure x) => x.Value == minVoltage.Value);
                minVoltage.Phase = phase + 1;
            }
            else
            {
                minVoltage.Phase = 0;
            }
        }

        /// <summary>
        /// These resets only send the named action through ExecuteAction. None of them clears the
        /// local min/max or energy values here.
        /// </summary>
        public void VoltageMinMaxReset()
        {
            ExecuteAction("VoltageMinMaxReset");
        }

        public void EnergyCountersReset()
        {
            ExecuteAction("EnergyCountersReset");
        }

        /// <summary>
        /// Makes the same call as Emax2Measures.CurrentMinMaxReset. Declared again with the same
        /// signature, this method hides the inherited one.
        /// </summary>
        public void CurrentMinMaxReset()
        {
            ExecuteAction("CurrentMinMaxReset");
        }
    }
    /// <summary>
    /// Base set of 16 measures: six currents, min/max current, four peak factors and four
    /// load-profile percentages. This class has no logic that computes MinCurrent or MaxCurrent;
    /// Emax2dMeasures does.
    /// </summary>
    public class Emax2Measures : MeasureCollectionBase
    {
        public Emax2Measures()
        {
            // Each load-profile resource name appends its index digit to the shared
            // LoadProfileTime name, giving four keys from one base string.
            _measureCollection.AddRange(new Measure[16]
            {
                new CurrentMeasure("IL1"),
                new CurrentMeasure("IL2"),
                new CurrentMeasure("IL3"),
                new CurrentMeasure("INe"),
                new CurrentMeasure("IGnd"),
                new CurrentMeasure("IGndExt"),
                new MinPhaseMeasure("MinCurrent")
                {
                    ResourceName = SharedLocals.MinCurrent
                },
                new MaxPhaseMeasure("MaxCurrent")
                {
                    ResourceName = SharedLocals.MaxCurrent
                },
                new PeakFactorMeasure("IL1PeakFactor")
                {
                    ResourceName = SharedLocals.IL1PeakFactor
                },
                new PeakFactorMeasure("IL2PeakFactor")
                {
                    ResourceName = SharedLocals.IL2PeakFactor
                },
                new PeakFactorMeasure("IL3PeakFactor")
                {
                    ResourceName = SharedLocals.IL3PeakFactor
                },
                new PeakFactorMeasure("INePeakFactor")
                {
                    ResourceName = SharedLocals.INePeakFactor
                },
                new PercentMeasure("LoadProfileTime0")
                {
                    ResourceName = SharedLocals.LoadProfileTime + "0"
                },
                new PercentMeasure("LoadProfileTime1")
                {
                    ResourceName = SharedLocals.LoadProfileTime + "1"
                },
                new PercentMeasure("LoadProfileTime2")
                {
                    ResourceName = SharedLocals.LoadProfileTime + "2"
                },
                new PercentMeasure("LoadProfileTime3")
                {
                    ResourceName = SharedLocals.LoadProfileTime + "3"
                }
            });
        }

        /// <summary>
        /// Each measure by its key. The energy, power factor and frequency entries exist only in
        /// the Emax2dMeasures collection; they are named here so that view models can key on them.
        /// Descendant(false) keeps them out of the nested binding walks.
        /// </summary>
        [Descendant(false)] public Measure IL1 => this[nameof(IL1)];
        [Descendant(false)] public Measure IL2 => this[nameof(IL2)];
        [Descendant(false)] public Measure IL3 => this[nameof(IL3)];
        [Descendant(false)] public Measure INe => this[nameof(INe)];
        [Descendant(false)] public Measure IGnd => this[nameof(IGnd)];
        [Descendant(false)] public Measure IGndExt => this[nameof(IGndExt)];
        [Descendant(false)] public Measure MinCurrent => this[nameof(MinCurrent)];
        [Descendant(false)] public Measure MaxCurrent => this[nameof(MaxCurrent)];
        [Descendant(false)] public Measure IL1PeakFactor => this[nameof(IL1PeakFactor)];
        [Descendant(false)] public Measure IL2PeakFactor => this[nameof(IL2PeakFactor)];
        [Descendant(false)] public Measure IL3PeakFactor => this[nameof(IL3PeakFactor)];
        [Descendant(false)] public Measure INePeakFactor => this[nameof(INePeakFactor)];
        [Descendant(false)] public Measure LoadProfileTime0 => this[nameof(LoadProfileTime0)];
        [Descendant(false)] public Measure LoadProfileTime1 => this[nameof(LoadProfileTime1)];
        [Descendant(false)] public Measure LoadProfileTime2 => this[nameof(LoadProfileTime2)];
        [Descendant(false)] public Measure LoadProfileTime3 => this[nameof(LoadProfileTime3)];
        [Descendant(false)] public Measure ActiveEnergy => this[nameof(ActiveEnergy)];
        [Descendant(false)] public Measure ActiveEnergyPositive => this[nameof(ActiveEnergyPositive)];
        [Descendant(false)] public Measure ActiveEnergyNegative => this[nameof(ActiveEnergyNegative)];
        [Descendant(false)] public Measure ReactiveEnergy => this[nameof(ReactiveEnergy)];
        [Descendant(false)] public Measure ReactiveEnergyPositive => this[nameof(ReactiveEnergyPositive)];
        [Descendant(false)] public Measure ReactiveEnergyNegative => this[nameof(ReactiveEnergyNegative)];
        [Descendant(false)] public Measure ApparentEnergy => this[nameof(ApparentEnergy)];
        [Descendant(false)] public Measure PowerFactor => this[nameof(PowerFactor)];
        [Descendant(false)] public Measure Frequency => this[nameof(Frequency)];

        /// <summary>
        /// Sends the reset by action name only; the local MinCurrent and MaxCurrent values are not
        /// cleared here.
        /// </summary>
        public void CurrentMinMaxReset()
        {
            ExecuteAction("CurrentMinMaxReset");
        }
    }
    /// <summary>
    /// Binds an XT5 to its Modbus map. The inherited XTBinder binding runs first, then the IsOn
    /// state of two XT5-only status bits is linked to map variables found by their dotted ids.
    /// </summary>
    public class XT5Binder : XTBinder, IDeviceBinder<XT5>
    {
        private XT5 _xt5;

        private ModbusMap _map;

        public void Bind(XT5 xt5)
        {
            _xt5 = xt5;
            _map = _xt5.ModbusMap;
            base.Bind(_xt5);
            // The bit names must match the ones XT5.initStatus adds, and the dotted ids are looked
            // up in the device's own ModbusMap.
            DeviceBindingHelper.SetBinding(_xt5.Status.Bits["TrippedPosition"], "IsOn", _xt5.ModbusMap.GetVariableById("Status.Global.TrippedPosition"), null, true);
            DeviceBindingHelper.SetBinding(_xt5.Status.Bits["MaintenanceModule"], "IsOn", _xt5.ModbusMap.GetVariableById("Status.AccessoriesSignalling.MaintenanceModule"), null, true);
        }
    }
    /// <summary>
    /// Concrete XT5 device. It fixes its slave id and images, supplies XT5 information and
    /// configuration objects to the Emax2-typed hooks of its base classes, and lists its modules,
    /// status bits and software packages.
    /// </summary>
    public class XT5 : XT
    {
        /// <summary>
        /// Created with the device and returned by both the typed properties below and the getEmax2
        /// overrides, so base-class code and callers work on the same instances.
        /// </summary>
        protected XT5Information _information = new XT5Information();

        protected XT5Configuration _configuration = new XT5Configuration();

        protected XT5ReservedInformation _reservedInformation = new XT5ReservedInformation();

        protected XT5ReservedConfiguration _reservedConfiguration = new XT5ReservedConfiguration();

        public override int SlaveId => DeviceFamily.XT5;

        public override System.Drawing.Image LargeImage => EkipConnect.Helpers.ImageHelper.GetImageFromResources("Device.XT5Large.png");

        public override System.Drawing.Image SmallImage => EkipConnect.Helpers.ImageHelper.GetImageFromResources("Device.XT5Small.png");

        public XT5Information Information => _information;

        public XT5Configuration Configuration => _configuration;

        public XT5ReservedInformation ReservedInformation => _reservedInformation;

        public XT5ReservedConfiguration ReservedConfiguration => _reservedConfiguration;

        /// <summary>
        /// Each manager is created on first read and cached in the inherited field, so later reads
        /// return the same object; the new manager receives this device.
        /// </summary>
        public override EkipConnect.Models.LoadShedding.LoadSheddingManager LoadSheddingManager => _loadSheddingManager ?? (_loadSheddingManager = new EkipConnect.Models.LoadShedding.LoadSheddingManagerXT5(this));

        public override EkipConnect.Models.InterfaceProtection.InterfaceProtectionBase InterfaceProtection => _interfaceProtection ?? (_interfaceProtection = new EkipConnect.Models.InterfaceProtection.InterfaceProtectionXT5(this));

        public override EkipConnect.Models.PowerController.PowerControllerBase PowerController => _powerController ?? (_powerController = new EkipConnect.Models.PowerController.PowerControllerXT5(this));

        /// <summary>
        /// Replaces Modules with a new collection owned by this device and fills it with a fixed
        /// list of 19 modules.
        /// </summary>
        protected override void initModules()
        {
            Modules = new Modules(this);
            Modules.AddRange(new Module[19]
            {
                new EkipConnect.Models.Breakers.Signalling._2K1Module(),
                new EkipConnect.Models.Breakers.Signalling._2K2Module(),
                new EkipConnect.Models.Breakers.Signalling._2K3Module(),
                new EkipConnect.Models.Breakers.Signalling._10K1Module(),
                new EkipConnect.Models.Breakers.Signalling._10K2Module(),
                new EkipConnect.Models.Breakers.Signalling._10K3Module(),
                new ModbusRtuModule(),
                new ModbusTcpModule(),
                new ProfibusModule(),
                new ProfinetModule(),
                new DeviceNetModule(),
                new EthernetIpModule(),
                new LinkModule(),
                new IEC61850Module(),
                new HubModule(),
                new Synchrocheck(),
                new EkipConnect.Models.Breakers.Signalling._3T1Module(),
                new EkipConnect.Models.Breakers.Signalling._3T2Module(),
                new EkipConnect.Models.Breakers.Signalling.CIModule()
            });
        }

        /// <summary>
        /// The inherited bits are added first, then the two XT5 bits that XT5Binder looks up by
        /// name.
        /// </summary>
        protected override void initStatus()
        {
            base.initStatus();
            Status.Bits.AddRange(new StatusBit[2]
            {
                new StatusBit("TrippedPosition")
                {
                    Description = "Tripped position",
                    StatusKind = StatusKind.Global
                },
                new StatusBit("MaintenanceModule")
                {
                    Description = "Ekip Signalling 1K present",
                    StatusKind = StatusKind.Presence
                }
            });
        }

        /// <summary>
        /// These overrides hand the XT5 objects to base code through Emax2 return types. This
        /// compiles only because each XT5 class derives from the matching Emax2 type.
        /// </summary>
        protected override Emax2Information getEmax2Information()
        {
            return _information;
        }

        protected override Emax2DisplayConfiguration getEmax2DisplayConfiguration()
        {
            return _configuration;
        }

        protected override Emax2ReservedInformation getEmax2ReservedInformation()
        {
            return _reservedInformation;
        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            return _reservedConfiguration;
        }

        /// <summary>
        /// Package lookups on this device go through a PackageCollectionXt5 built for this device.
        /// </summary>
        protected override PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionXt5(this);
        }
    }
    public class XT5Configuration : XTConfiguration
    {
    }
    public class XT5Information : XTInformation
    {
    }
    /// <summary>
    /// The unit is set to degrees Celsius at construction. Because Unit has a public setter, an
    /// object initializer can still replace it.
    /// </summary>
    public class TemperatureMeasure : Measure
    {
        public TemperatureMeasure(string name) : base(name)
        {
            base.Unit = "°C";
        }
    }
}
