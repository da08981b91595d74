/*
 * Connects an Emax2 device model to a variable map. Each bind method takes a sub-object of _emax2
 * and passes named properties to DeviceBindingHelper, together with a variable or validity rule
 * fetched from _map by a dotted string id. bindProgrammableStatus wires sixteen lettered
 * programmable status entries, and bindFunctions wires seven named entries of
 * FunctionSystem.Functions. bindCustomLogic wires the custom logic object only when the map has a
 * CustomLogic page, and bindFirmwareUpdate delegates to DeviceBinder.BindFirmwareUpdate. The three
 * non-firmware methods are virtual, so a derived binder can replace the wiring for one area while
 * keeping the rest.
 */
using System;
using Range = DevExpress.Spreadsheet.Range;

namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        protected virtual void bindProgrammableStatus()
        {
            // Reads ProgrammableStatusSystem once. Every following call indexes its
            // ProgrammableStatus collection by a letter string, so within each block the
            // collection key and the letter in the map id must agree.
            var programmableStatus = _emax2.ProgrammableStatusSystem;
            //ProgST A
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["A"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersA.DelayOff"));
            // For DelayOn and DelayOff, the last segment of the map id matches the property name
            // exactly.
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["A"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersA.DelayOn"));
            // Trigger is the exception: its variable id ends in TriggerOpCodes rather than
            // Trigger, so searching the map for the property name will not find it.
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["A"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersA.TriggerOpCodes"));
            //ProgST B
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["B"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersB.DelayOff"));
            // Block B repeats block A with only the letter changed, in both the indexer key and
            // the id, and every later block keeps the same three-call shape.
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["B"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersB.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["B"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersB.TriggerOpCodes"));
            //ProgST C
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["C"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersC.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["C"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersC.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["C"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersC.TriggerOpCodes"));
            //ProgST D
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["D"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersD.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["D"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersD.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["D"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersD.TriggerOpCodes"));
            //ProgST E
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["E"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersE.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["E"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersE.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["E"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersE.TriggerOpCodes"));
            //ProgST F
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["F"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersF.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["F"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersF.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["F"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersF.TriggerOpCodes"));
            //ProgST G
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["G"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersG.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["G"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersG.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["G"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersG.TriggerOpCodes"));
            //ProgST H
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["H"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersH.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["H"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersH.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["H"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersH.TriggerOpCodes"));
            //ProgST I
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["I"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersI.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["I"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersI.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["I"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersI.TriggerOpCodes"));
            //ProgST L
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["L"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersL.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["L"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersL.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["L"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersL.TriggerOpCodes"));
            //ProgST M
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["M"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersM.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["M"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersM.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["M"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersM.TriggerOpCodes"));
            //ProgST N
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["N"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersN.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["N"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersN.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["N"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersN.TriggerOpCodes"));
            //ProgST O
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["O"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersO.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["O"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersO.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["O"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersO.TriggerOpCodes"));
            //ProgST P
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["P"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersP.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["P"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersP.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["P"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersP.TriggerOpCodes"));
            //ProgST Q
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["Q"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersQ.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["Q"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersQ.DelayOn"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["Q"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersQ.TriggerOpCodes"));
            //ProgST R
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["R"], "DelayOff",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersR.DelayOff"));
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["R"], "DelayOn",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersR.DelayOn"));
            // R is the last entry bound. Unlike bindFunctions and bindCustomLogic, this method
            // binds no IsValid rule; only the three value properties per entry are wired.
            DeviceBindingHelper.SetBinding(programmableStatus.ProgrammableStatus["R"], "Trigger",
                _map.GetVariableById("ProgrammableStatus.ProgStatusParametersR.TriggerOpCodes"));
        }

        /// <summary>
        /// Binds Delay and Trigger for seven named functions, with Trigger taken from an id ending
        /// in .Function, so Functions.TripReset.Function feeds TripReset's Trigger. Only
        /// SwitchOnSetB also gets an IsValid binding from a validity rule, and only ExternalTrip
        /// goes through TrySetBinding.
        /// </summary>
        protected virtual void bindFunctions()
        {
            // Captured once, so every call indexes the same Functions collection by the function's
            // name string.
            var functionSystem = _emax2.FunctionSystem;
            // IsValid takes a validity rule looked up by the bare function id, not a variable. It
            // is bound before SwitchOnSetB's Delay and Trigger further down.
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SwitchOnSetB"], "IsValid",
                _map.GetValidityRuleById("Functions.SwitchOnSetB"));

            // ExternalTrip passes the map and the id string to TrySetBinding, instead of a
            // variable already fetched with GetVariableById, so the lookup of
            // Functions.ExternalTrip.Delay happens inside the helper.
            DeviceBindingHelper.TrySetBinding(functionSystem.Functions["ExternalTrip"], "Delay", _map,
                "Functions.ExternalTrip.Delay");
            // Uses the same TrySetBinding form for ExternalTrip's Trigger, keyed by the .Function
            // id like the other functions.
            DeviceBindingHelper.TrySetBinding(functionSystem.Functions["ExternalTrip"], "Trigger", _map,
                "Functions.ExternalTrip.Function");
            
            // From here on, each function uses plain SetBinding with a pre-fetched variable: Delay
            // from the .Delay id and Trigger from the .Function id.
            DeviceBindingHelper.SetBinding(functionSystem.Functions["TripReset"],
                "Delay", _map.GetVariableById("Functions.TripReset.Delay"));
            DeviceBindingHelper.SetBinding(functionSystem.Functions["TripReset"],
                "Trigger", _map.GetVariableById("Functions.TripReset.Function"));
            
            // SwitchOnSetB's value bindings sit apart from its IsValid binding above, but both
            // target the same Functions entry.
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SwitchOnSetB"],
                "Delay", _map.GetVariableById("Functions.SwitchOnSetB.Delay"));
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SwitchOnSetB"],
                "Trigger", _map.GetVariableById("Functions.SwitchOnSetB.Function"));
            
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SwitchOnLocal"],
                "Delay", _map.GetVariableById("Functions.SwitchOnLocal.Delay"));
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SwitchOnLocal"],
                "Trigger", _map.GetVariableById("Functions.SwitchOnLocal.Function"));
            
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SignallingReset"],
                "Delay", _map.GetVariableById("Functions.SignallingReset.Delay"));
            DeviceBindingHelper.SetBinding(functionSystem.Functions["SignallingReset"],
                "Trigger", _map.GetVariableById("Functions.SignallingReset.Function"));
            
            // YOCommand and YCCommand follow the same Delay and Trigger pair, and their names
            // differ in one letter. Copying a block means changing the indexer key and both ids
            // together.
            DeviceBindingHelper.SetBinding(functionSystem.Functions["YOCommand"],
                "Delay", _map.GetVariableById("Functions.YOCommand.Delay"));
            DeviceBindingHelper.SetBinding(functionSystem.Functions["YOCommand"],
                "Trigger", _map.GetVariableById("Functions.YOCommand.Function"));
            
            DeviceBindingHelper.SetBinding(functionSystem.Functions["YCCommand"],
                "Delay", _map.GetVariableById("Functions.YCCommand.Delay"));
            DeviceBindingHelper.SetBinding(functionSystem.Functions["YCCommand"],
                "Trigger", _map.GetVariableById("Functions.YCCommand.Function"));
        }

        /// <summary>
        /// Not virtual, so a derived binder cannot replace it the way it can the other three bind
        /// methods. It passes _emax2 and a null second argument to DeviceBinder.BindFirmwareUpdate
        /// and reads nothing from _map.
        /// </summary>
        protected void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_emax2, null);
        }

        /// <summary>
        /// Binds four properties of _emax2.CustomLogic, three values and one validity rule, all
        /// inside the page check. With no CustomLogic page, the method returns without touching the
        /// object, so its properties stay unbound.
        /// </summary>
        protected virtual void bindCustomLogic()
        {
            // A null from GetPageById is taken to mean the map has no custom logic section, and
            // every binding below is skipped.
            if (_map.Pages.GetPageById("CustomLogic") != null)
            {
                // CustomLogicEnabled reads its variable from the
                // ReservedUnitConfig.ProtectionsEnabled group, not from the CustomLogic ids used
                // by the next two bindings, even though it is gated by the CustomLogic page check.
                DeviceBindingHelper.SetBinding(_emax2.CustomLogic, "CustomLogicEnabled",
                    _map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.PLCCustomLogicMinV300"));
                // PlcProgram and PlcEnable both come from ids under CustomLogic, the page whose
                // presence was checked above.
                DeviceBindingHelper.SetBinding(_emax2.CustomLogic, "PlcProgram",
                    _map.GetVariableById("CustomLogic.BlobGroup.BlobVariable"));
                DeviceBindingHelper.SetBinding(_emax2.CustomLogic, "PlcEnable",
                    _map.GetVariableById("CustomLogic.PLCSettings.PLCEnableMinV300"));
                // IsValid uses the validity rule keyed by the page id itself, the same pattern as
                // SwitchOnSetB's rule in bindFunctions.
                DeviceBindingHelper.SetBinding(_emax2.CustomLogic, "IsValid", _map.GetValidityRuleById("CustomLogic"));
            }
        }
    }
}
