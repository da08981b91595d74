/*
 * Maps a flat interface-protection model onto an Emax2 display device and back. The constructor
 * captures the set A and set B protections, the stability warnings and a voltage-restrained subset
 * into arrays. It also builds input and output collections from the signalling modules, leaving
 * out the listed 10K3 names. Read loads every involved object with validity checks off, and
 * device2Model then rebuilds the model from set A and from the numeric words in
 * programmable-status triggers. Write runs model2Device to fill the device objects in a fixed
 * order, sends them group by group, throws on the first failed write and always saves a transfer
 * log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.InterfaceProtection
{
    /// <summary>
    /// Funzione di Interfaccia per D5
    /// </summary>
    public abstract class InterfaceProtectionEmax2Display : InterfaceProtectionBase
    {
        /// <summary>
        /// Device that every shortcut below queries by key on each access; it is also handed to the
        /// base class.
        /// </summary>
        readonly Emax2Display _emax2d;

        #region Defines the Protections, Warnings and reclosing collections

        /// <summary>
        /// Filled once in the constructor with the same eleven protections per set, in matching
        /// order. Read, Write, enableProtections and the first loops of blockProtections iterate
        /// these arrays rather than the shortcut properties.
        /// </summary>
        protected Protection[] _protectionSetA;
        protected Protection[] _protectionSetB;

        /// <summary>
        /// Voltage and frequency stability warnings of each set, captured at construction in the
        /// same order for A and B.
        /// </summary>
        protected Warning[] _warningSetA;
        protected Warning[] _warningSetB;

        /// <summary>
        /// Subset read by ReadVoltageRestrained and written by WriteVoltageRestrained. It holds the
        /// RV, 59Vi and 27Vd protections of both sets plus programmable statuses A, B, P and Q,
        /// which carry the ResetTime81V split.
        /// </summary>
        protected DeviceBindableBase[] _voltageReclosingSettings;

        #endregion Defines the Protections, Warnings and reclosing collections

        #region Device Inputs / Device Outputs

        /// <summary>
        /// Built once by initInputs and exposed through Inputs. The name lookups below search only
        /// this collection, so an input filtered out here can never be found by name.
        /// </summary>
        EkipConnect.Models.Breakers.Signalling.DigitalInputCollection _inputs;

        EkipConnect.Models.Breakers.Signalling.DigitalOutputCollection _outputs;

        #endregion Device Inputs / Device Outputs

        #region Private device Configuration

        /// <summary>
        /// Reserved configuration properties that Write sends one at a time with forceWrite, in
        /// this order; its 20 entries also feed Write's progress total. InterfaceProtectionActive
        /// is assigned by setReservedConfiguration but is not listed here; the Active setter writes
        /// it on its own.
        /// </summary>
        protected string[] _reservedPropertyNames = new string[] {
        "ActivationMode",
        "Protection59S1Active",
        "ProtectionOVActive",
        "ProtectionUVActive",
        "ProtectionUV2Active",
        "ProtectionUFActive",
        "ProtectionOFActive",
        "ProtectionRVActive",
        "ProtectionUF2Active",
        "ProtectionOF2Active",
        "PositiveSequenceActive",
        "NegativeSequenceActive",
        "VoltageStabilityActive",
        "FrequencyStabilityActive",
        "FrequencyWarningActive",
        "SynchrocheckActive",
        "NetworkAnalyzerActive",
        "ProgrammableStatusActive",
        "DualSettingsActive",
        "InterfaceProtectionScenario",
    };

        /// <summary>
        /// Unit configuration properties that Write sends after the reserved ones; they are exactly
        /// the six that setConfiguration assigns.
        /// </summary>
        protected string[] _configurationPropertyNames = new string[] {
        "HomopolarVoltageFromExternalModule",
        "VoltageTransformerPresent",
        "NominalVoltage",
        "SecondaryVoltage",
        "ProtectionSettingsMode",
        "PrimaryProtectionSettings"
    };

        /// <summary>
        /// Single network analyzer property written after the configuration; setNetworkAnalyzer
        /// sets it to true.
        /// </summary>
        protected string[] _networkAnalyzerPropertyNames = new string[] {
        "Enabled"
    };

        /// <summary>
        /// Synchrocheck properties written after the network analyzer. setSynchrocheck fills all
        /// four and gives OpenLoopVoltageMediumVoltageSide to both transformer voltages.
        /// </summary>
        protected string[] _synchrocheckPropertyNames = new string[] {
        "SynchrocheckEnabled",
        "InterfaceProtectionEnabled",
        "IsolationTransformerPrimaryVoltage",
        "IsolationTransformerSecondaryVoltage"
    };

        /// <summary>
        /// Write options with both validity flags off. Every device write in this class passes
        /// them, except the unit configuration loop in Write.
        /// </summary>
        protected WriteOptions forceWrite = new WriteOptions
        {
            CheckValidityBeforeWrite = false,
            WriteIfValid = false,
        };

        /// <summary>
        /// Read counterpart of forceWrite, passed to every device read here, including the one in
        /// the Active getter.
        /// </summary>
        protected ReadOptions forceRead = new ReadOptions
        {

            CheckValidityBeforeRead = false,
            ReadIfValid = false,

        };
        #endregion Private device Configuration

        #region Constructors

        /// <summary>
        /// The arrays are filled through the shortcut properties, so the device must already expose
        /// the SetA/SetB protection and warning sets and programmable statuses A, B, P and Q when
        /// this runs. initInputs and initOutputs come last.
        /// </summary>
        protected InterfaceProtectionEmax2Display(Emax2Display emax2d) : base(emax2d)
        {
            _emax2d = emax2d;

            // Order is RV, 59Vi, 27Vd, 59S1, OV, UV, UV2, UF, OF, UF2, OF2 in both sets; Read
            // reports progress per entry in this order.
            _protectionSetA = new Protection[] {
            setA_RV,
            setA_59Vi,
            setA_27Vd,
            setA_59S1,
            setA_OV,
            setA_UV,
            setA_UV2,
            setA_UF,
            setA_OF,
            setA_UF2,
            setA_OF2,
        };

            _protectionSetB = new Protection[] {
            setB_RV,
            setB_59Vi,
            setB_27Vd,
            setB_59S1,
            setB_OV,
            setB_UV,
            setB_UV2,
            setB_UF,
            setB_OF,
            setB_UF2,
            setB_OF2,
        };

            _warningSetA = new Warning[] {

            setA_VoltageStability,
            setA_FrequencyStability,
        };

            _warningSetB = new Warning[] {

            setB_VoltageStability,
            setB_FrequencyStability,
        };

            // Protections and programmable statuses are mixed as DeviceBindableBase so
            // DeviceBindingHelper can read or write them as a single collection.
            _voltageReclosingSettings = new DeviceBindableBase[] {
            setA_RV,
            setB_RV,
            setA_59Vi,
            setB_59Vi,
            setA_27Vd,
            setB_27Vd,
            progStatusA,
            progStatusB,
            progStatusP,
            progStatusQ,
        };

            // Inputs and Outputs must exist before any name lookup, before Read computes its
            // progress total, and before device2Model searches outputs by signal source.
            initInputs();
            initOutputs();
        }

        #endregion Constructors

        #region Base

        /// <summary>
        /// Each get reads InterfaceProtectionActive from the device before returning it, and each
        /// set writes it at once. Toggling this property is therefore a device round trip of its
        /// own, separate from Read and Write.
        /// </summary>
        public override bool Active
        {
            get
            {
                // Leggo la proprietà che indica se la funzione è attiva
                reservedConfiguration.ReadProperty("InterfaceProtectionActive", forceRead);
                // Recupero il valore di ritorno
                return reservedConfiguration.InterfaceProtectionActive;
            }
            set
            {
                // Imposto il valore
                reservedConfiguration.InterfaceProtectionActive = value;
                // Lo invio al dispositivo
                reservedConfiguration.WriteProperty("InterfaceProtectionActive", forceWrite);
            }

        }

        /// <summary>
        /// Returns the filtered collection made by initInputs; it stays null if the device was null
        /// at construction.
        /// </summary>
        public override DigitalInputCollection Inputs
        {
            get
            {
                return _inputs;
            }
        }

        public override DigitalOutputCollection Outputs
        {
            get
            {
                return _outputs;
            }
        }

        #endregion Base

        #region Device Modules

        /// <summary>
        /// Accesso al modulo Synchrocheck del dispositivo
        /// </summary>
        protected Synchrocheck synchrocheck
        {
            get
            {
                // setSynchrocheck, device2Model, Read and Write all go through this getter, so
                // they expect the device to carry a synchrocheck module.
                return _emax2d.Modules.Synchrocheck;
            }
        }

        protected EkipConnect.Models.NetworkAnalysis.NetworkAnalyzer networkAnalyzer
        {
            get
            {
                return _emax2d.NetworkAnalyzer;
            }
        }

        /// <summary>
        /// 4K module
        /// </summary>
        protected EkipConnect.Models.Breakers.Signalling._4KModule _4K
        {
            get
            {
                return _emax2d.Modules._4K;
            }
        }

        /// <summary>
        /// 2K1 module
        /// </summary>
        protected EkipConnect.Models.Breakers.Signalling._2K1Module _2K1
        {
            get
            {
                return _emax2d.Modules._2K1;
            }
        }

        /// <summary>
        /// 10K1 module
        /// </summary>
        protected EkipConnect.Models.Breakers.Signalling._10K1Module _10K1
        {
            get
            {
                return _emax2d.Modules._10K1;
            }
        }

        protected bool SupplyFromVaux
        {
            get
            {
                // Looks up the SupplyFromVaux bit by key in the device status on every access.
                return _emax2d.Status.Bits["SupplyFromVaux"].IsOn;
            }
        }

        #endregion Device Modules

        #region Configuration shortcuts

        /// <summary>
        /// Shortcut per il riferimento alla reserved configuration del dispositivo
        /// </summary>
        protected Emax2ReservedConfiguration reservedConfiguration
        {
            get
            {
                return _emax2d.ReservedConfiguration;
            }
        }

        protected Emax2DisplayConfiguration configuration
        {
            get
            {
                return _emax2d.Configuration;
            }
        }

        protected Emax2Information information
        {
            get
            {
                return _emax2d.Information;
            }
        }

        #endregion Configuration shortcuts

        #region Protection shortcuts

        protected bool reclosingPresent
        {
            get
            {
                // Reclosing is handled only in the GeneratorProtection scenario. In that case
                // Write also sends the reclosing statuses, functions, inputs and outputs, and
                // setAutoReclosingPhantomOutputs gives Output10K3O3 to Output10K3O5 real signal
                // sources instead of 0.
                return Scenario == InterfaceProtectionScenario.GeneratorProtection;
            }
        }
        /*****************SET A**********************/

        /// <summary>
        /// Primo set di protezioni
        /// </summary>
        protected ProtectionSet protectionSetA
        {
            get
            {
                // Looked up by key on every access; each set A protection shortcut below goes
                // through it.
                return _emax2d.ProtectionSets["SetA"];
            }
        }

        protected emax2dProtectionRV setA_RV
        {
            get
            {
                // The as cast yields null rather than throwing when the entry has another type.
                // The same key-and-cast pattern repeats for every protection shortcut in both
                // sets.
                return protectionSetA.Protections["RV"] as emax2dProtectionRV;
            }
        }

        protected emax2dProtection59Vi setA_59Vi
        {
            get
            {
                return protectionSetA.Protections["59Vi"] as emax2dProtection59Vi;
            }
        }

        protected emax2dProtection27Vd setA_27Vd
        {
            get
            {
                return protectionSetA.Protections["27Vd"] as emax2dProtection27Vd;
            }
        }

        protected emax2dProtection59S1 setA_59S1
        {
            get
            {
                return protectionSetA.Protections["59S1"] as emax2dProtection59S1;
            }
        }

        protected emax2dProtectionOV setA_OV
        {
            get
            {
                return protectionSetA.Protections["OV"] as emax2dProtectionOV;
            }
        }

        protected emax2dProtectionUV setA_UV
        {
            get
            {
                return protectionSetA.Protections["UV"] as emax2dProtectionUV;
            }
        }

        protected emax2dProtectionUV2 setA_UV2
        {
            get
            {
                return protectionSetA.Protections["UV2"] as emax2dProtectionUV2;
            }
        }

        protected emax2dProtectionUF setA_UF
        {
            get
            {
                return protectionSetA.Protections["UF"] as emax2dProtectionUF;
            }
        }

        protected emax2dProtectionOF setA_OF
        {
            get
            {
                return protectionSetA.Protections["OF"] as emax2dProtectionOF;
            }
        }

        protected emax2dProtectionUF2 setA_UF2
        {
            get
            {
                return protectionSetA.Protections["UF2"] as emax2dProtectionUF2;
            }
        }

        protected emax2dProtectionOF2 setA_OF2
        {
            get
            {
                return protectionSetA.Protections["OF2"] as emax2dProtectionOF2;
            }
        }

        /*****************SET B**********************/

        /// <summary>
        /// Secondo set di protezioni
        /// </summary>
        protected ProtectionSet protectionSetB
        {
            get
            {
                // The set B shortcuts mirror set A key for key; setProtections and
                // blockProtections rely on both sets holding the same entries.
                return _emax2d.ProtectionSets["SetB"];
            }
        }

        protected emax2dProtectionRV setB_RV
        {
            get
            {
                return protectionSetB.Protections["RV"] as emax2dProtectionRV;
            }
        }

        protected emax2dProtection59Vi setB_59Vi
        {
            get
            {
                return protectionSetB.Protections["59Vi"] as emax2dProtection59Vi;
            }
        }

        protected emax2dProtection27Vd setB_27Vd
        {
            get
            {
                return protectionSetB.Protections["27Vd"] as emax2dProtection27Vd;
            }
        }

        protected emax2dProtection59S1 setB_59S1
        {
            get
            {
                return protectionSetB.Protections["59S1"] as emax2dProtection59S1;
            }
        }

        protected emax2dProtectionOV setB_OV
        {
            get
            {
                return protectionSetB.Protections["OV"] as emax2dProtectionOV;
            }
        }

        protected emax2dProtectionUV setB_UV
        {
            get
            {
                return protectionSetB.Protections["UV"] as emax2dProtectionUV;
            }
        }

        protected emax2dProtectionUV2 setB_UV2
        {
            get
            {
                return protectionSetB.Protections["UV2"] as emax2dProtectionUV2;
            }
        }

        protected emax2dProtectionUF setB_UF
        {
            get
            {
                return protectionSetB.Protections["UF"] as emax2dProtectionUF;
            }
        }

        protected emax2dProtectionOF setB_OF
        {
            get
            {
                return protectionSetB.Protections["OF"] as emax2dProtectionOF;
            }
        }

        protected emax2dProtectionUF2 setB_UF2
        {
            get
            {
                return protectionSetB.Protections["UF2"] as emax2dProtectionUF2;
            }
        }

        protected emax2dProtectionOF2 setB_OF2
        {
            get
            {
                return protectionSetB.Protections["OF2"] as emax2dProtectionOF2;
            }
        }

        /*************AVVISI*********************/
        /// <summary>
        /// Primo set di avvisi
        /// </summary>
        protected WarningSet warningSetA
        {
            get
            {
                // Warning sets are keyed with the same "SetA"/"SetB" names as the protection sets.
                return _emax2d.WarningSets["SetA"];
            }
        }

        protected VoltageStabilityWarning setA_VoltageStability
        {
            get
            {
                return warningSetA.Warnings["VoltageStability"] as VoltageStabilityWarning;
            }
        }

        protected FrequencyStabilityWarning setA_FrequencyStability
        {
            get
            {
                return warningSetA.Warnings["FrequencyStability"] as FrequencyStabilityWarning;
            }
        }

        /// <summary>
        /// Secondo set di avvisi
        /// </summary>
        protected WarningSet warningSetB
        {
            get
            {
                return _emax2d.WarningSets["SetB"];
            }
        }

        protected VoltageStabilityWarning setB_VoltageStability
        {
            get
            {
                return warningSetB.Warnings["VoltageStability"] as VoltageStabilityWarning;
            }
        }

        protected FrequencyStabilityWarning setB_FrequencyStability
        {
            get
            {
                return warningSetB.Warnings["FrequencyStability"] as FrequencyStabilityWarning;
            }
        }
        #endregion Protection shortcuts

        #region Programmable status shortcuts

        protected IEnumerable<ProgrammableStatus> progStatusAll
        {
            get
            {
                // Union of the ten intervention statuses and the six reclosing ones, with repeated
                // objects dropped. Read's loop, Read's progress total and the reset in
                // setProgrammableStatus all use this union.
                return progStatusIntervention.Union(progStatusReclosing);
            }
        }

        protected IEnumerable<ProgrammableStatus> progStatusIntervention
        {
            get
            {
                // A new array is built on each access, fetching every status again by letter.
                // These are the statuses that setProgrammableStatus assigns: A, B, C, D, H, I, L,
                // P, Q and R.
                return new ProgrammableStatus[] {
                progStatusA,
                progStatusB,
                progStatusC,
                progStatusD,
                progStatusH,
                progStatusI,
                progStatusL,
                progStatusP,
                progStatusQ,
                progStatusR,
            };
            }
        }

        protected IEnumerable<ProgrammableStatus> progStatusReclosing
        {
            get
            {
                // Statuses filled by setAutoReclosing; Write sends them only when reclosingPresent
                // is true.
                return new ProgrammableStatus[] {
                progStatusE,
                progStatusF,
                progStatusG,
                progStatusM,
                progStatusN,
                progStatusO,
            };
            }
        }

        protected ProgrammableStatus progStatusA
        {
            get
            {
                // Each status is fetched by its letter key in the device's programmable status
                // system on every access.
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["A"];
            }
        }

        protected ProgrammableStatus progStatusB
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["B"];
            }
        }

        protected ProgrammableStatus progStatusC
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["C"];
            }
        }

        protected ProgrammableStatus progStatusD
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["D"];
            }
        }

        protected ProgrammableStatus progStatusE
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["E"];
            }
        }

        protected ProgrammableStatus progStatusF
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["F"];
            }
        }

        protected ProgrammableStatus progStatusG
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["G"];
            }
        }

        protected ProgrammableStatus progStatusH
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["H"];
            }
        }

        protected ProgrammableStatus progStatusI
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["I"];
            }
        }

        protected ProgrammableStatus progStatusL
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["L"];
            }
        }

        protected ProgrammableStatus progStatusM
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["M"];
            }
        }

        protected ProgrammableStatus progStatusN
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["N"];
            }
        }

        protected ProgrammableStatus progStatusO
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["O"];
            }
        }

        protected ProgrammableStatus progStatusP
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["P"];
            }
        }

        protected ProgrammableStatus progStatusQ
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["Q"];
            }
        }

        protected ProgrammableStatus progStatusR
        {
            get
            {
                return _emax2d.ProgrammableStatusSystem.ProgrammableStatus["R"];
            }
        }

        #endregion Programmable status shortcuts

        #region SignallingTT shortcuts

        /// <summary>
        /// OUT 1 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O1
        {
            get
            {
                // The ten 10K3 outputs are addressed by position in the module's DigitalOutputs,
                // index 0 for O1 up to index 9 for O10. setProgrammableStatus,
                // setAutoReclosingPhantomOutputs and the test methods reach them through these
                // properties, not by name in Outputs.
                return _emax2d.Modules._10K3.DigitalOutputs[0];
            }
        }

        /// <summary>
        /// OUT 2 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O2
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[1];
            }
        }

        /// <summary>
        /// OUT 3 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O3
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[2];
            }
        }

        /// <summary>
        /// OUT 4 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O4
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[3];
            }
        }

        /// <summary>
        /// OUT 5 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O5
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[4];
            }
        }

        /// <summary>
        /// OUT 6 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O6
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[5];
            }
        }

        /// <summary>
        /// OUT 7 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O7
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[6];
            }
        }

        /// <summary>
        /// OUT 8 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O8
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[7];
            }
        }

        /// <summary>
        /// OUT9 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O9
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[8];
            }
        }

        /// <summary>
        /// OUT 10 phantom output
        /// </summary>
        protected DigitalOutput Output10K3O10
        {
            get
            {
                return _emax2d.Modules._10K3.DigitalOutputs[9];
            }
        }

        #endregion SignallingTT shortcuts

        #region Functions shortcuts

        protected IEnumerable<Function> functionsAll
        {
            get
            {
                // Union of the two intervention functions and the three reclosing ones; Read reads
                // all five.
                return functionsIntervention.Union(functionsReclosing);
            }
        }

        protected IEnumerable<Function> functionsIntervention
        {
            get
            {
                // Sent by every Write; setFunctions fills both triggers.
                return new Function[] {
                externalTripFunction,
                switchOnSetBFunction,
            };
            }
        }

        protected IEnumerable<Function> functionsReclosing
        {
            get
            {
                // Filled by setAutoReclosingFunctions and sent only when reclosingPresent is true.
                return new Function[] {
                tripResetFunction,
                YCCommandFunction,
                signallingResetFunction,
            };
            }
        }

        protected Function externalTripFunction
        {
            get
            {
                // Looked up by key in the device function system on every access.
                return _emax2d.FunctionSystem.Functions["ExternalTrip"];
            }
        }

        protected Function switchOnSetBFunction
        {
            get
            {
                return _emax2d.FunctionSystem.Functions["SwitchOnSetB"];
            }
        }

        protected Function tripResetFunction
        {
            get
            {
                return _emax2d.FunctionSystem.Functions["TripReset"];
            }
        }

        protected Function YCCommandFunction
        {
            get
            {
                return _emax2d.FunctionSystem.Functions["YCCommand"];
            }
        }

        protected Function signallingResetFunction
        {
            get
            {
                return _emax2d.FunctionSystem.Functions["SignallingReset"];
            }
        }

        #endregion Functions shortcuts

        #region Private Device Signalling

        /// <summary>
        /// Gets the inputs that are only used by this function
        /// </summary>
        protected virtual IEnumerable<DigitalInput> inputsIntervention
        {
            get
            {
                // Virtual, so a derived class can change which inputs Write sends. An entry is
                // null when its configured name matches no input, and Write drops null entries.
                return new DigitalInput[] {
                localCommandInput,
                remoteDisconnectionInput,
            };
            }
        }

        /// <summary>
        /// Gets the additional inputs that are used by this function during reclosing
        /// </summary>
        protected IEnumerable<DigitalInput> inputsReclosing
        {
            get
            {
                // Sent together with the intervention inputs only when reclosingPresent is true.
                return new DigitalInput[] {
                reclosingEnableInput,
                reclosingTripSignallingInput,
                reclosingReadyToCloseInput,
            };
            }
        }

        /// <summary>
        /// Gets the outputs that are only used by this function
        /// </summary>
        protected IEnumerable<DigitalOutput> outputsIntervention
        {
            get
            {
                // May contain nulls for names not found in Outputs; Write filters them out before
                // writing.
                return new DigitalOutput[] {
                undervoltageReleaseOutput,
                backupFunctionOutput,
                voltageRestrainedTestOutput,
            };
            }
        }

        /// <summary>
        /// Gets the additional outputs that are used by this function during reclosing
        /// </summary>
        protected IEnumerable<DigitalOutput> outputsReclosing
        {
            get
            {
                return new DigitalOutput[] {
                resetReclosingOutput,
            };
            }
        }

        /// <summary>
        /// Gets the outputs that are only used by this function
        /// </summary>
        protected IEnumerable<DigitalOutput> phantomOutputsIntervention
        {
            get
            {
                // Phantom outputs O1, O2 and O6 to O10, all configured by setProgrammableStatus;
                // Write always sends them together with the reclosing group.
                return new DigitalOutput[] {
            Output10K3O1,
            Output10K3O2,
            Output10K3O6,
            Output10K3O7,
            Output10K3O8,
            Output10K3O9,
            Output10K3O10,
        };
            }
        }

        /// <summary>
        /// Gets the additional outputs that are used by this function during reclosing
        /// </summary>
        protected IEnumerable<DigitalOutput> phantomOutputsReclosing
        {
            get
            {
                // O3 to O5, configured by setAutoReclosingPhantomOutputs with source 0 when
                // reclosing is absent; Write sends them in every scenario.
                return new DigitalOutput[] {
            Output10K3O3,
            Output10K3O4,
            Output10K3O5,
        };
            }
        }

        protected DigitalOutput undervoltageReleaseOutput
        {
            get
            {
                // Resolves the configured name against FullName in Outputs, taking the first
                // match, and returns null when no output carries that name. The set...Properties
                // methods and Write skip it in that case.
                return Outputs.FirstOrDefault(x => x.FullName == UndervoltageReleaseOutputName);
            }
        }


        protected DigitalOutput backupFunctionOutput
        {
            get
            {
                return Outputs.FirstOrDefault(x => x.FullName == BackupFunctionOutputName);
            }
        }

        protected DigitalOutput voltageRestrainedTestOutput
        {
            get
            {
                return Outputs.FirstOrDefault(x => x.FullName == VoltageRestrainedTestOutputName);
            }
        }

        protected DigitalOutput resetReclosingOutput
        {
            get
            {
                return Outputs.FirstOrDefault(x => x.FullName == ReclosingResetOutputName);
            }
        }

        protected DigitalInput localCommandInput
        {
            get
            {
                // Inputs are resolved like outputs, by FullName against the filtered Inputs
                // collection, with the first match winning.
                return Inputs.FirstOrDefault(x => x.FullName == LocalCommandInputName);
            }
        }

        protected DigitalInput remoteDisconnectionInput
        {
            get
            {
                return Inputs.FirstOrDefault(x => x.FullName == RemoteDisconnectionInputName);
            }
        }

        protected DigitalInput reclosingEnableInput
        {
            get
            {
                return Inputs.FirstOrDefault(x => x.FullName == ReclosingEnableInputName);
            }
        }

        protected DigitalInput reclosingTripSignallingInput
        {
            get
            {
                return Inputs.FirstOrDefault(x => x.FullName == ReclosingTripSignallingInputName);
            }
        }

        protected DigitalInput reclosingReadyToCloseInput
        {
            get
            {
                return Inputs.FirstOrDefault(x => x.FullName == ReclosingReadyToCloseInputName);
            }
        }

        /// <summary>
        /// Prepara la collezione di ingressi a partire dagli
        /// ingressi primari disponibili sul dispositivo
        /// </summary>
        void initInputs()
        {
            // Se il dispositivo è nullo non faccio nulla
            if (_emax2d == null) return;

            // Inputs with these FullNames are kept out of Inputs. They cannot be resolved as
            // configured inputs, Read does not read them, and they do not count in its progress
            // total.
            string[] forbiddenInputs = new string[] {
            "10K3 I31",
            "10K3 I32",
            "10K3 I33",
            "10K3 I34",
            "10K3 I35",
            "10K3 I36",
            "10K3 I37",
            "10K3 I38",
            "10K3 I39",
            "10K3 I310",
        };

            // Flattens the digital inputs of every signalling module in module order; the
            // resulting collection is not rebuilt afterwards.
            _inputs = new EkipConnect.Models.Breakers.Signalling.DigitalInputCollection(
                _emax2d.SignalingModules
                   .SelectMany(x => x.DigitalInputs)
                   .Where(x => !forbiddenInputs.Contains(x.FullName))
            );
        }

        void initOutputs()
        {
            // Se il dispositivo è nullo non faccio nulla
            if (_emax2d == null) return;
            // Same exclusion for outputs with these FullNames.
            string[] forbiddenOutputs = new string[] {
            "10K3 O31",
            "10K3 O32",
            "10K3 O33",
            "10K3 O34",
            "10K3 O35",
            "10K3 O36",
            "10K3 O37",
            "10K3 O38",
            "10K3 O39",
            "10K3 O310",
        };
            // Outputs from every signalling module minus the names above. device2Model, ReadTest
            // and WriteTest search this collection by signal source.
            _outputs = new EkipConnect.Models.Breakers.Signalling.DigitalOutputCollection(

                _emax2d.SignalingModules
                    .SelectMany(x => x.DigitalOutputs)
                    .Where(x => !forbiddenOutputs.Contains(x.FullName))
                );
        }

        protected override void setLocalCommandInputProperties()
        {
            // Marks the configured local command input busy, active on closed contact, with a 0.01
            // delay. Nothing happens when LocalCommandInputName resolves to no input; setInputs
            // calls this during model2Device.
            if (localCommandInput != null)
            {
                localCommandInput.Busy = true;
                localCommandInput.Polarity = EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
                localCommandInput.Delay = 0.01;
            }
        }

        protected override void setRemoteDisconnectionInputProperties()
        {
            // Same settings as the local command input, but with a 0.02 delay.
            if (remoteDisconnectionInput != null)
            {
                remoteDisconnectionInput.Busy = true;
                remoteDisconnectionInput.Polarity = EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
                remoteDisconnectionInput.Delay = 0.02;
            }
        }

        protected override void setReclosingEnableInputProperties()
        {
            // The reclosing inputs get a 0.1 delay. The settings are applied to the objects in
            // every scenario, but Write sends these inputs only when reclosingPresent is true.
            if (reclosingEnableInput != null)
            {
                reclosingEnableInput.Busy = true;
                reclosingEnableInput.Polarity = EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
                reclosingEnableInput.Delay = 0.1;
            }
        }

        protected override void setReclosingTripSignallingInputProperties()
        {
            if (reclosingTripSignallingInput != null)
            {
                reclosingTripSignallingInput.Busy = true;
                reclosingTripSignallingInput.Polarity = EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
                reclosingTripSignallingInput.Delay = 0.1;
            }
        }

        protected override void setReclosingReadyToCloseInputProperties()
        {
            if (reclosingReadyToCloseInput != null)
            {
                reclosingReadyToCloseInput.Busy = true;
                reclosingReadyToCloseInput.Polarity = EkipConnect.Models.Signalling.SignallingInputPolarity.ActiveClosed;
                reclosingReadyToCloseInput.Delay = 0.1;
            }
        }

        protected override void setUndervoltageReleaseOutputProperties()
        {
            // device2Model searches Outputs for signal source 46976 to recover
            // UndervoltageReleaseOutputName, so this value and that search must stay equal. The
            // contact is normally closed, with no delay.
            if (undervoltageReleaseOutput != null)
            {
                undervoltageReleaseOutput.SignalSource = 46976;
                undervoltageReleaseOutput.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyClosed;
                undervoltageReleaseOutput.Delay = 0;
            }
        }

        protected override void setBackupFunctionOutputProperties()
        {
            // device2Model matches source 33152 the same way to recover BackupFunctionOutputName.
            if (backupFunctionOutput != null)
            {
                backupFunctionOutput.SignalSource = 33152;
                backupFunctionOutput.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
                backupFunctionOutput.Delay = 0;
            }
        }

        protected override void setVoltageRestrainedTestOutputProperties()
        {
            // Source 45344 also marks the test output. device2Model, ReadTest and WriteTest locate
            // the test output by it, and WriteTest clears it from every other output.
            if (voltageRestrainedTestOutput != null)
            {
                voltageRestrainedTestOutput.SignalSource = 45344;
                voltageRestrainedTestOutput.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
                voltageRestrainedTestOutput.Delay = 0;
            }
        }

        protected override void setReclosingResetOutputProperties()
        {
            // device2Model recovers ReclosingResetOutputName from source 46880; the same number is
            // Output10K3O3's source and tripResetFunction's trigger in the reclosing setup. The
            // output is unlatched, with a 0.5 delay and a 0 ms minimum activation.
            if (resetReclosingOutput != null)
            {
                resetReclosingOutput.SignalSource = 46880;
                resetReclosingOutput.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
                resetReclosingOutput.Latched = false;
                resetReclosingOutput.Delay = 0.5;
                resetReclosingOutput.MinActivationTime = SignallingOutputMinActivationTime._0ms;
            }
        }

        #endregion Private Device Signalling

        #region Device to Model

        /// <summary>
        /// Rebuilds the model from values already loaded into the device objects, without calling
        /// ReadProperty or ReadProperties itself, so it must follow the reads in Read. Enabled
        /// becomes true only when all 22 protections of both sets are enabled. Names and flags that
        /// come from a recognised trigger pattern or signal source keep their previous model values
        /// when no match is found.
        /// </summary>
        protected virtual void device2Model()
        {
            // Interface Protection Scenario
            Scenario = reservedConfiguration.InterfaceProtectionScenario;

            // LOW VOLTAGE SIDE PARAMETERS
            PrimaryVoltageLowVoltageSide = configuration.NominalVoltage;
            // The low-voltage side values come straight from the unit configuration. The
            // medium-voltage open-loop voltage is read from the synchrocheck primary voltage
            // alone, and setSynchrocheck writes that same value to primary and secondary.
            SecondaryVoltageLowVoltageSide = configuration.SecondaryVoltage;

            // MEDIUM VOLTAGE SIDE PARAMETERS
            OpenLoopVoltageMediumVoltageSide = synchrocheck.IsolationTransformerPrimaryVoltage;

            // Enabled
            Enabled = _protectionSetA.Union(_protectionSetB)
                        .All(x => x.Enabled);

            // Protezioni
            Threshold59V0 = setA_RV.Threshold;
            // Every threshold and time is taken from set A. setProtections copies them into set B,
            // except the set B RV, UF and OF times, which are fixed at 0.2, so set B values are
            // never carried back into the model.
            Time59V0 = setA_RV.Time;
            ResetTime59V0 = setA_RV.ResetTime;
            Threshold59Vi = setA_59Vi.Threshold;
            Threshold27Vd = setA_27Vd.Threshold;
            Threshold59S1 = setA_59S1.Threshold;
            Time59S1 = setA_59S1.Time;
            Threshold59S2 = setA_OV.Threshold;
            Time59S2 = setA_OV.Time;
            Threshold27S1 = setA_UV.Threshold;
            Time27S1 = setA_UV.Time;
            Threshold27S2 = setA_UV2.Threshold;
            Time27S2 = setA_UV2.Time;
            Threshold81ltS2 = setA_UF.Threshold;
            Time81ltS2 = setA_UF.Time;
            Threshold81gtS2 = setA_OF.Threshold;
            Time81gtS2 = setA_OF.Time;
            Threshold81ltS1 = setA_UF2.Threshold;
            Time81ltS1 = setA_UF2.Time;
            Threshold81gtS1 = setA_OF2.Threshold;
            Time81gtS1 = setA_OF2.Time;

            // Avvisi
            VoltageStability.Enabled = setA_VoltageStability.Enabled;
            // Warnings are read from set A only; setWarnings writes the same thresholds and time
            // to set B and always forces Enabled on and Source to its default.
            VoltageStability.Source = setA_VoltageStability.Source;
            VoltageStability.ThresholdDown = setA_VoltageStability.ThresholdDown;
            VoltageStability.ThresholdUp = setA_VoltageStability.ThresholdUp;
            VoltageStability.Time = setA_VoltageStability.Time;

            FrequencyStability.Enabled = setA_FrequencyStability.Enabled;
            FrequencyStability.Source = setA_FrequencyStability.Source;
            FrequencyStability.ThresholdDown = setA_FrequencyStability.ThresholdDown;
            FrequencyStability.ThresholdUp = setA_FrequencyStability.ThresholdUp;
            FrequencyStability.Time = setA_FrequencyStability.Time;


            // Programmable status
            var triggerA = StringHelper.HexStringToWordArray(
                progStatusA.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            // Each trigger string has the Custom prefix removed and is split on spaces into
            // numeric words, which are compared below with the words setProgrammableStatus writes.
            var triggerB = StringHelper.HexStringToWordArray(
                progStatusB.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            var triggerP = StringHelper.HexStringToWordArray(
         progStatusP.Trigger.Replace(SharedLocals.Custom, ""),
         " ".ToCharArray());
            var triggerQ = StringHelper.HexStringToWordArray(
                progStatusQ.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());

            // Value kept when the statuses do not carry the expected trigger pattern.
            ResetTime81V = 30;

            // Matches only when A, B and P start with the words setProgrammableStatus writes and Q
            // has exactly three words, the first being 0xA510 (42256). A single mismatch leaves
            // ResetTime81V at 30 and LocalCommandInputName unchanged.
            if (
                triggerA.Length >= 1 && triggerA[0] == 47136 &&
                triggerB.Length >= 1 && triggerB[0] == 14081 &&
                triggerP.Length >= 1 && triggerP[0] == 47168 &&
                triggerQ.Length == 3 && triggerQ[0] == 42256)
            {
                // Reverses the split made on write. For ResetTime81V = 250, setProgrammableStatus
                // stores 50 in A, 100 in P and 100 in Q, and the sum gives back 250; for 150 it
                // stores 50, 100 and 0.
                ResetTime81V = progStatusA.DelayOff + progStatusP.DelayOff + progStatusQ.DelayOff;
                // Q's middle word is the input id that setProgrammableStatus inserts for
                // LocalCommandInputName; it is turned back into a name here.
                int localInputId = triggerQ[1];
                LocalCommandInputName = DigitalInput.GetNameByInputId(localInputId);
            }

            // External trip

            RemoteDisconnectionInputName = DigitalInput.GetNameByInputId((int)externalTripFunction.Trigger);

            // Undervoltage release
            if (Outputs.Any(x => x.SignalSource == 46976))
                UndervoltageReleaseOutputName = Outputs.First(x => x.SignalSource == 46976).FullName;

            // Backup function
            if (Outputs.Any(x => x.SignalSource == 33152))
                BackupFunctionOutputName = Outputs.First(x => x.SignalSource == 33152).FullName;

            // Voltage Restrained test
            if (Outputs.Any(x => x.SignalSource == 45344))
            {
                // The first output with source 45344 becomes the test output. The test type is
                // then taken from phantom output O2, whose source carries the test trigger mapped
                // by getTestTypeByTrigger.
                VoltageRestrainedTestOutputName = Outputs.First(x => x.SignalSource == 45344).FullName;
                VoltageRestrainedTestType = getTestTypeByTrigger(Output10K3O2.SignalSource);
            }

            // Downstream transformers
            DownstreamTransformerForceInterval = progStatusD.DelayOff;
            // DownstreamTransformerForceInterval comes from D's off delay unconditionally. The
            // force flag is only ever set to true here, never cleared: that requires the set B
            // switch-on trigger to be 46856 and D's trigger to equal this exact string, two
            // trailing zero words included.
            if (switchOnSetBFunction.Trigger == 46856 && progStatusD.Trigger == string.Format("{0} 0x{1:X4} 0x0000 0x0000", SharedLocals.Custom, 33088))
            {
                ForceDownstreamTransformerTimesAfterReclosing = true;
            }

            // Disable when Id open
            var triggerC = StringHelper.HexStringToWordArray(
                progStatusC.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            // An empty word array leaves DisableSpiWhenIdOpen as it was.
            if (triggerC.Length >= 1)
            {
                // The flag is true exactly when C's first word is 33088, the word
                // setProgrammableStatus writes into C when the flag is on.
                DisableSpiWhenIdOpen = triggerC[0] == 33088;
            }

            // Reclosing
            if (Outputs.Any(x => x.SignalSource == 46880))
                ReclosingResetOutputName = Outputs.First(x => x.SignalSource == 46880).FullName;

            var triggerG = StringHelper.HexStringToWordArray(
                progStatusG.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            // Like Q, status G carries an input id as its middle word, placed there by
            // setAutoReclosing from ReclosingEnableInputName. It is converted back to a name only
            // when G has exactly three words and the first is 0xB810 (47120).
            if (triggerG.Length == 3 && triggerG[0] == 47120)
            {
                int reclosingEnableInputId = triggerG[1];
                ReclosingEnableInputName = DigitalInput.GetNameByInputId(reclosingEnableInputId);
            }
        }

        #endregion Device to Model

        protected void model2Device()
        {
            // Copies the model into the device objects without sending anything; Write does the
            // sending afterwards. setProgrammableStatus must run before setAutoReclosing, because
            // its reset sets every status, the reclosing ones included, to "None".
            setReservedConfiguration();
            setConfiguration();
            setInputs();
            setOutputs();
            setSynchrocheck();
            setNetworkAnalyzer();
            enableProtections();
            blockProtections();
            setProtections();
            setWarnings();
            setProgrammableStatus();
            setFunctions();
            setAutoReclosing();
        }

        void setReservedConfiguration()
        {
            // Turns on every protection, warning and module flag unconditionally and fixes the
            // activation mode to ByParameters; only the scenario comes from the model.
            reservedConfiguration.ActivationMode = ActivationMode.ByParameters;
            reservedConfiguration.Protection59S1Active = true;
            reservedConfiguration.ProtectionOVActive = true;
            reservedConfiguration.ProtectionUVActive = true;
            reservedConfiguration.ProtectionUV2Active = true;
            reservedConfiguration.ProtectionUFActive = true;
            reservedConfiguration.ProtectionOFActive = true;
            reservedConfiguration.ProtectionRVActive = true;
            reservedConfiguration.ProtectionUF2Active = true;
            reservedConfiguration.ProtectionOF2Active = true;
            reservedConfiguration.PositiveSequenceActive = true;
            reservedConfiguration.NegativeSequenceActive = true;
            reservedConfiguration.VoltageStabilityActive = true;
            reservedConfiguration.FrequencyStabilityActive = true;
            reservedConfiguration.FrequencyWarningActive = true;
            reservedConfiguration.NetworkAnalyzerActive = true;
            reservedConfiguration.ProgrammableStatusActive = true;
            reservedConfiguration.DualSettingsActive = true;
            reservedConfiguration.SynchrocheckActive = true;
            reservedConfiguration.InterfaceProtectionActive = true;
            reservedConfiguration.InterfaceProtectionScenario = Scenario;
        }

        protected virtual void setConfiguration()
        {
            // Virtual, so a derived display can change the unit configuration; it assigns exactly
            // the properties listed in _configurationPropertyNames.
            configuration.HomopolarVoltageFromExternalModule = true;
            configuration.VoltageTransformerPresent = true;
            configuration.NominalVoltage = PrimaryVoltageLowVoltageSide;
            configuration.SecondaryVoltage = SecondaryVoltageLowVoltageSide;
            // ProtectionSettingsMode is cast from 1 when
            // ForceDownstreamTransformerTimesAfterReclosing is true and from 0 otherwise; the
            // primary settings always stay on set A.
            configuration.ProtectionSettingsMode = (ProtectionSettingsMode)(ForceDownstreamTransformerTimesAfterReclosing ? 1 : 0);
            configuration.PrimaryProtectionSettings = ProtectionSettingsType.SettingsA;
        }

        protected virtual void setInputs()
        {
            // Virtual; each step applies fixed settings to one named input and skips it when the
            // name resolves to no input.
            setLocalCommandInputProperties();
            setRemoteDisconnectionInputProperties();
            setReclosingEnableInputProperties();
            setReclosingTripSignallingInputProperties();
            setReclosingReadyToCloseInputProperties();
        }

        void setOutputs()
        {
            setUndervoltageReleaseOutputProperties();
            setBackupFunctionOutputProperties();
            setVoltageRestrainedTestOutputProperties();
            setReclosingResetOutputProperties();
        }

        void setSynchrocheck()
        {
            // Both isolation transformer voltages get the same model value, and device2Model reads
            // it back from the primary voltage.
            synchrocheck.SynchrocheckEnabled = true;
            synchrocheck.InterfaceProtectionEnabled = true;
            synchrocheck.IsolationTransformerPrimaryVoltage = OpenLoopVoltageMediumVoltageSide;
            synchrocheck.IsolationTransformerSecondaryVoltage = OpenLoopVoltageMediumVoltageSide;
        }

        void setNetworkAnalyzer()
        {
            networkAnalyzer.Enabled = true;
        }

        void enableProtections()
        {
            // Applies the model's Enabled flag to all 22 protections of both sets.
            foreach (Protection x in _protectionSetA.Union(_protectionSetB))
            {
                x.Enabled = Enabled;
            }
            // Protections that implement ITripEnableProvider also get TripEnabled set to the same
            // value.
            foreach (var p in _protectionSetA.Union(_protectionSetB).OfType<ITripEnableProvider>())
            {
                p.TripEnabled = Enabled;
            }
        }

        void blockProtections()
        {
            // Clears every block-on status of every block-capable protection first, so the enables
            // that follow are the only ones left on.
            foreach (var p in _protectionSetA.Union(_protectionSetB).OfType<IBlockOnProvider>())
            {
                foreach (BlockOnStatus b in p.BlockOnStatusCollection)
                {
                    b.Enabled = false;
                }
            }
            // according to latest versions, all set B has blockon by programmable status c
            foreach (var p in _protectionSetB.OfType<IBlockOnProvider>())
            {

                // Indexes "BlockOnProgStatusC" in every block-capable set B protection, so each of
                // those collections is expected to have that key. Status C's trigger comes from
                // DisableSpiWhenIdOpen in setProgrammableStatus.
                p.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = true;
            }
            // some specific inhibitions on UF2 and OF2
            setA_UF2.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = setB_UF2.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = true;
            // UF2 and OF2 in both sets are also blocked by programmable status B, whose trigger
            // setProgrammableStatus always writes.
            setA_OF2.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = setB_OF2.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = true;

        }

        void setProtections()
        {
            // Both sets get the same thresholds. Times follow the model in set A, while set B has
            // fixed times for RV, UF and OF (0.2), and 59S1 is fixed at 3 in both sets.
            setA_RV.Threshold = setB_RV.Threshold = Threshold59V0;
            setA_RV.Time = Time59V0;
            setB_RV.Time = 0.2;
            setA_RV.ResetTime = setB_RV.ResetTime = ResetTime59V0;
            setA_59Vi.Threshold = setB_59Vi.Threshold = Threshold59Vi;
            setA_27Vd.Threshold = setB_27Vd.Threshold = Threshold27Vd;
            // The 27Vd direction is always written as Overvoltage in both sets.
            setA_27Vd.Direction = setB_27Vd.Direction = PositiveSequenceDirection.Overvoltage;
            setA_59S1.Threshold = setB_59S1.Threshold = Threshold59S1;
            setA_59S1.Time = setB_59S1.Time = 3;
            setA_OV.Threshold = setB_OV.Threshold = Threshold59S2;
            setA_OV.Time = setB_OV.Time = Time59S2;
            setA_UV.Threshold = setB_UV.Threshold = Threshold27S1;
            setA_UV.Time = setB_UV.Time = Time27S1;
            setA_UV2.Threshold = setB_UV2.Threshold = Threshold27S2;
            setA_UV2.Time = setB_UV2.Time = Time27S2;
            setA_UF.Threshold = setB_UF.Threshold = Threshold81ltS2;
            setA_UF.Time = Time81ltS2;
            setB_UF.Time = 0.2;
            setA_OF.Threshold = setB_OF.Threshold = Threshold81gtS2;
            setA_OF.Time = Time81gtS2;
            setB_OF.Time = 0.2;
            setA_UF2.Threshold = setB_UF2.Threshold = Threshold81ltS1;
            setA_UF2.Time = setB_UF2.Time = Time81ltS1;
            setA_OF2.Threshold = setB_OF2.Threshold = Threshold81gtS1;
            setA_OF2.Time = setB_OF2.Time = Time81gtS1;
        }

        void setWarnings()
        {
            // voltage stability
            setA_VoltageStability.Enabled = setB_VoltageStability.Enabled = true;
            setA_VoltageStability.Source = setB_VoltageStability.Source = default(StabilitySourceType);
            setA_VoltageStability.ThresholdDown = setB_VoltageStability.ThresholdDown = VoltageStability.ThresholdDown;
            setA_VoltageStability.ThresholdUp = setB_VoltageStability.ThresholdUp = VoltageStability.ThresholdUp;
            setA_VoltageStability.Time = setB_VoltageStability.Time = VoltageStability.Time;
            // frequency stability
            setA_FrequencyStability.Enabled = setB_FrequencyStability.Enabled = true;
            setA_FrequencyStability.Source = setB_FrequencyStability.Source = default(StabilitySourceType);
            setA_FrequencyStability.ThresholdDown = setB_FrequencyStability.ThresholdDown = FrequencyStability.ThresholdDown;
            setA_FrequencyStability.ThresholdUp = setB_FrequencyStability.ThresholdUp = FrequencyStability.ThresholdUp;
            setA_FrequencyStability.Time = setB_FrequencyStability.Time = FrequencyStability.Time;
        }

        void setProgrammableStatus()
        {
            // reset
            foreach (var x in progStatusAll)
            {
                // Resets every status, so anything not assigned below or in setAutoReclosing ends
                // as "None" with zero delays. H, I, L and R get only a trigger here and keep the
                // zero delays.
                x.Trigger = "None";
                x.DelayOn = 0;
                x.DelayOff = 0;
            }

            // trip supression input pickup timer ending or function 81V with transient stability not enabled, no delay
            progStatusA.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 47136);
            progStatusA.DelayOn = 0;
            // ResetTime81V is split across A, P and Q. Up to 100 goes wholly into A. From 101 to
            // 200, P gets 100 and A the rest. Above 200, P and Q get 100 each and A the rest. For
            // example, 180 gives A 80, P 100, Q 0.
            progStatusA.DelayOff = ResetTime81V <= 100 ? ResetTime81V : (ResetTime81V <= 200 ? ResetTime81V - 100 : ResetTime81V - 200);
            // backup SPI inhibition when main SPI active
            progStatusB.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 14081);
            progStatusB.DelayOn = 0;
            progStatusB.DelayOff = 0;
            // Function 81V with transient stability enabled: reset status input pickup timer ending with transient stability input = 1
            progStatusP.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 47168);
            progStatusP.DelayOn = 0;
            progStatusP.DelayOff = ResetTime81V <= 100 ? 0 : 100;
            // Function 81V with transient stability enabled: transient stability input = 1
            progStatusQ.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0xA510, DigitalInput.GetInputIdByName(LocalCommandInputName), 0x6500);
            progStatusQ.DelayOn = 0;
            progStatusQ.DelayOff = ResetTime81V <= 200 ? 0 : 100;
            // use custom disable SPI when Id open
            progStatusC.Trigger = DisableSpiWhenIdOpen ? string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 33088) : "None";
            progStatusC.DelayOn = 0;
            progStatusC.DelayOff = 0;
            // disable SPI when ForceTimesAfterReclosing
            progStatusD.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 33088);
            progStatusD.DelayOn = 0;
            // D always gets the same trigger; its off delay carries
            // DownstreamTransformerForceInterval, which device2Model reads back.
            progStatusD.DelayOff = DownstreamTransformerForceInterval;
            // program status to trip LD5q board K1-3-5
            progStatusH.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0x8210, 0xB802, 0x6500);
            // program status to trip LD5q board K2-4-6
            progStatusI.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 45328, 0xB880, 0x6500);
            // disable protections K2-K3
            progStatusL.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0xB801, 33088, 0x6600);
            // R embeds the id of the remote disconnection input in its middle word, the same way Q
            // embeds the local command input.
            progStatusR.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 45600, DigitalInput.GetInputIdByName(RemoteDisconnectionInputName), 0x6500);

            // SPI Relay force when voltages are restored
            Output10K3O1.SignalSource = (ForceDownstreamTransformerTimesAfterReclosing && DisableSpiWhenIdOpen) ? 0 : 9664;
            // O1's source and contact type switch together. With both
            // ForceDownstreamTransformerTimesAfterReclosing and DisableSpiWhenIdOpen set, it gets
            // source 0 and a normally closed contact; otherwise it gets source 9664 and a normally
            // open contact.
            Output10K3O1.ContactType = (ForceDownstreamTransformerTimesAfterReclosing && DisableSpiWhenIdOpen) ? EkipConnect.Models.Signalling.ContactType.NormallyClosed : EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O1.Latched = false;
            Output10K3O1.Delay = 0;
            Output10K3O1.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            // Test output
            Output10K3O2.SignalSource = 46849;
            // O2 starts with 46849, the source that getTestTypeByTrigger maps to
            // VoltageRestrainedTotal; WriteTest later replaces it with the trigger of the selected
            // test type.
            Output10K3O2.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O2.Latched = false;
            Output10K3O2.Delay = 0;
            Output10K3O2.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            // O6 to O10 each get a fixed signal source, with the same unlatched, undelayed,
            // normally open settings.
            Output10K3O6.SignalSource = 7216;
            Output10K3O6.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O6.Latched = false;
            Output10K3O6.Delay = 0;
            Output10K3O6.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            Output10K3O7.SignalSource = 7528;
            Output10K3O7.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O7.Latched = false;
            Output10K3O7.Delay = 0;
            Output10K3O7.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            Output10K3O8.SignalSource = 8730;
            Output10K3O8.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O8.Latched = false;
            Output10K3O8.Delay = 0;
            Output10K3O8.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            Output10K3O9.SignalSource = 42272;
            Output10K3O9.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O9.Latched = false;
            Output10K3O9.Delay = 0;
            Output10K3O9.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            Output10K3O10.SignalSource = 12830;
            Output10K3O10.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O10.Latched = false;
            Output10K3O10.Delay = 0;
            Output10K3O10.MinActivationTime = SignallingOutputMinActivationTime._0ms;
        }

        protected override void setFunctions()
        {
            // The external trip is triggered by the numeric id of the remote disconnection input;
            // device2Model turns that trigger back into RemoteDisconnectionInputName.
            externalTripFunction.Trigger = DigitalInput.GetInputIdByName(RemoteDisconnectionInputName);
            externalTripFunction.Delay = 0;
            // The set B switch-on trigger is 46856 only when downstream transformer times are
            // forced and 0 otherwise; device2Model checks this value to restore the flag.
            switchOnSetBFunction.Trigger = ForceDownstreamTransformerTimesAfterReclosing ? 46856 : 0x0;
            switchOnSetBFunction.Delay = 0;
        }

        protected virtual void setAutoReclosing()
        {
            // Virtual; runs in every model2Device call whatever the scenario. Write then sends the
            // reclosing statuses and functions only when reclosingPresent is true, but always
            // sends phantom outputs O3 to O5.
            progStatusE.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0xB201, 0x8110, 0x3720);
            progStatusE.DelayOn = 0.5;

            progStatusF.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0xB740, 0xA5C0, 0x3880);
            progStatusF.DelayOn = 0.2;
            progStatusF.DelayOff = 1.5;

            // G's middle word is the id of the ReclosingEnableInputName input, which matches the
            // three-word check in device2Model.
            progStatusG.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0xB810, DigitalInput.GetInputIdByName(ReclosingEnableInputName), 0x6600);

            progStatusM.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0x1630, 0x1734, 0x6500);

            progStatusN.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0x9980, 0x1A16, 0x6500);

            progStatusO.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0x380C, 0x9801, 0x6500);
            progStatusO.DelayOn = 1;

            setAutoReclosingPhantomOutputs();
            setAutoReclosingFunctions();
        }

        protected void setAutoReclosingPhantomOutputs()
        {
            // Sources are 0 when reclosingPresent is false, so O3 to O5, which Write always sends,
            // carry no signal outside the generator protection scenario. O3 is the only latched
            // one.
            Output10K3O3.SignalSource = (reclosingPresent ? 46880 : 0);
            Output10K3O3.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O3.Latched = true;
            Output10K3O3.Delay = 0;
            Output10K3O3.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            Output10K3O4.SignalSource = (reclosingPresent ? 46976 : 0);
            Output10K3O4.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyClosed;
            Output10K3O4.Latched = false;
            Output10K3O4.Delay = 0;
            Output10K3O4.MinActivationTime = SignallingOutputMinActivationTime._0ms;

            Output10K3O5.SignalSource = (reclosingPresent ? 45504 : 0);
            Output10K3O5.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
            Output10K3O5.Latched = false;
            Output10K3O5.Delay = 0;
            Output10K3O5.MinActivationTime = SignallingOutputMinActivationTime._0ms;
        }

        protected void setAutoReclosingFunctions()
        {
            // Fixed triggers and delays, sent only when reclosingPresent is true; the trip reset
            // trigger equals the reclosing reset output's source, 46880.
            tripResetFunction.Trigger = 46880;
            tripResetFunction.Delay = 0;

            YCCommandFunction.Trigger = 46864;
            YCCommandFunction.Delay = 0.01;

            signallingResetFunction.Trigger = 33025;
            signallingResetFunction.Delay = 0.01;
        }

        /// <summary>
        /// Converte la tipologia del test delle sollecitazioni di tensione in un trigger valido
        /// per il salvataggio del trigger del test nell'uscita digitale utilizzata in modalità test
        /// </summary>
        /// <param name="voltageRestrainedTestType"></param>
        /// <returns></returns>
        private int getTriggerByTestType(VoltageRestrainedTestType voltageRestrainedTestType)
        {
            // Inverse of getTestTypeByTrigger for the four listed types; any other type yields 0,
            // which WriteTest writes to O2 as it is.
            if (voltageRestrainedTestType == VoltageRestrainedTestType.VoltageRestrainedTotal)
                return 46849;

            // Residua
            if (voltageRestrainedTestType == VoltageRestrainedTestType.ResidualOvervoltage59V0)
                return 37440;

            if (voltageRestrainedTestType == VoltageRestrainedTestType.NegativeSequenceOvervoltage59Vi)
                return 42242;

            if (voltageRestrainedTestType == VoltageRestrainedTestType.PositiveSequenceOvervoltage27Vd)
                return 42241;

            return 0;
        }

        /// <summary>
        /// Converte il trigger del test delle sollecitazioni di tensione nella
        /// tipologia di test per poter selezionare nella view la tipologia di test in corso
        /// </summary>
        /// <param name="trigger"></param>
        /// <returns></returns>
        private VoltageRestrainedTestType getTestTypeByTrigger(int trigger)
        {

            // Maps O2's source back to the test type shown in the view, using the same four
            // numbers as getTriggerByTestType.
            if (trigger == 46849)
                return VoltageRestrainedTestType.VoltageRestrainedTotal;

            if (trigger == 37440)
                return VoltageRestrainedTestType.ResidualOvervoltage59V0;

            if (trigger == 42242)
                return VoltageRestrainedTestType.NegativeSequenceOvervoltage59Vi;

            if (trigger == 42241)
                return VoltageRestrainedTestType.PositiveSequenceOvervoltage27Vd;

            // Unknown triggers, 0 included, fall back to VoltageRestrainedTotal, so converting a
            // type to a trigger and back returns the same type only for the four listed types.
            return VoltageRestrainedTestType.VoltageRestrainedTotal;
        }

        #region Interface methods

        public override void RestoreDefaults()
        {
            // Base defaults are applied first, then the signal names are set. The names must exist
            // in Inputs and Outputs for the lookups to resolve.
            base.RestoreDefaults();

            UndervoltageReleaseOutputName = "10K1 O11";
            BackupFunctionOutputName = "10K1 O12";
            VoltageRestrainedTestOutputName = "10K1 O13";
            ReclosingResetOutputName = "10K1 O14";

            LocalCommandInputName = "10K1 I11";
            RemoteDisconnectionInputName = "10K1 I12";
            ReclosingEnableInputName = "10K1 I13";
        }

        public override void Read(IProgress<ProgressInfo> progress)
        {
            // The total counts every report below: 7 fixed steps (reserved configuration, unit
            // configuration, synchrocheck and the four warnings) plus one per protection, status,
            // function, input and output. For example, 22 protections, 16 statuses, 5 functions, 8
            // inputs and 10 outputs give 68, and the last report reaches 68*100/68 = 100.
            int total = 7 + _protectionSetA.Length + _protectionSetB.Length + progStatusAll.Count() + functionsAll.Count() + Inputs.Count + Outputs.Count;
            int current = 0;

            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.ReservedConfiguration, LogSender.InterfaceProtection),
            });
            // Only the scenario is read from the reserved configuration; the other reserved flags
            // are fixed on write and not read back.
            reservedConfiguration.ReadProperty("InterfaceProtectionScenario", forceRead);

            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.UnitConfiguration, LogSender.InterfaceProtection),
            });
            // Only the two values that device2Model uses are read from the unit configuration.
            configuration.ReadProperty("NominalVoltage", forceRead);
            configuration.ReadProperty("SecondaryVoltage", forceRead);


            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.Synchrocheck, LogSender.InterfaceProtection),

            });
            // Both voltages are read, though device2Model uses only the primary one.
            synchrocheck.ReadProperty("IsolationTransformerPrimaryVoltage", forceRead);
            synchrocheck.ReadProperty("IsolationTransformerSecondaryVoltage", forceRead);


            // Protections
            foreach (var e in _protectionSetA)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SetAProtections, LogSender.InterfaceProtection),
                    Description = e.Name
                });
                // Loads each protection object; device2Model later reads set A from these objects.
                e.ReadProperties(forceRead);
            }
            foreach (var e in _protectionSetB)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SetBProtections, LogSender.InterfaceProtection),
                    Description = e.Name
                });
                e.ReadProperties(forceRead);
            }
            // Warnings
            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SetAVoltageStability, LogSender.InterfaceProtection)
            });
            setA_VoltageStability.ReadProperties(forceRead);
            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SetBVoltageStability, LogSender.InterfaceProtection)
            });
            setB_VoltageStability.ReadProperties(forceRead);
            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SetAFrequencyStability, LogSender.InterfaceProtection)
            });
            setA_FrequencyStability.ReadProperties(forceRead);
            progress.Report(new ProgressInfo
            {
                Progress = ((++current) * 100 / total),
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SetBFrequencyStability, LogSender.InterfaceProtection)
            });
            setB_FrequencyStability.ReadProperties(forceRead);
            // Programmable status
            foreach (var e in progStatusAll)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.ProgrammableStatus, LogSender.InterfaceProtection),
                    Description = e.Name
                });
                // Reads every status in the union, including the reclosing ones, whatever the
                // scenario.
                e.ReadProperties(forceRead);
            }
            // Functions
            foreach (var e in functionsAll)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.Functions, LogSender.InterfaceProtection),
                    Description = e.Name
                });
                e.ReadProperties(forceRead);
            }
            // Inputs
            foreach (var e in Inputs)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.Inputs, LogSender.InterfaceProtection),
                    Description = e.Name
                });
                e.ReadProperties(forceRead);
            }
            // Outputs
            foreach (var e in Outputs)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.Outputs, LogSender.InterfaceProtection),
                    Description = e.Name
                });
                e.ReadProperties(forceRead);
            }

            // Runs after all reads so the model reflects the values just loaded; an exception from
            // any read skips it and leaves the model as it was.
            device2Model();
        }

        public override void Write(IProgress<ProgressInfo> progress)
        {
            // The finally block stops and saves the log even when a write throws.
            try
            {
                // Fills the device objects from the model first. Every later step writes those
                // objects and throws InvalidOperationException with the logged error text on the
                // first failure, so later groups stay unsent.
                model2Device();

                // Activity log
                int total = _reservedPropertyNames.Length + _configurationPropertyNames.Length + _synchrocheckPropertyNames.Length + _networkAnalyzerPropertyNames.Length + 9;
                // The total is the 31 listed property names plus 9 grouped steps. The phantom
                // output report reuses the previous count, so the final protection report reaches
                // 40 of 40, which is 100.
                int current = 0;

                // Logging starts only after model2Device has filled the objects.
                startLog();

                Log.Information(SharedLocals.Writing + " " + SharedLocals.ReservedConfiguration, LogSender.InterfaceProtection);
                foreach (string p in _reservedPropertyNames)
                {
                    progress.Report(new ProgressInfo
                    {
                        Progress = ((++current) * 100 / total),
                        Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.ReservedConfiguration, LogSender.InterfaceProtection),
                        Description = p,
                    });
                    if (!reservedConfiguration.WriteProperty(p, forceWrite))
                        throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, p), LogSender.InterfaceProtection));
                }
                Log.Information(SharedLocals.Writing + " " + SharedLocals.UnitConfiguration, LogSender.InterfaceProtection);
                foreach (var p in _configurationPropertyNames)
                {
                    progress.Report(new ProgressInfo
                    {

                        Progress = ((++current) * 100 / total),
                        Caption = SharedLocals.Writing + " " + SharedLocals.UnitConfiguration,
                        Description = p,
                    });
                    // The unit configuration loop calls the WriteProperty overload without
                    // options; every other write here passes forceWrite.
                    if (!configuration.WriteProperty(p))
                        throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, p), LogSender.InterfaceProtection));
                }
                Log.Information(SharedLocals.Writing + " " + SharedLocals.NetworkAnalyzer, LogSender.InterfaceProtection);
                foreach (var p in _networkAnalyzerPropertyNames)
                {
                    progress.Report(new ProgressInfo
                    {

                        Progress = ((++current) * 100 / total),
                        Caption = SharedLocals.Writing + " " + SharedLocals.NetworkAnalyzer,
                        Description = p,
                    });
                    if (!networkAnalyzer.WriteProperty(p, forceWrite))
                        throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, p), LogSender.InterfaceProtection));
                }
                Log.Information(SharedLocals.Writing + " " + SharedLocals.Synchrocheck, LogSender.InterfaceProtection);
                foreach (var p in _synchrocheckPropertyNames)
                {
                    progress.Report(new ProgressInfo
                    {

                        Progress = ((++current) * 100 / total),
                        Caption = SharedLocals.Writing + " " + SharedLocals.Synchrocheck,
                        Description = p,
                    });
                    if (!synchrocheck.WriteProperty(p, forceWrite))
                        throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, p), LogSender.InterfaceProtection));
                }
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.ProgrammableStatus, LogSender.InterfaceProtection),
                });
                // With reclosing absent, only the ten intervention statuses are sent. The
                // reclosing statuses on the device keep what they held, even though
                // setProgrammableStatus reset the local objects.
                if (!DeviceBindingHelper.WriteBindableCollection(reclosingPresent ? progStatusIntervention.Union(progStatusReclosing) : progStatusIntervention, forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.ProgrammableStatus), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {
                    Progress = ((current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.PhantomOutputs, LogSender.InterfaceProtection),
                });
                // All ten phantom outputs are sent as one group in every scenario.
                if (!DeviceBindingHelper.WriteBindableCollection(phantomOutputsIntervention.Union(phantomOutputsReclosing), forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.PhantomOutputs), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.Functions, LogSender.InterfaceProtection),
                });
                if (!DeviceBindingHelper.WriteBindableCollection(reclosingPresent ? functionsIntervention.Union(functionsReclosing) : functionsIntervention, forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.Functions), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.Inputs, LogSender.InterfaceProtection),
                });
                // Null entries from unresolved names are filtered out, so a missing configured
                // input is skipped rather than failing the write.
                if (!DeviceBindingHelper.WriteBindableCollection((reclosingPresent ? inputsIntervention.Union(inputsReclosing) : inputsIntervention)
                    .Where(x => x != null), forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.Inputs), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.Outputs, LogSender.InterfaceProtection),
                });
                // Outputs are filtered the same way; the reclosing reset output is added only when
                // reclosingPresent is true.
                if (!DeviceBindingHelper.WriteBindableCollection((reclosingPresent ? outputsIntervention.Union(outputsReclosing) : outputsIntervention)
                    .Where(x => x != null), forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.Outputs), LogSender.InterfaceProtection));

                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.SetAVoltageStability, LogSender.InterfaceProtection),
                });
                if (!setA_VoltageStability.WriteProperties(forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.SetAVoltageStability), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.SetBVoltageStability, LogSender.InterfaceProtection),
                });
                if (!setB_VoltageStability.WriteProperties(forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.SetBVoltageStability), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.SetAFrequencyStability, LogSender.InterfaceProtection),
                });
                if (!setA_FrequencyStability.WriteProperties(forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.SetAFrequencyStability), LogSender.InterfaceProtection));
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.SetBFrequencyStability, LogSender.InterfaceProtection),
                });
                if (!setB_FrequencyStability.WriteProperties(forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.SetBFrequencyStability), LogSender.InterfaceProtection));

                // Scrittura delle protezioni per consentire l'attivazione della stabilità transitoria
                // prima di scrivere la 81V
                progress.Report(new ProgressInfo
                {

                    Progress = ((++current) * 100 / total),
                    Caption = Log.Information(SharedLocals.Writing + " " + SharedLocals.Protections, LogSender.InterfaceProtection),
                });
                // Protections of both sets are sent as a single collection of 22 objects.
                if (!DeviceBindingHelper.WriteBindableCollection(_protectionSetA.Union(_protectionSetB), forceWrite))
                    throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.Protections), LogSender.InterfaceProtection));
            }
            finally
            {
                stopLog();
                // The log file name carries the local time as yyyyMMddHHmmss, so two transfers
                // that end within the same second produce the same name.
                saveLog(string.Format("InterfaceProtectionTransfer{0:yyyyMMddHHmmss}.log", DateTime.Now));
            }
        }

        public override void ReadTest()
        {
            // reset
            VoltageRestrainedTestOutputName = "None";
            // Resets the model first, so with no matching output the name stays "None" and the
            // type stays VoltageRestrainedTotal.
            VoltageRestrainedTestType = VoltageRestrainedTestType.VoltageRestrainedTotal;
            // read
            DeviceBindingHelper.ReadBindableCollection(Outputs, forceRead);
            // The test output is the first output in Outputs whose freshly read source is 45344.
            if (Outputs.Any(x => x.SignalSource == 45344))
            {
                var tempOut = Outputs.First(x => x.SignalSource == 45344);
                VoltageRestrainedTestOutputName = tempOut.FullName;
                // O2 is read on its own here, because the collection read above covers only
                // Outputs.
                Output10K3O2.ReadProperty("SignalSource", forceRead);
                VoltageRestrainedTestType = getTestTypeByTrigger(Output10K3O2.SignalSource);
            }
        }

        public override void WriteTest()
        {
            // Riledo tutte le uscite per evitare scritture errate a fronte di implementazioni personalizzate
            DeviceBindingHelper.ReadBindableCollection(Outputs, forceRead);

            // resetto le uscite 45344
            foreach (var tempOut in Outputs.Where(x => x.SignalSource == 45344))
            {
                // Every output marked with 45344 is cleared and written before the new one is set.
                // After a full run, only the chosen output carries that source among Outputs, even
                // if it was one of the cleared ones.
                tempOut.SignalSource = 0;
                if (!tempOut.WriteProperty("SignalSource", forceWrite))
                    throw new InvalidOperationException(InterfaceProtectionLocals.ErrorResettingTestOutputs);
            }

            // se configurata un'uscita, effettuo la scrittura del test
            if (voltageRestrainedTestOutput != null)
            {
                // O2 gets the trigger of the selected test type; an unknown type writes 0 (see
                // getTriggerByTestType).
                Output10K3O2.SignalSource = getTriggerByTestType(VoltageRestrainedTestType);
                Output10K3O2.Delay = 0;
                Output10K3O2.ContactType = EkipConnect.Models.Signalling.ContactType.NormallyOpen;
                if (!Output10K3O2.WriteProperties(forceWrite))
                    throw new InvalidOperationException(string.Format(SharedLocals.ErrorWhileWriting, InterfaceProtectionLocals.TestProgrStatus));
                // Marks the chosen output last; a failure at any earlier step throws and leaves
                // the steps before it in effect on the device.
                voltageRestrainedTestOutput.SignalSource = 45344;
                if (!voltageRestrainedTestOutput.WriteProperty("SignalSource", forceWrite))
                    throw new InvalidOperationException(string.Format(SharedLocals.ErrorWhileWriting, InterfaceProtectionLocals.TestSignalSource));

            }
        }

        public override void ReadVoltageRestrained()
        {
            // Reads only the ten objects of _voltageReclosingSettings. Unlike device2Model, this
            // method then leaves LocalCommandInputName and all settings outside 59V0, 59Vi, 27Vd
            // and ResetTime81V untouched.
            DeviceBindingHelper.ReadBindableCollection(_voltageReclosingSettings, forceRead);

            Threshold59V0 = setA_RV.Threshold;
            Time59V0 = setA_RV.Time;
            ResetTime59V0 = setA_RV.ResetTime;
            Threshold59Vi = setA_59Vi.Threshold;
            Threshold27Vd = setA_27Vd.Threshold;

            // Programmable status
            var triggerA = StringHelper.HexStringToWordArray(
                progStatusA.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            var triggerB = StringHelper.HexStringToWordArray(
                progStatusB.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            var triggerP = StringHelper.HexStringToWordArray(
                progStatusP.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());
            var triggerQ = StringHelper.HexStringToWordArray(
                progStatusQ.Trigger.Replace(SharedLocals.Custom, ""),
                " ".ToCharArray());

            // stabilità transitoria disattivata, tempo massimo separazione (fisso) = 30 ms

            ResetTime81V = 30;

            // Same pattern test as device2Model: on a match, ResetTime81V is the sum of the three
            // off delays; otherwise it stays 30.
            if (
                triggerA.Length >= 1 && triggerA[0] == 47136 &&
                triggerB.Length >= 1 && triggerB[0] == 14081 &&
                triggerP.Length >= 1 && triggerP[0] == 47168 &&
                triggerQ.Length == 3 && triggerQ[0] == 42256)
            {
                ResetTime81V = progStatusA.DelayOff + progStatusP.DelayOff + progStatusQ.DelayOff;
            }
        }

        public override void WriteVoltageRestrained()
        {
            // Only the voltage-restrained settings are copied into the objects. The set B RV time
            // is not assigned here and keeps its current value.
            setA_RV.Threshold = setB_RV.Threshold = Threshold59V0;
            setA_RV.Time = Time59V0;
            setA_RV.ResetTime = setB_RV.ResetTime = ResetTime59V0;
            setA_59Vi.Threshold = setB_59Vi.Threshold = Threshold59Vi;
            setA_27Vd.Threshold = setB_27Vd.Threshold = Threshold27Vd;

            // trip supression input pickup timer ending or function 81V with transient stability not enabled, no delay
            progStatusA.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 47136);
            progStatusA.DelayOn = 0;
            // Same split as setProgrammableStatus: 30 gives A 30, P 0 and Q 0, and 230 gives A 30,
            // P 100 and Q 100.
            progStatusA.DelayOff = ResetTime81V <= 100 ? ResetTime81V : (ResetTime81V <= 200 ? ResetTime81V - 100 : ResetTime81V - 200);
            // backup SPI inhibition when main SPI active
            progStatusB.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 14081);
            progStatusB.DelayOn = 0;
            progStatusB.DelayOff = 0;
            // Function 81V with transient stability enabled: reset status input pickup timer ending with transient stability input = 1
            progStatusP.Trigger = string.Format("{0} 0x{1:X4}", SharedLocals.Custom, 47168);
            progStatusP.DelayOn = 0;
            progStatusP.DelayOff = ResetTime81V <= 100 ? 0 : 100;
            // Function 81V with transient stability enabled: transient stability input = 1
            progStatusQ.Trigger = string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", SharedLocals.Custom, 0xA510, DigitalInput.GetInputIdByName(LocalCommandInputName), 0x6500);
            progStatusQ.DelayOn = 0;
            progStatusQ.DelayOff = ResetTime81V <= 200 ? 0 : 100;

            // Sends only the RV, 59Vi and 27Vd protections of both sets and statuses A, B, P and
            // Q. A failed write raises an exception.
            if (!DeviceBindingHelper.WriteBindableCollection(_voltageReclosingSettings, forceWrite))
                throw new InvalidOperationException(Log.Error(string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.Protections), LogSender.InterfaceProtection));
        }

        #endregion Interface methods

    }
}
