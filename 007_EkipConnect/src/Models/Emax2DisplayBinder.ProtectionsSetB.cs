/*
 * Binds protection set B of the display unit. First comes the set's own validity rule, then one
 * validity rule per protection, then each protection's settings, block flags, start-up parts and
 * zone-selectivity parts, all from variables in _map. Protections are fetched by key from
 * ProtectionSets["SetB"].Protections, cast with as, and bound in a fixed sequence of
 * DeviceBindingHelper calls. SetBinding takes a looked-up variable, optionally with converters and
 * a key naming the curve or variant that variable serves. TrySetBinding takes the map and an id.
 * Only the "2I-RELT" entry is checked for presence before use.
 */
using System;
using System.Windows;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Properties;

namespace EkipConnect.Models
{
	public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
	{
		/// <summary>
		/// Binds every protection in the second settings set to its register variables and validity
		/// rules, taking all ids from _map. Each ids carries the "SettingsB", "OtherSettingsB" or
		/// "CEI016SettingsB" prefix, so this method touches only set B.
		/// </summary>
		protected virtual void bindProtectionsSetB()
		{
			// The whole set gets its own validity rule first. The per-protection rules below are
			// bound separately.
			ProtectionSet protectionSet = _emax2d.ProtectionSets["SetB"];
			// The set's rule is bound on the ProtectionSet object itself, under the bare
			// "SettingsB" id, before any single protection is fetched.
			DeviceBindingHelper.SetBinding(protectionSet, "IsValid", _map.GetValidityRuleById("SettingsB"));
			// Each "as" cast gives null instead of throwing when the stored object is of another
			// type, so a type mismatch surfaces only when that protection is first bound below.
			emax2ProtectionL emax2ProtectionL = protectionSet.Protections["L"] as emax2ProtectionL;
			// L, D, MCR, Gext and MDGF are cast to emax2-prefixed types, and the rest to
			// emax2d-prefixed ones. The declared type must match the stored object, or the cast
			// yields null.
			emax2dProtectionS emax2dProtectionS = protectionSet.Protections["S"] as emax2dProtectionS;
			emax2dProtectionI emax2dProtectionI = protectionSet.Protections["I"] as emax2dProtectionI;
			emax2dProtectionG emax2dProtectionG = protectionSet.Protections["G"] as emax2dProtectionG;
			emax2dProtectionIU emax2dProtectionIU = protectionSet.Protections["IU"] as emax2dProtectionIU;
			emax2ProtectionD emax2ProtectionD = protectionSet.Protections["D"] as emax2ProtectionD;
			// Keys are the protection names as the set stores them, including "S(V)" with
			// parentheses and keys that start with a digit, such as "2I" and "27Vd".
			emax2dProtectionSofV emax2dProtectionSofV = protectionSet.Protections["S(V)"] as emax2dProtectionSofV;
			emax2ProtectionMCR emax2ProtectionMCR = protectionSet.Protections["MCR"] as emax2ProtectionMCR;
			emax2dProtectionOV emax2dProtectionOV = protectionSet.Protections["OV"] as emax2dProtectionOV;
			emax2dProtectionUV emax2dProtectionUV = protectionSet.Protections["UV"] as emax2dProtectionUV;
			emax2dProtectionRV emax2dProtectionRV = protectionSet.Protections["RV"] as emax2dProtectionRV;
			emax2dProtectionVU emax2dProtectionVU = protectionSet.Protections["VU"] as emax2dProtectionVU;
			emax2dProtectionOF emax2dProtectionOF = protectionSet.Protections["OF"] as emax2dProtectionOF;
			emax2dProtectionUF emax2dProtectionUF = protectionSet.Protections["UF"] as emax2dProtectionUF;
			// ROCOF and the power protections OP, UP, RP, OQ and RQ follow the voltage and
			// frequency entries. Each is bound later from an OtherSettingsB id.
			emax2dProtectionROCOF emax2dProtectionROCOF = protectionSet.Protections["ROCOF"] as emax2dProtectionROCOF;
			emax2dProtectionOP emax2dProtectionOP = protectionSet.Protections["OP"] as emax2dProtectionOP;
			emax2dProtectionUP emax2dProtectionUP = protectionSet.Protections["UP"] as emax2dProtectionUP;
			emax2dProtectionRP emax2dProtectionRP = protectionSet.Protections["RP"] as emax2dProtectionRP;
			emax2dProtectionOQ emax2dProtectionOQ = protectionSet.Protections["OQ"] as emax2dProtectionOQ;
			emax2dProtectionRQ emax2dProtectionRQ = protectionSet.Protections["RQ"] as emax2dProtectionRQ;
			// Gext and MDGF are fetched under separate keys, though both bind variables whose
			// names carry the I41 suffix.
			emax2ProtectionGext emax2ProtectionGext = protectionSet.Protections["Gext"] as emax2ProtectionGext;
			// The key here is "Rc" with a lower-case c, while the type name ends in RC.
			emax2dProtectionRC emax2dProtectionRC = protectionSet.Protections["Rc"] as emax2dProtectionRC;
			emax2ProtectionMDGF emax2ProtectionMDGF = protectionSet.Protections["MDGF"] as emax2ProtectionMDGF;
			emax2dProtectionS2 emax2dProtectionS2 = protectionSet.Protections["S2"] as emax2dProtectionS2;
			emax2dProtection2I emax2dProtection2I = protectionSet.Protections["2I"] as emax2dProtection2I;
			// "2I-RELT" is the only key checked with Contains before indexing. Every binding for
			// it below is guarded by a null check, so a set without it is still bound.
			emax2dProtection2IRelt emax2dProtection2IRelt = (protectionSet.Protections.Contains("2I-RELT") ? (protectionSet.Protections["2I-RELT"] as emax2dProtection2IRelt) : null);
			// The second-stage protections S(V)2, OV2, UV2, OF2 and UF2 are separate entries with
			// their own types. They are bound further down from ids containing "Second".
			emax2dProtectionSofV2 emax2dProtectionSofV2 = protectionSet.Protections["S(V)2"] as emax2dProtectionSofV2;
			emax2dProtectionOV2 emax2dProtectionOV2 = protectionSet.Protections["OV2"] as emax2dProtectionOV2;
			emax2dProtectionUV2 emax2dProtectionUV2 = protectionSet.Protections["UV2"] as emax2dProtectionUV2;
			emax2dProtectionOF2 emax2dProtectionOF2 = protectionSet.Protections["OF2"] as emax2dProtectionOF2;
			emax2dProtectionUF2 emax2dProtectionUF2 = protectionSet.Protections["UF2"] as emax2dProtectionUF2;
			// 27Vd, 59Vi and 59S1 close the list, and all three are read without a presence check.
			emax2dProtection27Vd emax2dProtection27Vd = protectionSet.Protections["27Vd"] as emax2dProtection27Vd;
			emax2dProtection59Vi emax2dProtection59Vi = protectionSet.Protections["59Vi"] as emax2dProtection59Vi;
			emax2dProtection59S1 emax2dProtection59S1 = protectionSet.Protections["59S1"] as emax2dProtection59S1;
			// Per-protection validity rules. A rule id can differ in prefix from its protection's
			// variables, as with "OtherSettingsB" for IU, S(V), OV and the other voltage,
			// frequency and power protections.
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "IsValid", _map.GetValidityRuleById("SettingsB.OverloadProtectionLANSI49"));
			// S, like L, I, G, D, MCR, Gext, MDGF, S2 and 2I, takes its rule from the "SettingsB"
			// prefix.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "IsValid", _map.GetValidityRuleById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI, "IsValid", _map.GetValidityRuleById("SettingsB.InstantaneousOvercurrentProtectionIANSI50"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "IsValid", _map.GetValidityRuleById("SettingsB.EarthFaultProtectionGANSI50NTD6851N"));
			// IU is the first protection whose rule sits under "OtherSettingsB". Its variables
			// further down use the same prefix.
			DeviceBindingHelper.SetBinding(emax2dProtectionIU, "IsValid", _map.GetValidityRuleById("OtherSettingsB.CurrentUnbalanceProtectionIUANSI46"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "IsValid", _map.GetValidityRuleById("SettingsB.DirectionalOvercurrentProtectionDANSI6768"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "IsValid", _map.GetValidityRuleById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR, "IsValid", _map.GetValidityRuleById("SettingsB.ClosingOnShortcircuitProtectionMCR"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV, "IsValid", _map.GetValidityRuleById("OtherSettingsB.OvervoltageProtectionOVANSI59"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV, "IsValid", _map.GetValidityRuleById("OtherSettingsB.UndervoltageProtectionUVANSI27"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV, "IsValid", _map.GetValidityRuleById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU, "IsValid", _map.GetValidityRuleById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF, "IsValid", _map.GetValidityRuleById("OtherSettingsB.OverfrequencyProtectionOFANSI81H"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF, "IsValid", _map.GetValidityRuleById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF, "IsValid", _map.GetValidityRuleById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP, "IsValid", _map.GetValidityRuleById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP, "IsValid", _map.GetValidityRuleById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP, "IsValid", _map.GetValidityRuleById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ, "IsValid", _map.GetValidityRuleById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "IsValid", _map.GetValidityRuleById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R"));
			// Gext and MDGF have separate rules, even though their variable names share the I41
			// suffix.
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "IsValid", _map.GetValidityRuleById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G"));
			// Rc's rule id is the longest in the list. Its Threshold and Time ids further down
			// start with the same text.
			DeviceBindingHelper.SetBinding(emax2dProtectionRC, "IsValid", _map.GetValidityRuleById("OtherSettingsB.ResidualCurrentProtectionDifferentialGroundFaultProtectionRcANSI6450NTD87N"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "IsValid", _map.GetValidityRuleById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G"));
			// S2's rule id starts with "SecondTimedelayed" under SettingsB. The other second-stage
			// rules below use "OtherSettingsB.Second..." ids instead.
			DeviceBindingHelper.SetBinding(emax2dProtectionS2, "IsValid", _map.GetValidityRuleById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD"));
			// 2I uses the short rule id "SettingsB.SecondI", which is also the prefix of all its
			// variables.
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "IsValid", _map.GetValidityRuleById("SettingsB.SecondI"));
			// Skipped when the set has no "2I-RELT" entry or the entry is not an
			// emax2dProtection2IRelt.
			if (emax2dProtection2IRelt != null)
			{
				// 2I-RELT's rule and all of its variables use the "SettingsB.SecondIRelt" prefix.
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "IsValid", _map.GetValidityRuleById("SettingsB.SecondIRelt"));
			}
			// The second-stage rules follow the same order as their first-stage counterparts:
			// S(V)2, OV2, UV2, OF2, UF2.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "IsValid", _map.GetValidityRuleById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2, "IsValid", _map.GetValidityRuleById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2, "IsValid", _map.GetValidityRuleById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2, "IsValid", _map.GetValidityRuleById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2, "IsValid", _map.GetValidityRuleById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L"));
			// The 27Vd and 59Vi rules use descriptive ids, "MinPositiveSequence..." and
			// "MaxNegativeSequence...", rather than the protection key.
			DeviceBindingHelper.SetBinding(emax2dProtection27Vd, "IsValid", _map.GetValidityRuleById("OtherSettingsB.MinPositiveSequenceANSI27Vd"));
			DeviceBindingHelper.SetBinding(emax2dProtection59Vi, "IsValid", _map.GetValidityRuleById("OtherSettingsB.MaxNegativeSequenceANSI59Vi"));
			// This is the only rule under the "CEI016SettingsB" prefix, which its variables at the
			// end of the method share.
			DeviceBindingHelper.SetBinding(emax2dProtection59S1, "IsValid", _map.GetValidityRuleById("CEI016SettingsB.59S1"));
			// Threshold and Time are bound twice, to separate variables. The last argument names
			// which curve each variable serves: the I2tConst variable for one curve and the
			// IEC255/IEC variables for the others.
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "Threshold", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.ThresholdI1"), "ThresholdI2tConst");
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "Threshold", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.ThresholdI1IEC255"), "ThresholdOtherCurves");
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "Time", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.TimeT1Std"), "TimeI2tConst");
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "Time", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.TimeT1IEC"), "TimeOtherCurves");
			// ThermalMemory and PrealarmThreshold are single-variable bindings with no curve key.
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "ThermalMemory", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.ThermalMemory"));
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "PrealarmThreshold", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.PrealarmI1"));
			// L binds Enabled but has no TripEnabled, block, start-up or zone-selectivity binding
			// anywhere in this method.
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "Enabled", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.Status"));
			// CurveType takes one variable for the UL curve family and another for the IEC family,
			// told apart by the trailing key.
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "CurveType", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.FunctionUL"), "CurveUL");
			DeviceBindingHelper.SetBinding(emax2ProtectionL, "CurveType", _map.GetVariableById("SettingsB.OverloadProtectionLANSI49.FunctionIEC"), "CurveIEC");
			// For S, G, Gext and MDGF, Threshold has one variable for the constant-time curve and
			// one for the I2t curve. Time adds a UL or IEC variant of each.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Threshold", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.ThresholdI2T=k"), "ThresholdTConst");
			// Characters such as "=" and "^" in ids like "ThresholdI2T=ki^2" are part of the map
			// id text, not operators.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Threshold", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.ThresholdI2T=ki^2"), "ThresholdI2tConst");
			// Time keys join a curve and a family, TConst or I2tConst followed by UL or IEC. Each
			// of the four variants reads a variable whose name ends with the same curve and
			// family.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Time", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=kUL"), "TimeTConstUL");
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Time", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=kIEC"), "TimeTConstIEC");
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Time", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=ki^2UL"), "TimeI2tConstUL");
			// TimeI2tConstIEC is the last of S's four time variants. G and Gext reuse the same
			// four keys, while MDGF and S2 bind two each.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Time", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=ki^2IEC"), "TimeI2tConstIEC");
			// BlockOnStatusCollection is indexed by name. Each protection binds only the keys
			// listed for it: S, I, G, D, Gext, MDGF and S2 have BlockOnStartup, while the voltage,
			// power and frequency protections do not.
			DeviceBindingHelper.SetBinding(emax2dProtectionS.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnStartUp"));
			// Each block entry is a separate object in the collection, and only its Enabled flag
			// is bound, from one variable per entry. Indexing the collection dereferences
			// emax2dProtectionS, so a null from the earlier cast would throw
			// NullReferenceException here.
			DeviceBindingHelper.SetBinding(emax2dProtectionS.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnOutOfFrequency"));
			// The programmable status blocks A to D follow in that order for every protection that
			// has them.
			DeviceBindingHelper.SetBinding(emax2dProtectionS.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.BlockOnProgStatusD"));
			// Start-up behaviour binds a time, a threshold and an enable flag, each to its own
			// variable.
			DeviceBindingHelper.SetBinding(emax2dProtectionS.StartupBehaviour, "Time", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.StartupTime"));
			// The start-up Threshold and Enabled are bound in the same order for I, G, Gext, MDGF
			// and S2.
			DeviceBindingHelper.SetBinding(emax2dProtectionS.StartupBehaviour, "Threshold", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.StartupThreshold"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS.StartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.StartupEnable"));
			// I, MCR and 2I bind only Type and Enabled for zone selectivity. S, G, Gext, MDGF and
			// S2 also bind a Time.
			DeviceBindingHelper.SetBinding(emax2dProtectionS.ZoneSelectivity, "Time", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.ZoneSelectivityTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.ZoneSelectivityStatus"));
			// S reads ThermalMemory from "ThermalMemoryStatus", a different variable name from L's
			// "ThermalMemory".
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "ThermalMemory", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.ThermalMemoryStatus"));
			// TripEnabled and Enabled are two separate properties, read from the TripEnable and
			// Status variables.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "TripEnabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "Enabled", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.Status"));
			// Unlike L, this CurveType is bound to a single Function variable with no curve key.
			DeviceBindingHelper.SetBinding(emax2dProtectionS, "CurveType", _map.GetVariableById("SettingsB.TimedelayedOvercurrentProtectionSANSI50TD6851.Function"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI, "Threshold", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.ThresholdI3"));
			// The collection key "BlockOnStartup" has a lower-case u, while the variable id ends
			// in "BlockOnStartUp". Each side has to keep its own spelling.
			DeviceBindingHelper.SetBinding(emax2dProtectionI.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.BlockOnStartUp"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.BlockOnProgStatusD"));
			// I's start-up part binds the same three values as S's.
			DeviceBindingHelper.SetBinding(emax2dProtectionI.StartupBehaviour, "Time", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.StartupTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.StartupBehaviour, "Threshold", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.StartupThreshold"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.StartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.StartupEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI, "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.Status"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2dProtectionI.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.InstantaneousOvercurrentProtectionIANSI50.ZoneSelectivityStatus"));
			// G follows S's threshold and time layout, but reads the I4 and T4 variables.
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Threshold", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.ThresholdI4T=k"), "ThresholdTConst");
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Threshold", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.ThresholdI4T=ki^2"), "ThresholdI2tConst");
			// Only TimeTConstUL is bound before the scaled IEC variant.
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Time", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=kUL"), "TimeTConstUL");
			// The only binding here with an explicit scale. The register holds hundredths, so raw
			// 150 reads back as 1.5, and writing multiplies by 100 again. The other time variants
			// of G use the default converter.
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Time", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=kIEC"), ConverterFactory.RawValue2DoubleProperty(0.01), ConverterFactory.DoubleProperty2RawValue(0.01), "TimeTConstIEC");
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Time", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=ki^2UL"), "TimeI2tConstUL");
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Time", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=ki^2IEC"), "TimeI2tConstIEC");
			// G's six block entries and their order match S's.
			DeviceBindingHelper.SetBinding(emax2dProtectionG.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.BlockOnStartUp"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.StartupBehaviour, "Time", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.StartupTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.StartupBehaviour, "Threshold", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.StartupThreshold"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.StartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.StartupEnable"));
			// On zone selectivity G binds Time, Type and Enabled, as S does.
			DeviceBindingHelper.SetBinding(emax2dProtectionG.ZoneSelectivity, "Time", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.ZoneSelectivityTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.ZoneSelectivityStatus"));
			// PrealarmThreshold is bound only for L, G, Gext and MDGF. Here it comes from
			// "PrealarmI4".
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "PrealarmThreshold", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.PrealarmI4"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "TripEnabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "Enabled", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.Status"));
			// CurveType is a single Function variable, as it is for S.
			DeviceBindingHelper.SetBinding(emax2dProtectionG, "CurveType", _map.GetVariableById("SettingsB.EarthFaultProtectionGANSI50NTD6851N.Function"));
			// IU binds only threshold, time, trip enable and status, with no block entries.
			DeviceBindingHelper.SetBinding(emax2dProtectionIU, "Threshold", _map.GetVariableById("OtherSettingsB.CurrentUnbalanceProtectionIUANSI46.ThresholdI6"));
			DeviceBindingHelper.SetBinding(emax2dProtectionIU, "Time", _map.GetVariableById("OtherSettingsB.CurrentUnbalanceProtectionIUANSI46.TimeT6"));
			DeviceBindingHelper.SetBinding(emax2dProtectionIU, "TripEnabled", _map.GetVariableById("OtherSettingsB.CurrentUnbalanceProtectionIUANSI46.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionIU, "Enabled", _map.GetVariableById("OtherSettingsB.CurrentUnbalanceProtectionIUANSI46.Status"));
			// D keeps forward and backward thresholds and times apart rather than using the single
			// Threshold/Time pair.
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "ThresholdForward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.ThresholdI7FWD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "ThresholdBackward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.ThresholdI7BWD"));
			// TimeForward and TimeBackward come from the T7 variables with FWD and BWD suffixes.
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "TimeForward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.TimeT7FWD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "TimeBackward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.TimeT7BWD"));
			// D still uses the common BlockOnStatusCollection, with all six entries including
			// BlockOnStartup.
			DeviceBindingHelper.SetBinding(emax2ProtectionD.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.BlockOnStartUp"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusD"));
			// D binds to DirectionalStartupBehaviour and DirectionalZoneSelectivity rather than to
			// StartupBehaviour/ZoneSelectivity. Both carry forward and backward values.
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalStartupBehaviour, "Time", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.StartupTime"));
			// The start-up threshold is split into backward and forward values, while the start-up
			// Time stays single.
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalStartupBehaviour, "ThresholdBackward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.StartupThresholdBWD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalStartupBehaviour, "ThresholdForward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.StartupThresholdFWD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalStartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.StartupEnable"));
			// Zone selectivity splits its time into backward and forward values, while Type and
			// Enabled stay single.
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalZoneSelectivity, "TimeBackward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityTimeBWD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalZoneSelectivity, "TimeForward", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityTimeFWD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalZoneSelectivity, "Type", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD.DirectionalZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityStatus"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "TripEnabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "Enabled", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.Status"));
			// DirectionMinimumAngle is bound only for D.
			DeviceBindingHelper.SetBinding(emax2ProtectionD, "DirectionMinimumAngle", _map.GetVariableById("SettingsB.DirectionalOvercurrentProtectionDANSI6768.DirectionMinimumAngle"));
			// S(V) reads I20 and T20 for its threshold and time.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "Threshold", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdI20"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "Time", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.TimeT20"));
			// S(V) has no BlockOnStartup entry, so its block list starts at BlockOnOutOfFrequency.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.BlockOnProgStatusD"));
			// S(V) binds TripEnabled and Enabled, but no start-up or zone-selectivity parts.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "TripEnabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "Enabled", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.Status"));
			// The four S(V) voltage and Ks thresholds come from separately named variables. Linear
			// and step lower thresholds map to the "AntagonismoOn" and "AntagonismoOff" variables
			// respectively.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "KsThreshold", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdKs"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "ThresholdUhLinear", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdUh"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "ThresholdUlLinear", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdUlAntagonismoOn"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "ThresholdUlStep", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.ThresholdUlAntagonismoOff"));
			// Like S and G, S(V) takes its CurveType from a single Function variable.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV, "CurveType", _map.GetVariableById("OtherSettingsB.VoltageControlledOvercurrentProtectionSVANSI51V.Function"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR, "Threshold", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.ThresholdI3"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR, "Time", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.TimeT3"));
			// MCR has five block entries, without BlockOnStartup.
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusD"));
			// MCR binds Enabled but no TripEnabled.
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR, "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.Status"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMCR.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.ClosingOnShortcircuitProtectionMCR.ZoneSelectivityStatus"));
			// TrySetBinding takes the map and a variable id instead of a resolved variable. The
			// two calls cover the "Less2_19" and "Great2_20" variables, each bound under its own
			// key on the same Threshold property.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOV, "Threshold", _map, "OtherSettingsB.OvervoltageProtectionOVANSI59.ThresholdU9Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOV, "Threshold", _map, "OtherSettingsB.OvervoltageProtectionOVANSI59.ThresholdU9Great2_20", "ThresholdMinV220");
			// Time for OV has a single variable, so it uses plain SetBinding.
			DeviceBindingHelper.SetBinding(emax2dProtectionOV, "Time", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.TimeT9"));
			// OV has five block entries: BlockOnOutOfFrequency and the four programmable ones.
			DeviceBindingHelper.SetBinding(emax2dProtectionOV.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV, "TripEnabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV, "Enabled", _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.Status"));
			// The Less2_19 variable goes under the ThresholdMaxV219 key and the Great2_20 variable
			// under ThresholdMinV220, the same pairing as for OV.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUV, "Threshold", _map, "OtherSettingsB.UndervoltageProtectionUVANSI27.ThresholdU8Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUV, "Threshold", _map, "OtherSettingsB.UndervoltageProtectionUVANSI27.ThresholdU8Great2_20", "ThresholdMinV220");
			// UV's time is the single T8 variable.
			DeviceBindingHelper.SetBinding(emax2dProtectionUV, "Time", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.TimeT8"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV, "TripEnabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV, "Enabled", _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.Status"));
			// RV reads U22 and T22 for its threshold and time.
			DeviceBindingHelper.SetBinding(emax2dProtectionRV, "Threshold", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.ThresholdU22"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV, "Time", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.TimeT22"));
			// ResetTime is bound only for RV.
			DeviceBindingHelper.SetBinding(emax2dProtectionRV, "ResetTime", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.ResetTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV, "TripEnabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRV, "Enabled", _map.GetVariableById("OtherSettingsB.ResidualOvervoltageProtectionRVANSI59N.Status"));
			// VU uses U14 and T14 and the same five block entries as RV.
			DeviceBindingHelper.SetBinding(emax2dProtectionVU, "Threshold", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.ThresholdU14"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU, "Time", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.TimeT14"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU, "TripEnabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionVU, "Enabled", _map.GetVariableById("OtherSettingsB.VoltageUnbalanceProtectionVUANSI47.Status"));
			// OF and UF split both Threshold and Time across the two variable families, giving
			// four TrySetBinding calls each.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF, "Threshold", _map, "OtherSettingsB.OverfrequencyProtectionOFANSI81H.ThresholdF13Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF, "Threshold", _map, "OtherSettingsB.OverfrequencyProtectionOFANSI81H.ThresholdF13Great2_20", "ThresholdMinV220");
			// The times follow the threshold pairing: Less2_19 under TimeMaxV219 and Great2_20
			// under TimeMinV220.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF, "Time", _map, "OtherSettingsB.OverfrequencyProtectionOFANSI81H.TimeT13Less2_19", "TimeMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF, "Time", _map, "OtherSettingsB.OverfrequencyProtectionOFANSI81H.TimeT13Great2_20", "TimeMinV220");
			// OF, UF, ROCOF, OF2, UF2 and 59S1 bind no BlockOnOutOfFrequency entry. Only the
			// programmable status blocks are bound.
			DeviceBindingHelper.SetBinding(emax2dProtectionOF.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF, "TripEnabled", _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF, "Enabled", _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.Status"));
			// UF repeats OF's four tried bindings, with the F12 and T12 ids.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF, "Threshold", _map, "OtherSettingsB.UnderfrequencyProtectionUFANSI81L.ThresholdF12Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF, "Threshold", _map, "OtherSettingsB.UnderfrequencyProtectionUFANSI81L.ThresholdF12Great2_20", "ThresholdMinV220");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF, "Time", _map, "OtherSettingsB.UnderfrequencyProtectionUFANSI81L.TimeT12Less2_19", "TimeMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF, "Time", _map, "OtherSettingsB.UnderfrequencyProtectionUFANSI81L.TimeT12Great2_20", "TimeMinV220");
			DeviceBindingHelper.SetBinding(emax2dProtectionUF.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF, "TripEnabled", _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF, "Enabled", _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.Status"));
			// ROCOF binds plain F28 threshold and T28 time variables, with no variant keys.
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF, "Threshold", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.ThresholdF28"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF, "Time", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.TimeT28"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF, "TripEnabled", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF, "Enabled", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.Status"));
			// ROCOF alone binds TripDirection.
			DeviceBindingHelper.SetBinding(emax2dProtectionROCOF, "TripDirection", _map.GetVariableById("OtherSettingsB.RateOfChangeOfFrequencyProtectionROCOFANSI81R.TripDirection"));
			// OP, UP, RP and OQ each read a P or Q threshold and a T time with matching numbers,
			// for example P26 and T26 for OP.
			DeviceBindingHelper.SetBinding(emax2dProtectionOP, "Threshold", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.ThresholdP26"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP, "Time", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.TimeT26"));
			// The power protections carry the five-entry block list that includes
			// BlockOnOutOfFrequency.
			DeviceBindingHelper.SetBinding(emax2dProtectionOP.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP, "TripEnabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOP, "Enabled", _map.GetVariableById("OtherSettingsB.ActiveOverpowerProtectionOPANSI32OF.Status"));
			// UP reads P23 and T23.
			DeviceBindingHelper.SetBinding(emax2dProtectionUP, "Threshold", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.ThresholdP23"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP, "Time", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.TimeT23"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.BlockOnProgStatusD"));
			// UP binds a start-up time and enable but no start-up threshold. Its enable comes from
			// the "EnableStartUpThreshold" variable, not "StartupEnable".
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.StartupBehaviour, "Time", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.StartupTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP.StartupBehaviour, "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.EnableStartUpThreshold"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP, "TripEnabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUP, "Enabled", _map.GetVariableById("OtherSettingsB.ActiveUnderpowerProtectionUPANSI32LF.Status"));
			// RP reads P11 and T11 and otherwise matches OP's bindings.
			DeviceBindingHelper.SetBinding(emax2dProtectionRP, "Threshold", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.ThresholdP11"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP, "Time", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.TimeT11"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP, "TripEnabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRP, "Enabled", _map.GetVariableById("OtherSettingsB.ReverseActivePowerProtectionRPANSI32R.Status"));
			// OQ uses Q27 and T27, with the same block, trip and status bindings as RP.
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ, "Threshold", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.ThresholdQ27"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ, "Time", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.TimeT27"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ, "TripEnabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOQ, "Enabled", _map.GetVariableById("OtherSettingsB.ReactiveOverpowerProtectionOQANSI32OF.Status"));
			// RQ has no Threshold or Time binding. Its settings go to the dedicated Vmin, t24, Kq,
			// Kq2, Q24 and Q25 properties below.
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "TripEnabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "Enabled", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.Status"));
			// Vmin reads the VminThreshold variable and t24 reads TimeT24. The property names are
			// used as written, including the lower-case t.
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "Vmin", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.VminThreshold"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "t24", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.TimeT24"));
			// Kq2 and Kq are text-valued variables. They are parsed to double on read and written
			// back with two decimals and an empty unit string. No key is passed, so this is the
			// property's only binding.
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "Kq2", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.Kq2Threshold"), ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("", 2), null);
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "Kq", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.KqThreshold"), ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("", 2), null);
			// Q25 and Q24 each read their own threshold variable, and both ids end in "Q24Q25".
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "Q25", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.ThresholdQ25Q24Q25"));
			DeviceBindingHelper.SetBinding(emax2dProtectionRQ, "Q24", _map.GetVariableById("OtherSettingsB.LossOfFieldOrReverseReactivePowerProtectionRQANSI4032R.ThresholdQ24Q24Q25"));
			// Gext binds the same threshold, time, block, start-up and zone-selectivity set as G,
			// from the I41 and T41 variables. None of its bindings passes a scaling converter.
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Threshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.ThresholdI41T=k"), "ThresholdTConst");
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Threshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.ThresholdI41T=ki^2"), "ThresholdI2tConst");
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=kUL"), "TimeTConstUL");
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=kIEC"), "TimeTConstIEC");
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=ki^2UL"), "TimeI2tConstUL");
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=ki^2IEC"), "TimeI2tConstIEC");
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnStartUp"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.StartupBehaviour, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupTime"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.StartupBehaviour, "Threshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupThreshold"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.StartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupEnable"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.ZoneSelectivity, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityTime"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityStatus"));
			// Gext's prealarm reads PrealarmI41, the same suffix MDGF uses under its own prefix.
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "PrealarmThreshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.PrealarmI41"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "TripEnabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.Status"));
			DeviceBindingHelper.SetBinding(emax2ProtectionGext, "CurveType", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionGextANSI50GTD51G.Function"));
			// The residual-current threshold and time are also text variables. The threshold is
			// formatted with unit "A" and no decimals, and the time with unit "s" and two
			// decimals.
			DeviceBindingHelper.SetBinding(emax2dProtectionRC, "Threshold", _map.GetVariableById("OtherSettingsB.ResidualCurrentProtectionDifferentialGroundFaultProtectionRcANSI6450NTD87N.ThresholdI∆n"), ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("A", 0), null);
			// RC binds only its validity rule, threshold and time, with no block, trip or status
			// variable. Both ids contain the non-ASCII ∆ character, so the source encoding has to
			// keep it for the literals to stay as written.
			DeviceBindingHelper.SetBinding(emax2dProtectionRC, "Time", _map.GetVariableById("OtherSettingsB.ResidualCurrentProtectionDifferentialGroundFaultProtectionRcANSI6450NTD87N.TimeT∆n"), ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("s", 2), null);
			// MDGF has no constant-time (T=k) time variants. Only the I2t UL and IEC times are
			// bound, though both threshold variants are.
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "Threshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ThresholdI41T=k"), "ThresholdTConst");
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "Threshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ThresholdI41T=ki^2"), "ThresholdI2tConst");
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TimeT41T=ki^2UL"), "TimeI2tConstUL");
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TimeT41T=ki^2IEC"), "TimeI2tConstIEC");
			// From here MDGF follows Gext: six block entries, three start-up values, three
			// zone-selectivity values, then prealarm, trip, status and curve.
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnStartUp"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.StartupBehaviour, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.StartupTime"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.StartupBehaviour, "Threshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.StartupThreshold"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.StartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.StartupEnable"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.ZoneSelectivity, "Time", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ZoneSelectivityTime"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.ZoneSelectivityStatus"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "PrealarmThreshold", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.PrealarmI41"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "TripEnabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "Enabled", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.Status"));
			DeviceBindingHelper.SetBinding(emax2ProtectionMDGF, "CurveType", _map.GetVariableById("SettingsB.EarthFaultOnToroidProtectionMDGFANSI50GTD51G.Function"));
			// S2 binds only the constant-time curve variables, with UL and IEC times.
			DeviceBindingHelper.SetBinding(emax2dProtectionS2, "Threshold", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ThresholdI5T=k"), "ThresholdTConst");
			// S2 reads the T5 time variables for UL and IEC, and its threshold above uses I5.
			DeviceBindingHelper.SetBinding(emax2dProtectionS2, "Time", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TimeT5T=kUL"), "TimeTConstUL");
			DeviceBindingHelper.SetBinding(emax2dProtectionS2, "Time", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TimeT5T=kIEC"), "TimeTConstIEC");
			// S2 has all six block entries, starting with BlockOnStartup.
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.BlockOnStatusCollection["BlockOnStartup"], "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnStartUp"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.StartupBehaviour, "Time", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.StartupBehaviour, "Threshold", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupThreshold"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.StartupBehaviour, "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.ZoneSelectivity, "Time", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityTime"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityStatus"));
			// S2 binds TripEnabled and Enabled but, unlike S, no CurveType or ThermalMemory.
			DeviceBindingHelper.SetBinding(emax2dProtectionS2, "TripEnabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionS2, "Enabled", _map.GetVariableById("SettingsB.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.Status"));
			// 2I binds delays on and off plus a mode and function, but no trip-enable.
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "Threshold", _map.GetVariableById("SettingsB.SecondI.ThresholdI31"));
			// 2I binds Enabled from Status, then DelayOff before DelayOn.
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "Enabled", _map.GetVariableById("SettingsB.SecondI.Status"));
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "DelayOff", _map.GetVariableById("SettingsB.SecondI.DelayOff"));
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "DelayOn", _map.GetVariableById("SettingsB.SecondI.DelayOn"));
			DeviceBindingHelper.SetBinding(emax2dProtection2I.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.SecondI.ZoneSelectivityType"));
			DeviceBindingHelper.SetBinding(emax2dProtection2I.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.SecondI.ZoneSelectivityStatus"));
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "SecondIMode", _map.GetVariableById("SettingsB.SecondI.SecondIMode"));
			// This is the set B Function variable. bindFunctions binds the set A counterpart to
			// the SecondI function's Trigger.
			DeviceBindingHelper.SetBinding(emax2dProtection2I, "Function", _map.GetVariableById("SettingsB.SecondI.Function"));
			// Each 2I-RELT binding repeats the null guard, so any one of them can be moved or
			// removed independently.
			if (emax2dProtection2IRelt != null)
			{
				// 2I-RELT uses the same property names as 2I, each read from
				// SettingsB.SecondIRelt.
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "Threshold", _map.GetVariableById("SettingsB.SecondIRelt.ThresholdI31"));
			}
			if (emax2dProtection2IRelt != null)
			{
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "Enabled", _map.GetVariableById("SettingsB.SecondIRelt.Status"));
			}
			if (emax2dProtection2IRelt != null)
			{
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "DelayOff", _map.GetVariableById("SettingsB.SecondIRelt.DelayOff"));
			}
			if (emax2dProtection2IRelt != null)
			{
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "DelayOn", _map.GetVariableById("SettingsB.SecondIRelt.DelayOn"));
			}
			// ZoneSelectivity on 2I-RELT is also checked for null. It is the only sub-object here
			// guarded that way; 2I's ZoneSelectivity above is used directly.
			if (emax2dProtection2IRelt != null && emax2dProtection2IRelt.ZoneSelectivity != null)
			{
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt.ZoneSelectivity, "Type", _map.GetVariableById("SettingsB.SecondIRelt.ZoneSelectivityType"));
			}
			if (emax2dProtection2IRelt != null && emax2dProtection2IRelt.ZoneSelectivity != null)
			{
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt.ZoneSelectivity, "Enabled", _map.GetVariableById("SettingsB.SecondIRelt.ZoneSelectivityStatus"));
			}
			if (emax2dProtection2IRelt != null)
			{
				// SecondIMode and Function close the 2I-RELT bindings. No TripEnabled or block
				// entry is bound for it.
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "SecondIMode", _map.GetVariableById("SettingsB.SecondIRelt.SecondIMode"));
			}
			if (emax2dProtection2IRelt != null)
			{
				DeviceBindingHelper.SetBinding(emax2dProtection2IRelt, "Function", _map.GetVariableById("SettingsB.SecondIRelt.Function"));
			}
			// S(V)2 reads I21 and T21, where S(V) reads I20 and T20.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "Threshold", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdI21"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "Time", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.TimeT21"));
			// Its block list matches S(V)'s five entries.
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "TripEnabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "Enabled", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.Status"));
			// S(V)2 mirrors S(V) but reads the "2"-suffixed variables (Ks2, Uh2, Ul2).
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "KsThreshold", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdKs2"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "ThresholdUhLinear", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdUh2"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "ThresholdUlLinear", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdUl2AntagonismoOn"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "ThresholdUlStep", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.ThresholdUl2AntagonismoOff"));
			DeviceBindingHelper.SetBinding(emax2dProtectionSofV2, "CurveType", _map.GetVariableById("OtherSettingsB.SecondVoltageControlledOvercurrentProtectionSV2ANSI51V.Function"));
			// OV2 and UV2 follow OV and UV: two tried threshold variables and one plain time
			// variable.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOV2, "Threshold", _map, "OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.ThresholdU16Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOV2, "Threshold", _map, "OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.ThresholdU16Great2_20", "ThresholdMinV220");
			// OV2's time is T16, and UV2's below is T15.
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2, "Time", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.TimeT16"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2, "TripEnabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOV2, "Enabled", _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.Status"));
			// UV2 pairs Less2_19 with ThresholdMaxV219 and Great2_20 with ThresholdMinV220, as UV
			// does.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUV2, "Threshold", _map, "OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.ThresholdU15Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUV2, "Threshold", _map, "OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.ThresholdU15Great2_20", "ThresholdMinV220");
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2, "Time", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.TimeT15"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2.BlockOnStatusCollection["BlockOnOutOfFrequency"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.BlockOnOutOfFrequency"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2, "TripEnabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUV2, "Enabled", _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.Status"));
			// OF2 and UF2 follow OF and UF, with four tried threshold and time bindings each.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF2, "Threshold", _map, "OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.ThresholdF18Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF2, "Threshold", _map, "OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.ThresholdF18Great2_20", "ThresholdMinV220");
			// OF2 reads its times from T18, matching the F18 thresholds above.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF2, "Time", _map, "OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.TimeT18Less2_19", "TimeMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionOF2, "Time", _map, "OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.TimeT18Great2_20", "TimeMinV220");
			// Like OF, OF2 binds only the four programmable blocks.
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2, "TripEnabled", _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionOF2, "Enabled", _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.Status"));
			// UF2 uses F17 and T17.
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF2, "Threshold", _map, "OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.ThresholdF17Less2_19", "ThresholdMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF2, "Threshold", _map, "OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.ThresholdF17Great2_20", "ThresholdMinV220");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF2, "Time", _map, "OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.TimeT17Less2_19", "TimeMaxV219");
			DeviceBindingHelper.TrySetBinding(emax2dProtectionUF2, "Time", _map, "OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.TimeT17Great2_20", "TimeMinV220");
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.BlockOnProgStatusD"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2, "TripEnabled", _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtectionUF2, "Enabled", _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.Status"));
			// 27Vd binds a threshold, status and Direction only, with no time or block options.
			DeviceBindingHelper.SetBinding(emax2dProtection27Vd, "Threshold", _map.GetVariableById("OtherSettingsB.MinPositiveSequenceANSI27Vd.ThresholdUdir"));
			DeviceBindingHelper.SetBinding(emax2dProtection27Vd, "Enabled", _map.GetVariableById("OtherSettingsB.MinPositiveSequenceANSI27Vd.Status"));
			// Direction is bound for 27Vd but not for 59Vi.
			DeviceBindingHelper.SetBinding(emax2dProtection27Vd, "Direction", _map.GetVariableById("OtherSettingsB.MinPositiveSequenceANSI27Vd.Direction"));
			// 59Vi binds only its threshold, from ThresholdUinv, and its status.
			DeviceBindingHelper.SetBinding(emax2dProtection59Vi, "Threshold", _map.GetVariableById("OtherSettingsB.MaxNegativeSequenceANSI59Vi.ThresholdUinv"));
			DeviceBindingHelper.SetBinding(emax2dProtection59Vi, "Enabled", _map.GetVariableById("OtherSettingsB.MaxNegativeSequenceANSI59Vi.Status"));
			// 59S1 variables sit under "CEI016SettingsB" rather than "OtherSettingsB", matching
			// its validity rule.
			DeviceBindingHelper.SetBinding(emax2dProtection59S1, "Threshold", _map.GetVariableById("CEI016SettingsB.59S1.Threshold"));
			DeviceBindingHelper.SetBinding(emax2dProtection59S1, "Time", _map.GetVariableById("CEI016SettingsB.59S1.Time"));
			// 59S1 binds only the four programmable blocks.
			DeviceBindingHelper.SetBinding(emax2dProtection59S1.BlockOnStatusCollection["BlockOnProgStatusA"], "Enabled", _map.GetVariableById("CEI016SettingsB.59S1.BlockOnProgStatusA"));
			DeviceBindingHelper.SetBinding(emax2dProtection59S1.BlockOnStatusCollection["BlockOnProgStatusB"], "Enabled", _map.GetVariableById("CEI016SettingsB.59S1.BlockOnProgStatusB"));
			DeviceBindingHelper.SetBinding(emax2dProtection59S1.BlockOnStatusCollection["BlockOnProgStatusC"], "Enabled", _map.GetVariableById("CEI016SettingsB.59S1.BlockOnProgStatusC"));
			DeviceBindingHelper.SetBinding(emax2dProtection59S1.BlockOnStatusCollection["BlockOnProgStatusD"], "Enabled", _map.GetVariableById("CEI016SettingsB.59S1.BlockOnProgStatusD"));
			// TripEnabled and Enabled of 59S1 are the last bindings made for set B.
			DeviceBindingHelper.SetBinding(emax2dProtection59S1, "TripEnabled", _map.GetVariableById("CEI016SettingsB.59S1.TripEnable"));
			DeviceBindingHelper.SetBinding(emax2dProtection59S1, "Enabled", _map.GetVariableById("CEI016SettingsB.59S1.Status"));
		}
	}
}
