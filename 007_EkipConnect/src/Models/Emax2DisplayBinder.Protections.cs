/*
 * Connects each protection in the SetA protection set of the _emax2d device model to register
 * variables and validity rules in _map, all through DeviceBindingHelper. bindProtectionsSetA first
 * takes every protection out of setA.Protections by string key and casts it with as. It then gives
 * each one an IsValid validity rule, and then binds its settings one protection at a time:
 * thresholds, times, curve selections, block-on flags, startup and zone-selectivity sub-objects,
 * and trip and status flags. Nothing is computed; the only effect is the bindings the helper calls
 * register, in call order. The 2I-RELT protection is the one entry looked up conditionally, and
 * every use of it is guarded.
 */
using System;

namespace EkipConnect.Models
{
    public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
    {
        /// <summary>
        /// Virtual, so a derived binder can replace or extend the SetA wiring. It reads the _emax2d
        /// and _map fields and returns nothing. Its work is the long run of DeviceBindingHelper
        /// calls below, grouped by protection in the same order as the locals are declared. Every
        /// key except "2I-RELT" is indexed without a Contains check. The casts use as, so an object
        /// of another type comes back as null here instead of throwing at the cast.
        /// </summary>
        protected virtual void bindProtectionsSetA()
        {
            // All later lookups go through this one set. Each key string, such as "S(V)" or "2I",
            // must match the key under which the set was filled. Several locals are named
            // differently from their keys (S11 holds "S(V)", I2 holds "2I", SV2 holds "S(V)2"), so
            // trace a protection by its key string, not by the variable name.
            var setA = _emax2d.ProtectionSets["SetA"];

            // L, D, MCR, Gext and MDGF are cast to emax2Protection types, and the rest to
            // emax2dProtection types. The cast target must match the object stored under each key.
            // On a mismatch as yields null, and the bindings below then get a null target. Where a
            // member such as D.BlockOnStatusCollection or S.StartupBehaviour is read from that
            // null local, a NullReferenceException is thrown.
            var L = setA.Protections["L"] as emax2ProtectionL;
            var S = setA.Protections["S"] as emax2dProtectionS;
            var I = setA.Protections["I"] as emax2dProtectionI;
            var G = setA.Protections["G"] as emax2dProtectionG;
            var IU = setA.Protections["IU"] as emax2dProtectionIU;
            var D = setA.Protections["D"] as emax2ProtectionD;
            // S11 holds the "S(V)" entry. Its register ids below all use the
            // VoltageControlledOvercurrentProtectionSVANSI51V group. The similarly shaped SV2
            // further down holds "S(V)2" and uses the
            // SecondVoltageControlledOvercurrentProtectionSV2ANSI51V group.
            var S11 = setA.Protections["S(V)"] as emax2dProtectionSofV;
            var MCR = setA.Protections["MCR"] as emax2ProtectionMCR;
            var OV = setA.Protections["OV"] as emax2dProtectionOV;
            var UV = setA.Protections["UV"] as emax2dProtectionUV;
            var RV = setA.Protections["RV"] as emax2dProtectionRV;
            var VU = setA.Protections["VU"] as emax2dProtectionVU;
            var OF = setA.Protections["OF"] as emax2dProtectionOF;
            var UF = setA.Protections["UF"] as emax2dProtectionUF;
            var ROCOF = setA.Protections["ROCOF"] as emax2dProtectionROCOF;
            var OP = setA.Protections["OP"] as emax2dProtectionOP;
            var UP = setA.Protections["UP"] as emax2dProtectionUP;
            var RP = setA.Protections["RP"] as emax2dProtectionRP;
            var OQ = setA.Protections["OQ"] as emax2dProtectionOQ;
            var RQ = setA.Protections["RQ"] as emax2dProtectionRQ;
            var Gext = setA.Protections["Gext"] as emax2ProtectionGext;
            var Rc = setA.Protections["Rc"] as emax2dProtectionRC;
            var MDGF = setA.Protections["MDGF"] as emax2ProtectionMDGF;
            var S2 = setA.Protections["S2"] as emax2dProtectionS2;
            // The "2I" key starts with a digit, so the local is named I2. Unlike I2Re just below,
            // it is read without a Contains check. Its ZoneSelectivity is also later dereferenced
            // without a null check.
            var I2 = setA.Protections["2I"] as emax2dProtection2I;
            // The one optional entry: Contains is checked first, and the as cast also gives null
            // if the stored object is not an emax2dProtection2IRelt. For example, if the set has
            // no "2I-RELT" key, I2Re is null. All ten calls that use it are then skipped: one
            // validity binding and nine value bindings. The rest of the wiring is not affected.
            var I2Re = setA.Protections.Contains("2I-RELT") ? setA.Protections["2I-RELT"] as emax2dProtection2IRelt : null;
            var SV2 = setA.Protections["S(V)2"] as emax2dProtectionSofV2;
            var OV2 = setA.Protections["OV2"] as emax2dProtectionOV2;
            var UV2 = setA.Protections["UV2"] as emax2dProtectionUV2;
            var OF2 = setA.Protections["OF2"] as emax2dProtectionOF2;
            var UF2 = setA.Protections["UF2"] as emax2dProtectionUF2;
            // The keys "27Vd", "59Vi" and "59S1" begin with digits. A C# identifier cannot start
            // with a digit, so their locals carry an f prefix.
            var f27Vd = setA.Protections["27Vd"] as emax2dProtection27Vd;
            var f59Vi = setA.Protections["59Vi"] as emax2dProtection59Vi;
            var f59S1 = setA.Protections["59S1"] as emax2dProtection59S1;

            #region validity bindings

            // Each protection's IsValid is bound to a rule from GetValidityRuleById, a lookup
            // separate from the GetVariableById used for settings further down. nameof(L.IsValid)
            // is turned into the string "IsValid" at compile time and does not read L. The
            // property name therefore reaches SetBinding even when L is null; what the helper then
            // does with a null target is up to it.
            DeviceBindingHelper.SetBinding(L, nameof(L.IsValid),
                _map.GetValidityRuleById("SettingsA.OverloadProtectionLANSI49"));

            // Rule ids are plain strings in the form group.name. Here the SettingsA group holds
            // the current-based protections, and the OtherSettingsA group holds IU and the
            // voltage, frequency and power protections. A wrong group prefix compiles and only
            // shows up when the map is searched.
            DeviceBindingHelper.SetBinding(S, nameof(S.IsValid),
                _map.GetValidityRuleById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851"));

            DeviceBindingHelper.SetBinding(I, nameof(I.IsValid),
                _map.GetValidityRuleById("SettingsA.InstantaneousOvercurrentProtectionIANSI50"));

            DeviceBindingHelper.SetBinding(G, nameof(G.IsValid),
               _map.GetValidityRuleById("SettingsA.EarthFaultProtectionGANSI50NTD6851N"));

            // IU's rule lives under OtherSettingsA even though its neighbours S, I, G and D use
            // SettingsA. Keep that prefix when editing, because the settings ids for IU below use
            // the same group.
            DeviceBindingHelper.SetBinding(IU, nameof(IU.IsValid),
                   _map.GetValidityRuleById("OtherSettingsA.CurrentUnbalanceProtectionIUANSI46"));

            DeviceBindingHelper.SetBinding(D, nameof(D.IsValid),
                   _map.GetValidityRuleById("SettingsA.DirectionalOvercurrentProtectionDANSI6768"));

            // S11's rule id names the voltage-controlled overcurrent group. The matching value
            // bindings later use the same group string with a dot and a register name appended.
            DeviceBindingHelper.SetBinding(S11, nameof(S11.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V"));

            // Validity bindings come one per fetched protection, in the same order as the locals.
            // That makes it easy to check that a newly added protection also receives a rule.
            DeviceBindingHelper.SetBinding(MCR, nameof(MCR.IsValid),
                _map.GetValidityRuleById("SettingsA.ClosingOnShortcircuitProtectionMCR"));

            DeviceBindingHelper.SetBinding(OV, nameof(OV.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.OvervoltageProtectionOVANSI59"));

            DeviceBindingHelper.SetBinding(UV, nameof(UV.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.UndervoltageProtectionUVANSI27"));

            DeviceBindingHelper.SetBinding(RV, nameof(RV.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N"));

            DeviceBindingHelper.SetBinding(VU, nameof(VU.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.VoltageUnbalanceProtectionVUANSI47"));

            // The OF and UF rules are plain SetBinding calls. Their thresholds and times below,
            // however, go through TrySetBinding with split register ids.
            DeviceBindingHelper.SetBinding(OF, nameof(OF.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.OverfrequencyProtectionOFANSI81H"));

            DeviceBindingHelper.SetBinding(UF, nameof(UF.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L"));

            DeviceBindingHelper.SetBinding(ROCOF, nameof(ROCOF.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R"));

            DeviceBindingHelper.SetBinding(OP, nameof(OP.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF"));

            DeviceBindingHelper.SetBinding(UP, nameof(UP.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF"));

            DeviceBindingHelper.SetBinding(RP, nameof(RP.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R"));

            DeviceBindingHelper.SetBinding(OQ, nameof(OQ.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF"));

            DeviceBindingHelper.SetBinding(RQ, nameof(RQ.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R"));

            // Gext and MDGF rule ids share the EarthFaultOnToroidProtection stem and the same
            // ANSI50GTD51G suffix. They differ only by the Gext/MDGF part in the middle, which is
            // the part to check when copying lines between them.
            DeviceBindingHelper.SetBinding(Gext, nameof(Gext.IsValid),
                _map.GetValidityRuleById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G"));

            // Rc's rule id is the longest in this method. Rc itself gets only two value bindings
            // further down, both through converters.
            DeviceBindingHelper.SetBinding(Rc, nameof(Rc.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.ResidualCurrentProtectionDifferentialGroundFaultProtectionRcANSI6450NTD87N"));

            DeviceBindingHelper.SetBinding(MDGF, nameof(MDGF.IsValid),
                _map.GetValidityRuleById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G"));

            DeviceBindingHelper.SetBinding(S2, nameof(S2.IsValid),
                _map.GetValidityRuleById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD"));

            // The rule id for I2 is just "SettingsA.SecondI". Its value ids below are built from
            // that same string plus a register name.
            DeviceBindingHelper.SetBinding(I2, nameof(I2.IsValid),
                _map.GetValidityRuleById("SettingsA.SecondI"));

            // This guard matches every later use of I2Re, because the "2I-RELT" entry may be
            // absent or of another type.
            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.IsValid),
                    _map.GetValidityRuleById("SettingsA.SecondIRelt"));

            // SV2's rule uses the Second... group names. The same pattern holds for OV2, UV2, OF2
            // and UF2 below.
            DeviceBindingHelper.SetBinding(SV2, nameof(SV2.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V"));

            DeviceBindingHelper.SetBinding(OV2, nameof(OV2.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59"));

            DeviceBindingHelper.SetBinding(UV2, nameof(UV2.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27"));

            DeviceBindingHelper.SetBinding(OF2, nameof(OF2.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H"));

            DeviceBindingHelper.SetBinding(UF2, nameof(UF2.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L"));

            // f27Vd and f59Vi use rule ids named MinPositiveSequenceANSI27Vd and
            // MaxNegativeSequenceANSI59Vi under OtherSettingsA. These are the only rule ids here
            // that do not contain a Protection word.
            DeviceBindingHelper.SetBinding(f27Vd, nameof(f27Vd.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.MinPositiveSequenceANSI27Vd"));

            DeviceBindingHelper.SetBinding(f59Vi, nameof(f59Vi.IsValid),
                _map.GetValidityRuleById("OtherSettingsA.MaxNegativeSequenceANSI59Vi"));

            // f59S1 is the only protection whose rule and settings come from the CEI016SettingsA
            // group instead of SettingsA or OtherSettingsA. Its value ids below keep that prefix.
            DeviceBindingHelper.SetBinding(f59S1, nameof(f59S1.IsValid),
                _map.GetValidityRuleById("CEI016SettingsA.59S1"));

            #endregion validity bindings

            // L.Threshold is passed to SetBinding twice. The first call pairs the ThresholdI1
            // register with the trailing name ThresholdI2tConst; the second pairs
            // ThresholdI1IEC255 with ThresholdOtherCurves. Apart from the register id, the
            // trailing nameof argument is the only thing that tells the two calls apart, so keep
            // each id with its own trailing name.
            DeviceBindingHelper.SetBinding(L, nameof(L.Threshold),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.ThresholdI1"), nameof(L.ThresholdI2tConst));

            DeviceBindingHelper.SetBinding(L, nameof(L.Threshold), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.ThresholdI1IEC255"), nameof(L.ThresholdOtherCurves));

            // L.Time follows the same two-register pattern: TimeT1Std goes with TimeI2tConst, and
            // TimeT1IEC goes with TimeOtherCurves. This mirrors the Threshold pair, where the IEC
            // register also goes with the OtherCurves name.
            DeviceBindingHelper.SetBinding(L, nameof(L.Time),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.TimeT1Std"), nameof(L.TimeI2tConst));

            DeviceBindingHelper.SetBinding(L, nameof(L.Time),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.TimeT1IEC"), nameof(L.TimeOtherCurves));

            // ThermalMemory, PrealarmThreshold and Enabled each have a single register for L, so
            // they use the three-argument overload with no trailing name. L gets no TripEnabled
            // binding in this method.
            DeviceBindingHelper.SetBinding(L, nameof(L.ThermalMemory),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.ThermalMemory"));

            DeviceBindingHelper.SetBinding(L, nameof(L.PrealarmThreshold),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.PrealarmI1"));

            // Each top-level Enabled bound in this method reads the register id ending in Status.
            // The startup and zone-selectivity sub-objects use other endings (StartupEnable,
            // ZoneSelectivityStatus), and UP's startup uses a third name.
            DeviceBindingHelper.SetBinding(L, nameof(L.Enabled),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.Status"));

            // L binds CurveType twice: the FunctionUL register with the trailing name CurveUL, and
            // the FunctionIEC register with CurveIEC. S, G, S11, Gext, MDGF and SV2 instead bind
            // CurveType once to a single Function register.
            DeviceBindingHelper.SetBinding(L,
                nameof(L.CurveType),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.FunctionUL"),
                nameof(L.CurveUL));

            DeviceBindingHelper.SetBinding(L,
                nameof(L.CurveType),
                _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.FunctionIEC"),
                nameof(L.CurveIEC));

            // S has two threshold registers, told apart by the id suffixes T=k and T=ki^2 and
            // paired with ThresholdTConst and ThresholdI2tConst. The ids contain '=' and '^', and
            // they must be passed exactly as the map holds them.
            DeviceBindingHelper.SetBinding(S,
                nameof(S.Threshold),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ThresholdI2T=k"),
                nameof(S.ThresholdTConst));

            DeviceBindingHelper.SetBinding(S,
                nameof(S.Threshold),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ThresholdI2T=ki^2"),
                nameof(S.ThresholdI2tConst));

            // S.Time gets four registers, one for each mix of the T=k or T=ki^2 suffix with the UL
            // or IEC suffix. Each has its own trailing name: TimeTConstUL, TimeTConstIEC,
            // TimeI2tConstUL and TimeI2tConstIEC. Swapping UL and IEC between an id and a trailing
            // name would still compile, so check both together.
            DeviceBindingHelper.SetBinding(S,
                nameof(S.Time),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=kUL"),
                nameof(S.TimeTConstUL));

            DeviceBindingHelper.SetBinding(S,
                nameof(S.Time),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=kIEC"),
                nameof(S.TimeTConstIEC));

            DeviceBindingHelper.SetBinding(S,
                nameof(S.Time),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=ki^2UL"),
                nameof(S.TimeI2tConstUL));

            DeviceBindingHelper.SetBinding(S,
                nameof(S.Time),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=ki^2IEC"),
                nameof(S.TimeI2tConstIEC));

            // The block-on entries are found in BlockOnStatusCollection by string key, and their
            // property is named by the literal "Enabled" rather than nameof, so the compiler does
            // not check it. The collection key is spelled "BlockOnStartup" but the register id
            // ends in "BlockOnStartUp". S, I, G, D, Gext, MDGF and S2 are the protections here
            // bound with a BlockOnStartup entry.
            DeviceBindingHelper.SetBinding(S.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnStartUp"));

            // The BlockOnOutOfFrequency entry is bound for the current, voltage and power
            // protections. It is not bound for OF, UF, ROCOF, OF2, UF2 or f59S1, which take only
            // the ProgStatus entries A to D.
            DeviceBindingHelper.SetBinding(S.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnOutOfFrequency"));

            // The ProgStatus entries A to D use collection keys and register-id endings that match
            // letter for letter. A new letter would need both a key in the collection and a
            // register in the map.
            DeviceBindingHelper.SetBinding(S.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(S.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(S.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(S.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusD"));

            // StartupBehaviour is a sub-object, so it is itself the binding target.
            // nameof(S.StartupBehaviour.Time) gives only the last identifier, "Time". The three
            // startup settings (Time, Threshold, Enabled) read StartupTime, StartupThreshold and
            // StartupEnable.
            DeviceBindingHelper.SetBinding(S.StartupBehaviour, nameof(S.StartupBehaviour.Time),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.StartupTime"));

            DeviceBindingHelper.SetBinding(S.StartupBehaviour, nameof(S.StartupBehaviour.Threshold),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.StartupThreshold"));

            DeviceBindingHelper.SetBinding(S.StartupBehaviour, nameof(S.StartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.StartupEnable"));

            // ZoneSelectivity is bound for Time, Type and Enabled. Enabled reads the register
            // ending in ZoneSelectivityStatus rather than ...Enable.
            DeviceBindingHelper.SetBinding(S.ZoneSelectivity, nameof(S.ZoneSelectivity.Time),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ZoneSelectivityTime"));

            DeviceBindingHelper.SetBinding(S.ZoneSelectivity, nameof(S.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(S.ZoneSelectivity, nameof(S.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ZoneSelectivityStatus"));

            // S's ThermalMemory reads ThermalMemoryStatus, while L's reads a register named just
            // ThermalMemory. The two are not interchangeable when copying lines.
            DeviceBindingHelper.SetBinding(S, nameof(S.ThermalMemory),
                _map.GetVariableById(
                    "SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ThermalMemoryStatus"));

            // TripEnabled reads the TripEnable register. It sits beside the Status-based Enabled,
            // so a protection has two separate on/off settings bound here.
            DeviceBindingHelper.SetBinding(S, nameof(S.TripEnabled),
                _map.GetVariableById(
                    "SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TripEnable"));

            DeviceBindingHelper.SetBinding(S, nameof(S.Enabled),
                _map.GetVariableById(
                    "SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.Status"));

            // S binds CurveType once, with no trailing name, to the Function register. L, by
            // contrast, splits its curve between UL and IEC registers.
            DeviceBindingHelper.SetBinding(S,
                nameof(S.CurveType),
                _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.Function"));

            DeviceBindingHelper.SetBinding(I, nameof(I.Threshold),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.ThresholdI3"));

            DeviceBindingHelper.SetBinding(I.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.BlockOnStartUp"));

            DeviceBindingHelper.SetBinding(I.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(I.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(I.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(I.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(I.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusD"));

            // I's startup trio uses the same StartupTime, StartupThreshold and StartupEnable
            // endings as S, under I's own group.
            DeviceBindingHelper.SetBinding(I.StartupBehaviour, nameof(I.StartupBehaviour.Time),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.StartupTime"));

            DeviceBindingHelper.SetBinding(I.StartupBehaviour, nameof(I.StartupBehaviour.Threshold),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.StartupThreshold"));

            DeviceBindingHelper.SetBinding(I.StartupBehaviour, nameof(I.StartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.StartupEnable"));

            DeviceBindingHelper.SetBinding(I, nameof(I.Enabled),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.Status"));

            // For I, only Type and Enabled of ZoneSelectivity are bound, with no Time. MCR and I2
            // follow the same two-binding shape.
            DeviceBindingHelper.SetBinding(I.ZoneSelectivity, nameof(I.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(I.ZoneSelectivity, nameof(I.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.ZoneSelectivityStatus"));

            // G repeats S's threshold scheme with I4 registers: T=k goes with ThresholdTConst, and
            // T=ki^2 goes with ThresholdI2tConst.
            DeviceBindingHelper.SetBinding(G,
                nameof(G.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ThresholdI4T=k"),
                nameof(G.ThresholdTConst));

            DeviceBindingHelper.SetBinding(G,
                nameof(G.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ThresholdI4T=ki^2"),
                nameof(G.ThresholdI2tConst));

            DeviceBindingHelper.SetBinding(G,
                nameof(G.Time),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=kUL"),
                nameof(G.TimeTConstUL));

            // This is the only binding here that passes the RawValue2DoubleProperty /
            // DoubleProperty2RawValue factory pair. That moves the trailing name TimeTConstIEC to
            // the last argument. The same factor 0.01 is handed to both directions, so change them
            // together. The matching TimeTConstIEC bindings for S, Gext and MDGF pass no
            // converter.
            DeviceBindingHelper.SetBinding(G,
                nameof(G.Time),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=kIEC"),
                ConverterFactory.RawValue2DoubleProperty(0.01),
                ConverterFactory.DoubleProperty2RawValue(0.01),
                nameof(G.TimeTConstIEC));

            // G's remaining time registers, T=ki^2 with UL and with IEC, use the plain overload
            // like S's.
            DeviceBindingHelper.SetBinding(G,
                nameof(G.Time),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=ki^2UL"),
                nameof(G.TimeI2tConstUL));

            DeviceBindingHelper.SetBinding(G,
                nameof(G.Time),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=ki^2IEC"),
                nameof(G.TimeI2tConstIEC));

            // G binds the full set of six block-on entries: Startup, OutOfFrequency and ProgStatus
            // A to D.
            DeviceBindingHelper.SetBinding(G.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.BlockOnStartUp"));

            DeviceBindingHelper.SetBinding(G.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(G.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(G.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(G.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(G.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusD"));

            // G has both StartupBehaviour and a three-part ZoneSelectivity, the same shape as S.
            DeviceBindingHelper.SetBinding(G.StartupBehaviour, nameof(G.StartupBehaviour.Time),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.StartupTime"));

            DeviceBindingHelper.SetBinding(G.StartupBehaviour, nameof(G.StartupBehaviour.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.StartupThreshold"));

            DeviceBindingHelper.SetBinding(G.StartupBehaviour, nameof(G.StartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.StartupEnable"));

            DeviceBindingHelper.SetBinding(G.ZoneSelectivity, nameof(G.ZoneSelectivity.Time),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ZoneSelectivityTime"));

            DeviceBindingHelper.SetBinding(G.ZoneSelectivity, nameof(G.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(G.ZoneSelectivity, nameof(G.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ZoneSelectivityStatus"));

            // G's PrealarmThreshold reads PrealarmI4. L reads PrealarmI1, and Gext and MDGF read
            // PrealarmI41. The number in each id follows that protection's threshold register
            // name.
            DeviceBindingHelper.SetBinding(G,
                nameof(G.PrealarmThreshold),
                _map.GetVariableById(
                    "SettingsA.EarthFaultProtectionGANSI50NTD6851N.PrealarmI4"));

            DeviceBindingHelper.SetBinding(G,
                nameof(G.TripEnabled),
                _map.GetVariableById(
                    "SettingsA.EarthFaultProtectionGANSI50NTD6851N.TripEnable"));

            DeviceBindingHelper.SetBinding(G,
                nameof(G.Enabled),
                _map.GetVariableById(
                    "SettingsA.EarthFaultProtectionGANSI50NTD6851N.Status"));

            // G.CurveType reads a single Function register, the same as S.
            DeviceBindingHelper.SetBinding(G,
                nameof(G.CurveType),
                _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.Function"));

            // IU binds just Threshold (I6), Time (T6), TripEnabled and Enabled. No block-on
            // entries, startup or zone selectivity are touched for it here.
            DeviceBindingHelper.SetBinding(IU, nameof(IU.Threshold),
                _map.GetVariableById("OtherSettingsA.CurrentUnbalanceProtectionIUANSI46.ThresholdI6"));

            DeviceBindingHelper.SetBinding(IU, nameof(IU.Time),
                _map.GetVariableById("OtherSettingsA.CurrentUnbalanceProtectionIUANSI46.TimeT6"));

            DeviceBindingHelper.SetBinding(IU, nameof(IU.TripEnabled),
                _map.GetVariableById("OtherSettingsA.CurrentUnbalanceProtectionIUANSI46.TripEnable"));

            DeviceBindingHelper.SetBinding(IU, nameof(IU.Enabled),
                _map.GetVariableById("OtherSettingsA.CurrentUnbalanceProtectionIUANSI46.Status"));

            // D has direction-specific settings in place of a single Threshold and Time:
            // ThresholdForward/ThresholdBackward and TimeForward/TimeBackward. These read
            // registers ending in FWD and BWD.
            DeviceBindingHelper.SetBinding(D, nameof(D.ThresholdForward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ThresholdI7FWD"));

            DeviceBindingHelper.SetBinding(D, nameof(D.ThresholdBackward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ThresholdI7BWD"));

            DeviceBindingHelper.SetBinding(D, nameof(D.TimeForward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TimeT7FWD"));

            DeviceBindingHelper.SetBinding(D, nameof(D.TimeBackward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TimeT7BWD"));

            // D's block-on entries match S's six keys, including BlockOnStartup with its
            // capitalised register ending BlockOnStartUp.
            DeviceBindingHelper.SetBinding(D.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnStartUp"));

            DeviceBindingHelper.SetBinding(D.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(D.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(D.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(D.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(D.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusD"));

            // D uses DirectionalStartupBehaviour rather than StartupBehaviour. It shares one
            // StartupTime but has separate backward and forward startup thresholds
            // (StartupThresholdBWD and StartupThresholdFWD).
            DeviceBindingHelper.SetBinding(D.DirectionalStartupBehaviour, nameof(D.DirectionalStartupBehaviour.Time),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupTime"));

            DeviceBindingHelper.SetBinding(D.DirectionalStartupBehaviour,
                nameof(D.DirectionalStartupBehaviour.ThresholdBackward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupThresholdBWD"));

            DeviceBindingHelper.SetBinding(D.DirectionalStartupBehaviour,
                nameof(D.DirectionalStartupBehaviour.ThresholdForward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupThresholdFWD"));

            DeviceBindingHelper.SetBinding(D.DirectionalStartupBehaviour, nameof(D.DirectionalStartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupEnable"));

            // D's DirectionalZoneSelectivity likewise splits its time into TimeBackward and
            // TimeForward. Type and Enabled stay single.
            DeviceBindingHelper.SetBinding(D.DirectionalZoneSelectivity, nameof(D.DirectionalZoneSelectivity.TimeBackward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityTimeBWD"));

            DeviceBindingHelper.SetBinding(D.DirectionalZoneSelectivity, nameof(D.DirectionalZoneSelectivity.TimeForward),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityTimeFWD"));

            DeviceBindingHelper.SetBinding(D.DirectionalZoneSelectivity, nameof(D.DirectionalZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(D.DirectionalZoneSelectivity, nameof(D.DirectionalZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityStatus"));

            DeviceBindingHelper.SetBinding(D,
                nameof(D.TripEnabled),
                _map.GetVariableById(
                    "SettingsA.DirectionalOvercurrentProtectionDANSI6768.TripEnable"));

            // TripOnlyForward and TripOnlyBackward each read their own register, next to the
            // general TripEnabled bound just above.
            DeviceBindingHelper.SetBinding(D,
                nameof(D.TripOnlyForward),
                _map.GetVariableById(
                    "SettingsA.DirectionalOvercurrentProtectionDANSI6768.TripOnlyForward"));

            DeviceBindingHelper.SetBinding(D,
                nameof(D.TripOnlyBackward),
                _map.GetVariableById(
                    "SettingsA.DirectionalOvercurrentProtectionDANSI6768.TripOnlyBackward"));

            DeviceBindingHelper.SetBinding(D,
                nameof(D.Enabled),
                _map.GetVariableById(
                    "SettingsA.DirectionalOvercurrentProtectionDANSI6768.Status"));

            // DirectionMinimumAngle is a D-only setting with a register of the same name.
            DeviceBindingHelper.SetBinding(D,
                nameof(D.DirectionMinimumAngle),
                _map.GetVariableById(
                    "SettingsA.DirectionalOvercurrentProtectionDANSI6768.DirectionMinimumAngle"));

            // S11 binds Threshold to I20 and Time to T20. Its block-on entries start at
            // BlockOnOutOfFrequency, because no BlockOnStartup entry is bound for it.
            DeviceBindingHelper.SetBinding(S11, nameof(S11.Threshold),
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdI20"));

            DeviceBindingHelper.SetBinding(S11, nameof(S11.Time),
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.TimeT20"));

            DeviceBindingHelper.SetBinding(S11.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(S11.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(S11.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(S11.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(S11.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.TripEnable"));

            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.Status"));

            // KsThreshold reads the ThresholdKs register. The Uh and Ul thresholds follow with
            // model names that differ from the register names.
            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.KsThreshold),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdKs"));

            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.ThresholdUhLinear),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdUh"));

            // ThresholdUlLinear reads the register ending in AntagonismoOn, and ThresholdUlStep
            // reads the one ending in AntagonismoOff. The model and register names use different
            // words, so keep this exact pairing when editing either side; SV2 repeats it with Ul2
            // ids.
            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.ThresholdUlLinear),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdUlAntagonismoOn"));

            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.ThresholdUlStep),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdUlAntagonismoOff"));

            // S11.CurveType reads a single Function register, like S.
            DeviceBindingHelper.SetBinding(S11,
                nameof(S11.CurveType),
                _map.GetVariableById("OtherSettingsA.VoltageControlledOvercurrentProtectionSVANSI51V.Function"));

            // MCR binds Threshold to ThresholdI3 and Time to TimeT3 under the
            // ClosingOnShortcircuit group. Its block-on entries start at OutOfFrequency, and its
            // ZoneSelectivity gets Type and Enabled only.
            DeviceBindingHelper.SetBinding(MCR, nameof(MCR.Threshold),
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.ThresholdI3"));

            DeviceBindingHelper.SetBinding(MCR, nameof(MCR.Time),
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.TimeT3"));

            DeviceBindingHelper.SetBinding(MCR.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(MCR.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(MCR.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(MCR.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(MCR.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(MCR, nameof(MCR.Enabled),
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.Status"));

            DeviceBindingHelper.SetBinding(MCR.ZoneSelectivity, nameof(MCR.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(MCR.ZoneSelectivity, nameof(MCR.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.ZoneSelectivityStatus"));

            // TrySetBinding receives _map and the register id as a string instead of a variable
            // already fetched with GetVariableById, so the lookup is done inside the helper.
            // OV.Threshold is passed twice: the id ending Less2_19 goes with ThresholdMaxV219, and
            // the one ending Great2_20 goes with ThresholdMinV220. Less goes with Max, and Great
            // goes with Min.
            DeviceBindingHelper.TrySetBinding(OV, nameof(OV.Threshold),
                _map, "OtherSettingsA.OvervoltageProtectionOVANSI59.ThresholdU9Less2_19",
                nameof(OV.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(OV, nameof(OV.Threshold),
                _map, "OtherSettingsA.OvervoltageProtectionOVANSI59.ThresholdU9Great2_20",
                nameof(OV.ThresholdMinV220));

            // OV's Time has a single register, TimeT9, and uses plain SetBinding. OF and UF, by
            // contrast, split Time as well as Threshold.
            DeviceBindingHelper.SetBinding(OV,
                nameof(OV.Time),
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.TimeT9"));

            DeviceBindingHelper.SetBinding(OV.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(OV.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(OV.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(OV.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(OV.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(OV,
                nameof(OV.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.OvervoltageProtectionOVANSI59.TripEnable"));

            DeviceBindingHelper.SetBinding(OV,
                nameof(OV.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.OvervoltageProtectionOVANSI59.Status"));

            // UV copies OV's split-threshold scheme with U8 registers, including the
            // Less2_19/ThresholdMaxV219 and Great2_20/ThresholdMinV220 pairing.
            DeviceBindingHelper.TrySetBinding(UV, nameof(UV.Threshold),
                _map, "OtherSettingsA.UndervoltageProtectionUVANSI27.ThresholdU8Less2_19",
                nameof(UV.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(UV, nameof(UV.Threshold),
                _map, "OtherSettingsA.UndervoltageProtectionUVANSI27.ThresholdU8Great2_20",
                nameof(UV.ThresholdMinV220));

            // UV.Time uses a single TimeT8 register, like OV.
            DeviceBindingHelper.SetBinding(UV,
                nameof(UV.Time),
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.TimeT8"));

            DeviceBindingHelper.SetBinding(UV.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(UV.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(UV.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(UV.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(UV.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(UV,
                nameof(UV.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.UndervoltageProtectionUVANSI27.TripEnable"));

            DeviceBindingHelper.SetBinding(UV,
                nameof(UV.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.UndervoltageProtectionUVANSI27.Status"));

            // RV binds Threshold to U22 and Time to T22, and is the only protection here with a
            // ResetTime binding.
            DeviceBindingHelper.SetBinding(RV, nameof(RV.Threshold),
                _map.GetVariableById(
                    "OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.ThresholdU22"));

            DeviceBindingHelper.SetBinding(RV,
                nameof(RV.Time),
                _map.GetVariableById(
                    "OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.TimeT22"));

            DeviceBindingHelper.SetBinding(RV, nameof(RV.ResetTime),
                _map.GetVariableById(
                    "OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.ResetTime"));

            DeviceBindingHelper.SetBinding(RV.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(RV.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(RV.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(RV.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(RV.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(RV,
                nameof(RV.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.TripEnable"));

            DeviceBindingHelper.SetBinding(RV,
                nameof(RV.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.ResidualOvervoltageProtectionRVANSI59N.Status"));

            // VU binds Threshold to U14 and Time to T14, then OutOfFrequency and ProgStatus
            // block-on entries, TripEnabled and Enabled. It has no startup or zone selectivity.
            DeviceBindingHelper.SetBinding(VU, nameof(VU.Threshold),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.ThresholdU14"));

            DeviceBindingHelper.SetBinding(VU,
                nameof(VU.Time),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.TimeT14"));

            DeviceBindingHelper.SetBinding(VU.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(VU.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(VU.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(VU.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(VU.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(VU,
                nameof(VU.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.TripEnable"));

            DeviceBindingHelper.SetBinding(VU,
                nameof(VU.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.VoltageUnbalanceProtectionVUANSI47.Status"));

            // OF splits both Threshold and Time through TrySetBinding, four calls in all. In each,
            // the Less2_19 id goes with a Max...V219 name and the Great2_20 id with a Min...V220
            // name.
            DeviceBindingHelper.TrySetBinding(OF, nameof(OF.Threshold),
                _map, "OtherSettingsA.OverfrequencyProtectionOFANSI81H.ThresholdF13Less2_19",
                nameof(OF.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(OF, nameof(OF.Threshold),
                _map, "OtherSettingsA.OverfrequencyProtectionOFANSI81H.ThresholdF13Great2_20",
                nameof(OF.ThresholdMinV220));

            DeviceBindingHelper.TrySetBinding(OF, nameof(OF.Time),
                _map, "OtherSettingsA.OverfrequencyProtectionOFANSI81H.TimeT13Less2_19",
                nameof(OF.TimeMaxV219));

            DeviceBindingHelper.TrySetBinding(OF, nameof(OF.Time),
                _map, "OtherSettingsA.OverfrequencyProtectionOFANSI81H.TimeT13Great2_20",
                nameof(OF.TimeMinV220));

            // OF binds only the ProgStatus entries A to D, with no OutOfFrequency or Startup
            // entry.
            DeviceBindingHelper.SetBinding(OF.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(OF.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(OF.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(OF.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(OF,
                nameof(OF.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.OverfrequencyProtectionOFANSI81H.TripEnable"));

            DeviceBindingHelper.SetBinding(OF,
                nameof(OF.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.OverfrequencyProtectionOFANSI81H.Status"));

            // UF mirrors OF with F12 and T12 registers: split thresholds and times through
            // TrySetBinding, and only ProgStatus block-on entries.
            DeviceBindingHelper.TrySetBinding(UF, nameof(UF.Threshold),
                _map, "OtherSettingsA.UnderfrequencyProtectionUFANSI81L.ThresholdF12Less2_19",
                nameof(UF.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(UF, nameof(UF.Threshold),
                _map, "OtherSettingsA.UnderfrequencyProtectionUFANSI81L.ThresholdF12Great2_20",
                nameof(UF.ThresholdMinV220));

            DeviceBindingHelper.TrySetBinding(UF, nameof(UF.Time),
                _map, "OtherSettingsA.UnderfrequencyProtectionUFANSI81L.TimeT12Less2_19",
                nameof(UF.TimeMaxV219));

            DeviceBindingHelper.TrySetBinding(UF, nameof(UF.Time),
                _map, "OtherSettingsA.UnderfrequencyProtectionUFANSI81L.TimeT12Great2_20",
                nameof(UF.TimeMinV220));

            DeviceBindingHelper.SetBinding(UF.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(UF.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(UF.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(UF.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(UF,
                nameof(UF.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.UnderfrequencyProtectionUFANSI81L.TripEnable"));

            DeviceBindingHelper.SetBinding(UF,
                nameof(UF.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.UnderfrequencyProtectionUFANSI81L.Status"));

            // ROCOF has a single Threshold (F28) and Time (T28) and only the ProgStatus block-on
            // entries. It adds a TripDirection setting at the end.
            DeviceBindingHelper.SetBinding(ROCOF, nameof(ROCOF.Threshold),
                _map.GetVariableById(
                    "OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.ThresholdF28"));

            DeviceBindingHelper.SetBinding(ROCOF,
                nameof(ROCOF.Time),
                _map.GetVariableById(
                    "OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.TimeT28"));

            DeviceBindingHelper.SetBinding(ROCOF.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(ROCOF.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(ROCOF.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(ROCOF.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(ROCOF,
                nameof(ROCOF.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.TripEnable"));

            DeviceBindingHelper.SetBinding(ROCOF,
                nameof(ROCOF.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.Status"));

            // TripDirection is bound only for ROCOF in this method.
            DeviceBindingHelper.SetBinding(ROCOF, nameof(ROCOF.TripDirection),
                _map.GetVariableById(
                    "OtherSettingsA.RateOfChangeOfFrequencyProtectionROCOFANSI81R.TripDirection"));

            // OP binds Threshold to P26 and Time to T26, then OutOfFrequency plus ProgStatus
            // block-on entries, TripEnabled and Enabled.
            DeviceBindingHelper.SetBinding(OP, nameof(OP.Threshold),
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.ThresholdP26"));

            DeviceBindingHelper.SetBinding(OP,
                nameof(OP.Time),
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.TimeT26"));

            DeviceBindingHelper.SetBinding(OP.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(OP.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(OP.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(OP.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(OP.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(OP,
                nameof(OP.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.TripEnable"));

            DeviceBindingHelper.SetBinding(OP,
                nameof(OP.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.ActiveOverpowerProtectionOPANSI32OF.Status"));

            // UP uses P23 and T23. Besides the usual block-on entries it is the one power
            // protection here with a StartupBehaviour binding.
            DeviceBindingHelper.SetBinding(UP, nameof(UP.Threshold),
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.ThresholdP23"));

            DeviceBindingHelper.SetBinding(UP,
                nameof(UP.Time),
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.TimeT23"));

            DeviceBindingHelper.SetBinding(UP.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(UP.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(UP.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(UP.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(UP.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusD"));

            // Only Time and Enabled of UP.StartupBehaviour are bound. Enabled is set up a few
            // lines down under its own register name.
            DeviceBindingHelper.SetBinding(UP.StartupBehaviour, nameof(UP.StartupBehaviour.Time),
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.StartupTime"));

            // The register id here is EnableStartUpThreshold, not the StartupEnable name the other
            // protections use. No startup Threshold is bound for UP.
            DeviceBindingHelper.SetBinding(UP.StartupBehaviour, nameof(UP.StartupBehaviour.Enabled),
                _map.GetVariableById("OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.EnableStartUpThreshold"));

            DeviceBindingHelper.SetBinding(UP,
                nameof(UP.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.TripEnable"));

            DeviceBindingHelper.SetBinding(UP,
                nameof(UP.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.ActiveUnderpowerProtectionUPANSI32LF.Status"));

            // RP, with P11 and T11, has the same shape as OP: threshold, time, five block-on
            // entries, trip and status.
            DeviceBindingHelper.SetBinding(RP, nameof(RP.Threshold),
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.ThresholdP11"));

            DeviceBindingHelper.SetBinding(RP,
                nameof(RP.Time),
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.TimeT11"));

            DeviceBindingHelper.SetBinding(RP.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(RP.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(RP.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(RP.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(RP.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(RP,
                nameof(RP.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.TripEnable"));

            DeviceBindingHelper.SetBinding(RP,
                nameof(RP.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.ReverseActivePowerProtectionRPANSI32R.Status"));

            // OQ uses Q27 and T27 with the same five block-on entries as OP and RP.
            DeviceBindingHelper.SetBinding(OQ, nameof(OQ.Threshold),
                _map.GetVariableById(
                    "OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.ThresholdQ27"));

            DeviceBindingHelper.SetBinding(OQ,
                nameof(OQ.Time),
                _map.GetVariableById(
                    "OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.TimeT27"));

            DeviceBindingHelper.SetBinding(OQ.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(OQ.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(OQ.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(OQ.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(OQ.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(OQ,
                nameof(OQ.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.TripEnable"));

            DeviceBindingHelper.SetBinding(OQ,
                nameof(OQ.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.ReactiveOverpowerProtectionOQANSI32OF.Status"));

            // RQ is bound without Threshold or Time. After its block-on entries, trip and status,
            // it takes six RQ-specific settings: Vmin, t24, Kq2, Kq, Q25 and Q24.
            DeviceBindingHelper.SetBinding(RQ.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(RQ.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(RQ.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(RQ.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(RQ.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.TripEnable"));

            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.Status"));

            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.Vmin),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.VminThreshold"));

            // The model member t24 is lower case. nameof keeps that spelling, so the bound
            // property name is "t24".
            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.t24),
                _map.GetVariableById("OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.TimeT24"));

            // Kq2 and Kq are the only RQ settings passed a converter pair. String2DoubleProperty
            // is used for the read side, and DoubleProperty2String with string.Empty and 2 for the
            // write side. Rc below passes "A", 0 and "s", 2 to the same write-side factory, so
            // copy these arguments with care.
            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.Kq2),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.Kq2ThresholdKqKq2"),
                ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String(string.Empty, 2));

            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.Kq),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.KqThresholdKqKq2"),
                ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String(string.Empty, 2));

            // The Q25 and Q24 register ids differ only in the part after "Threshold" (Q25Q24Q25
            // against Q24Q24Q25). That middle part decides which register each property reads.
            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.Q25),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.ThresholdQ25Q24Q25"));

            DeviceBindingHelper.SetBinding(RQ,
                nameof(RQ.Q24),
                _map.GetVariableById(
                    "OtherSettingsA.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.ThresholdQ24Q24Q25"));

            // Gext has the same shape as G: two thresholds, four times, six block-on entries,
            // startup, zone selectivity, prealarm, trip, status and curve. It uses I41 and T41
            // registers, and its TimeTConstIEC binding has no converter.
            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ThresholdI41T=k"),
                nameof(Gext.ThresholdTConst));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ThresholdI41T=ki^2"),
                nameof(Gext.ThresholdI2tConst));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=kUL"),
                nameof(Gext.TimeTConstUL));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=kIEC"),
                nameof(Gext.TimeTConstIEC));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=ki^2UL"),
                nameof(Gext.TimeI2tConstUL));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=ki^2IEC"),
                nameof(Gext.TimeI2tConstIEC));

            DeviceBindingHelper.SetBinding(Gext.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnStartUp"));

            DeviceBindingHelper.SetBinding(Gext.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(Gext.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(Gext.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(Gext.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(Gext.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(Gext.StartupBehaviour, nameof(Gext.StartupBehaviour.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupTime"));

            DeviceBindingHelper.SetBinding(Gext.StartupBehaviour, nameof(Gext.StartupBehaviour.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupThreshold"));

            DeviceBindingHelper.SetBinding(Gext.StartupBehaviour, nameof(Gext.StartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupEnable"));

            DeviceBindingHelper.SetBinding(Gext.ZoneSelectivity, nameof(Gext.ZoneSelectivity.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityTime"));

            DeviceBindingHelper.SetBinding(Gext.ZoneSelectivity, nameof(Gext.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(Gext.ZoneSelectivity, nameof(Gext.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityStatus"));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.PrealarmThreshold),
                _map.GetVariableById(
                    "SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.PrealarmI41"));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.TripEnabled),
                _map.GetVariableById(
                    "SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TripEnable"));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.Enabled),
                _map.GetVariableById(
                    "SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.Status"));

            DeviceBindingHelper.SetBinding(Gext,
                nameof(Gext.CurveType),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.Function"));

            // Only Threshold and Time of Rc are bound here, and both go through the
            // String2DoubleProperty and DoubleProperty2String pair. The register ids contain the
            // character ∆. The lookup is by exact string, so that same character, not a
            // look-alike, must be used.
            DeviceBindingHelper.SetBinding(Rc,
                nameof(Rc.Threshold),
                _map.GetVariableById("OtherSettingsA.ResidualCurrentProtectionDifferentialGroundFaultProtectionRcANSI6450NTD87N.ThresholdI∆n"),
                ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String("A", 0));

            // Rc's Time passes "s" and 2 to the write-side factory, while its Threshold passes "A"
            // and 0. Each binding carries its own arguments.
            DeviceBindingHelper.SetBinding(Rc,
                nameof(Rc.Time),
                _map.GetVariableById("OtherSettingsA.ResidualCurrentProtectionDifferentialGroundFaultProtectionRcANSI6450NTD87N.TimeT∆n"),
                ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String("s", 2));

            // MDGF matches Gext call for call, with the same I41 and T41 register endings. Only
            // the MDGF group name in the ids differs, which is the part to check when copying
            // between the two blocks.
            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ThresholdI41T=k"),
                nameof(MDGF.ThresholdTConst));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ThresholdI41T=ki^2"),
                nameof(MDGF.ThresholdI2tConst));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TimeT41T=kUL"),
                nameof(MDGF.TimeTConstUL));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TimeT41T=kIEC"),
                nameof(MDGF.TimeTConstIEC));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TimeT41T=ki^2UL"),
                nameof(MDGF.TimeI2tConstUL));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TimeT41T=ki^2IEC"),
                nameof(MDGF.TimeI2tConstIEC));

            DeviceBindingHelper.SetBinding(MDGF.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnStartUp"));

            DeviceBindingHelper.SetBinding(MDGF.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(MDGF.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(MDGF.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(MDGF.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(MDGF.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(MDGF.StartupBehaviour, nameof(MDGF.StartupBehaviour.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.StartupTime"));

            DeviceBindingHelper.SetBinding(MDGF.StartupBehaviour, nameof(MDGF.StartupBehaviour.Threshold),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.StartupThreshold"));

            DeviceBindingHelper.SetBinding(MDGF.StartupBehaviour, nameof(MDGF.StartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.StartupEnable"));

            DeviceBindingHelper.SetBinding(MDGF.ZoneSelectivity, nameof(MDGF.ZoneSelectivity.Time),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ZoneSelectivityTime"));

            DeviceBindingHelper.SetBinding(MDGF.ZoneSelectivity, nameof(MDGF.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(MDGF.ZoneSelectivity, nameof(MDGF.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ZoneSelectivityStatus"));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.PrealarmThreshold),
                _map.GetVariableById(
                    "SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.PrealarmI41"));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.TripEnabled),
                _map.GetVariableById(
                    "SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TripEnable"));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.Enabled),
                _map.GetVariableById(
                    "SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.Status"));

            DeviceBindingHelper.SetBinding(MDGF,
                nameof(MDGF.CurveType),
                _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.Function"));

            // S2 binds only the T=k registers: ThresholdTConst, TimeTConstUL and TimeTConstIEC. It
            // has no T=ki^2 or CurveType binding, unlike S.
            DeviceBindingHelper.SetBinding(S2,
                nameof(S2.Threshold),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ThresholdI5T=k"),
                nameof(S2.ThresholdTConst));

            DeviceBindingHelper.SetBinding(S2,
                nameof(S2.Time),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TimeT5T=kUL"),
                nameof(S2.TimeTConstUL));

            DeviceBindingHelper.SetBinding(S2,
                nameof(S2.Time),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TimeT5T=kIEC"),
                nameof(S2.TimeTConstIEC));

            // S2 still binds all six block-on entries and full startup and zone-selectivity trios,
            // as S does.
            DeviceBindingHelper.SetBinding(S2.BlockOnStatusCollection["BlockOnStartup"],
                "Enabled",
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnStartUp"));

            DeviceBindingHelper.SetBinding(S2.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(S2.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(S2.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(S2.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(S2.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(S2.StartupBehaviour, nameof(S2.StartupBehaviour.Time),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupTime"));

            DeviceBindingHelper.SetBinding(S2.StartupBehaviour, nameof(S2.StartupBehaviour.Threshold),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupThreshold"));

            DeviceBindingHelper.SetBinding(S2.StartupBehaviour, nameof(S2.StartupBehaviour.Enabled),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupEnable"));

            DeviceBindingHelper.SetBinding(S2.ZoneSelectivity, nameof(S2.ZoneSelectivity.Time),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityTime"));

            DeviceBindingHelper.SetBinding(S2.ZoneSelectivity, nameof(S2.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(S2.ZoneSelectivity, nameof(S2.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityStatus"));

            DeviceBindingHelper.SetBinding(S2,
                nameof(S2.TripEnabled),
                _map.GetVariableById(
                    "SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TripEnable"));

            DeviceBindingHelper.SetBinding(S2,
                nameof(S2.Enabled),
                _map.GetVariableById(
                    "SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.Status"));

            // I2 binds Threshold to ThresholdI31 and adds DelayOff, DelayOn, SecondIMode and
            // Function. Its curve-like setting is bound through a property named Function, not
            // CurveType.
            DeviceBindingHelper.SetBinding(I2, nameof(I2.Threshold), _map.GetVariableById("SettingsA.SecondI.ThresholdI31"));

            DeviceBindingHelper.SetBinding(I2, nameof(I2.Enabled), _map.GetVariableById("SettingsA.SecondI.Status"));

            DeviceBindingHelper.SetBinding(I2, nameof(I2.DelayOff), _map.GetVariableById("SettingsA.SecondI.DelayOff"));

            DeviceBindingHelper.SetBinding(I2, nameof(I2.DelayOn), _map.GetVariableById("SettingsA.SecondI.DelayOn"));

            // I2.ZoneSelectivity is dereferenced without a null check, whereas
            // I2Re.ZoneSelectivity below is checked.
            DeviceBindingHelper.SetBinding(I2.ZoneSelectivity, nameof(I2.ZoneSelectivity.Type),
                _map.GetVariableById("SettingsA.SecondI.ZoneSelectivityType"));

            DeviceBindingHelper.SetBinding(I2.ZoneSelectivity, nameof(I2.ZoneSelectivity.Enabled),
                _map.GetVariableById("SettingsA.SecondI.ZoneSelectivityStatus"));

            DeviceBindingHelper.SetBinding(I2, nameof(I2.SecondIMode), _map.GetVariableById("SettingsA.SecondI.SecondIMode"));

            DeviceBindingHelper.SetBinding(I2, nameof(I2.Function), _map.GetVariableById("SettingsA.SecondI.Function"));

            // The I2Re bindings match I2's member set one for one, using SecondIRelt ids. Each
            // call repeats the I2Re null check, so any new I2Re binding needs the same guard.
            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.Threshold), _map.GetVariableById("SettingsA.SecondIRelt.ThresholdI31"));

            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.Enabled), _map.GetVariableById("SettingsA.SecondIRelt.Status"));

            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.DelayOff), _map.GetVariableById("SettingsA.SecondIRelt.DelayOff"));

            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.DelayOn), _map.GetVariableById("SettingsA.SecondIRelt.DelayOn"));

            // && short-circuits, so I2Re.ZoneSelectivity is read only once I2Re is known to be
            // non-null. A null ZoneSelectivity skips the two zone bindings and nothing else.
            if (I2Re != null && I2Re.ZoneSelectivity != null)
                DeviceBindingHelper.SetBinding(I2Re.ZoneSelectivity, nameof(I2Re.ZoneSelectivity.Type),
                    _map.GetVariableById("SettingsA.SecondIRelt.ZoneSelectivityType"));

            if (I2Re != null && I2Re.ZoneSelectivity != null)
                DeviceBindingHelper.SetBinding(I2Re.ZoneSelectivity, nameof(I2Re.ZoneSelectivity.Enabled),
                    _map.GetVariableById("SettingsA.SecondIRelt.ZoneSelectivityStatus"));

            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.SecondIMode), _map.GetVariableById("SettingsA.SecondIRelt.SecondIMode"));

            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.Function), _map.GetVariableById("SettingsA.SecondIRelt.Function"));

            // ConfigureReltModule reads a register from the separate SettingsA.ReltConfiguration
            // group, not from SecondIRelt. It is still bound only when the "2I-RELT" entry is
            // present.
            if (I2Re != null)
                DeviceBindingHelper.SetBinding(I2Re, nameof(I2Re.ConfigureReltModule),
                    _map.GetVariableById("SettingsA.ReltConfiguration.ConfigureRelt"));

            // SV2 repeats S11's layout with second-stage ids: I21, T21, Ks2, Uh2 and Ul2. It also
            // binds no BlockOnStartup entry.
            DeviceBindingHelper.SetBinding(SV2, nameof(SV2.Threshold), _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdI21"));

            DeviceBindingHelper.SetBinding(SV2, nameof(SV2.Time), _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.TimeT21"));

            DeviceBindingHelper.SetBinding(SV2.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(SV2.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(SV2.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(SV2.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(SV2.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.TripEnable"));

            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.Status"));

            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.KsThreshold),
                _map.GetVariableById(
                    "OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdKs2"));

            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.ThresholdUhLinear),
                _map.GetVariableById(
                    "OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdUh2"));

            // As with S11, ThresholdUlLinear reads the AntagonismoOn register and ThresholdUlStep
            // reads the AntagonismoOff one, here with the Ul2 prefix.
            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.ThresholdUlLinear),
                _map.GetVariableById(
                    "OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdUl2AntagonismoOn"));

            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.ThresholdUlStep),
                _map.GetVariableById(
                    "OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdUl2AntagonismoOff"));

            DeviceBindingHelper.SetBinding(SV2,
                nameof(SV2.CurveType),
                _map.GetVariableById("OtherSettingsA.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.Function"));

            // OV2 uses OV's split-threshold scheme with U16 registers through TrySetBinding. Its
            // Time is the single TimeT16 register.
            DeviceBindingHelper.TrySetBinding(OV2, nameof(OV2.Threshold),
                _map, "OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.ThresholdU16Less2_19",
                nameof(OV2.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(OV2, nameof(OV2.Threshold),
                _map, "OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.ThresholdU16Great2_20",
                nameof(OV2.ThresholdMinV220));

            DeviceBindingHelper.SetBinding(OV2,
                nameof(OV2.Time),
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.TimeT16"));

            DeviceBindingHelper.SetBinding(OV2.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(OV2.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(OV2.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(OV2.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(OV2.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(OV2,
                nameof(OV2.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.TripEnable"));

            DeviceBindingHelper.SetBinding(OV2,
                nameof(OV2.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.Status"));

            // UV2 mirrors UV with U15 registers: two TrySetBinding thresholds and one plain
            // TimeT15.
            DeviceBindingHelper.TrySetBinding(UV2, nameof(UV2.Threshold),
                _map, "OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.ThresholdU15Less2_19",
                nameof(UV2.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(UV2, nameof(UV2.Threshold),
                _map, "OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.ThresholdU15Great2_20",
                nameof(UV2.ThresholdMinV220));

            DeviceBindingHelper.SetBinding(UV2,
                nameof(UV2.Time),
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.TimeT15"));

            DeviceBindingHelper.SetBinding(UV2.BlockOnStatusCollection["BlockOnOutOfFrequency"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.BlockOnOutOfFrequency"));

            DeviceBindingHelper.SetBinding(UV2.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(UV2.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(UV2.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(UV2.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(UV2,
                nameof(UV2.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.TripEnable"));

            DeviceBindingHelper.SetBinding(UV2,
                nameof(UV2.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.Status"));

            // OF2 mirrors OF with F18 and T18 registers: four TrySetBinding calls and
            // ProgStatus-only block-on entries.
            DeviceBindingHelper.TrySetBinding(OF2, nameof(OF2.Threshold),
                _map, "OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.ThresholdF18Less2_19",
                nameof(OF2.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(OF2, nameof(OF2.Threshold),
                _map, "OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.ThresholdF18Great2_20",
                nameof(OF2.ThresholdMinV220));

            DeviceBindingHelper.TrySetBinding(OF2, nameof(OF2.Time),
                _map, "OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.TimeT18Less2_19",
                nameof(OF2.TimeMaxV219));

            DeviceBindingHelper.TrySetBinding(OF2, nameof(OF2.Time),
                _map, "OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.TimeT18Great2_20",
                nameof(OF2.TimeMinV220));

            DeviceBindingHelper.SetBinding(OF2.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(OF2.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(OF2.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(OF2.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(OF2,
                nameof(OF2.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.TripEnable"));

            DeviceBindingHelper.SetBinding(OF2,
                nameof(OF2.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.Status"));

            // UF2 mirrors UF with F17 and T17 registers, split the same way.
            DeviceBindingHelper.TrySetBinding(UF2, nameof(UF2.Threshold),
                _map, "OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.ThresholdF17Less2_19",
                nameof(UF2.ThresholdMaxV219));

            DeviceBindingHelper.TrySetBinding(UF2, nameof(UF2.Threshold),
                _map, "OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.ThresholdF17Great2_20",
                nameof(UF2.ThresholdMinV220));

            DeviceBindingHelper.TrySetBinding(UF2, nameof(UF2.Time),
                _map, "OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.TimeT17Less2_19",
                nameof(UF2.TimeMaxV219));

            DeviceBindingHelper.TrySetBinding(UF2, nameof(UF2.Time),
                _map, "OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.TimeT17Great2_20",
                nameof(UF2.TimeMinV220));

            DeviceBindingHelper.SetBinding(UF2.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(UF2.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(UF2.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(UF2.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(UF2,
                nameof(UF2.TripEnabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.TripEnable"));

            DeviceBindingHelper.SetBinding(UF2,
                nameof(UF2.Enabled),
                _map.GetVariableById(
                    "OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.Status"));

            // f27Vd binds only Threshold (the Udir register), Enabled and Direction. It has no
            // time, trip or block-on setting here.
            DeviceBindingHelper.SetBinding(f27Vd, nameof(f27Vd.Threshold),
                _map.GetVariableById("OtherSettingsA.MinPositiveSequenceANSI27Vd.ThresholdUdir"));

            DeviceBindingHelper.SetBinding(f27Vd, nameof(f27Vd.Enabled),
                _map.GetVariableById("OtherSettingsA.MinPositiveSequenceANSI27Vd.Status"));

            DeviceBindingHelper.SetBinding(f27Vd, nameof(f27Vd.Direction),
                _map.GetVariableById("OtherSettingsA.MinPositiveSequenceANSI27Vd.Direction"));

            // f59Vi binds only Threshold (the Uinv register) and Enabled.
            DeviceBindingHelper.SetBinding(f59Vi, nameof(f59Vi.Threshold),
                _map.GetVariableById("OtherSettingsA.MaxNegativeSequenceANSI59Vi.ThresholdUinv"));

            DeviceBindingHelper.SetBinding(f59Vi, nameof(f59Vi.Enabled),
                _map.GetVariableById("OtherSettingsA.MaxNegativeSequenceANSI59Vi.Status"));

            // f59S1 reads registers named simply Threshold, Time, TripEnable and Status under the
            // CEI016SettingsA.59S1 prefix. Its block-on entries are ProgStatus A to D only.
            DeviceBindingHelper.SetBinding(f59S1, nameof(f59S1.Threshold),
                _map.GetVariableById("CEI016SettingsA.59S1.Threshold"));

            DeviceBindingHelper.SetBinding(f59S1, nameof(f59S1.Time),
                _map.GetVariableById("CEI016SettingsA.59S1.Time"));

            DeviceBindingHelper.SetBinding(f59S1.BlockOnStatusCollection["BlockOnProgStatusA"],
                "Enabled",
                _map.GetVariableById("CEI016SettingsA.59S1.BlockOnProgStatusA"));

            DeviceBindingHelper.SetBinding(f59S1.BlockOnStatusCollection["BlockOnProgStatusB"],
                "Enabled",
                _map.GetVariableById("CEI016SettingsA.59S1.BlockOnProgStatusB"));

            DeviceBindingHelper.SetBinding(f59S1.BlockOnStatusCollection["BlockOnProgStatusC"],
                "Enabled",
                _map.GetVariableById("CEI016SettingsA.59S1.BlockOnProgStatusC"));

            DeviceBindingHelper.SetBinding(f59S1.BlockOnStatusCollection["BlockOnProgStatusD"],
                "Enabled",
                _map.GetVariableById("CEI016SettingsA.59S1.BlockOnProgStatusD"));

            DeviceBindingHelper.SetBinding(f59S1,
                nameof(f59S1.TripEnabled),
                _map.GetVariableById("CEI016SettingsA.59S1.TripEnable"));

            // This is the last binding of the method. No other setup follows.
            DeviceBindingHelper.SetBinding(f59S1,
                nameof(f59S1.Enabled),
                _map.GetVariableById("CEI016SettingsA.59S1.Status"));
        }
    }
}
