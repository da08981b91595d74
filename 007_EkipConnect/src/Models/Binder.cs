using EkipConnect.Services.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Models
{
    /// <summary>
    /// Chooses the binder from the compile-time type T, not from the runtime type of the device
    /// argument, which is never read.
    /// </summary>
    public static class DeviceBinderFactory
    {
        /// <summary>
        /// T must be the exact model type: a subclass or a device held as a base type does not
        /// match any branch and gets null.
        /// </summary>
        public static IDeviceBinder<T> CreateBinder<T>(T device) where T : Device
        {
            // Each cast is valid only because the binder created matches the T just tested; adding
            // a model needs a branch placed before the final return.
            if (typeof(T) == typeof(EkipDip))
                return (IDeviceBinder<T>)(new EkipDipBinder());
            if (typeof(T) == typeof(EkipDipM4))
                return (IDeviceBinder<T>)(new EkipDipM4Binder());
            else if (typeof(T) == typeof(EkipEk1))
                return (IDeviceBinder<T>)(new EkipEk1Binder());
            else if (typeof(T) == typeof(EkipEk2))
                return (IDeviceBinder<T>)(new EkipEk2Binder());
            else if (typeof(T) == typeof(EkipLcd))
                return (IDeviceBinder<T>)(new EkipLcdBinder());
            else if (typeof(T) == typeof(EkipLcdM4))
                return (IDeviceBinder<T>)(new EkipLcdM4Binder());
            else if (typeof(T) == typeof(EkipTouch))
                return (IDeviceBinder<T>)(new EkipTouchBinder());
            else if (typeof(T) == typeof(EkipTouchM4))
                return (IDeviceBinder<T>)(new EkipTouchM4Binder());
            else if (typeof(T) == typeof(EkipUp))
                return (IDeviceBinder<T>)(new EkipUpBinder());
            else if (typeof(T) == typeof(EkipUpPlus))
                return (IDeviceBinder<T>)(new EkipUpPlusBinder());
            else if (typeof(T) == typeof(EkipEHub1))
                return (IDeviceBinder<T>)(new EkipEHub1Binder());
            else if (typeof(T) == typeof(EkipEHub2))
                return (IDeviceBinder<T>)(new EkipEHub2Binder());
            else if (typeof(T) == typeof(XT24))
                return (IDeviceBinder<T>)(new XT24Binder());
            else if (typeof(T) == typeof(XT5))
                return (IDeviceBinder<T>)(new XT5Binder());
            else if (typeof(T) == typeof(XT7))
                return (IDeviceBinder<T>)(new XT7Binder());
            else if (typeof(T) == typeof(XT7EkipDip))
                return (IDeviceBinder<T>)(new XT7EkipDipBinder());
            else if (typeof(T) == typeof(TitanBase))
                return (IDeviceBinder<T>)(new TitanBinder());
            else if (typeof(T) == typeof(TruOne.TruOneDip))
                return (IDeviceBinder<T>)(new TruOneDipBinder());
            else if (typeof(T) == typeof(TruOne.TruOneLcd))
                return (IDeviceBinder<T>)(new TruOneLcdBinder());
            else if (typeof(T) == typeof(TruOne.TruOneTouch))
                return (IDeviceBinder<T>)(new TruOneTouchBinder());
            else if (typeof(T) == typeof(TruOne.TruControlDip))
                return (IDeviceBinder<T>)(new TruControlDipBinder());
            else if (typeof(T) == typeof(TruOne.TruControlLcd))
                return (IDeviceBinder<T>)(new TruControlLcdBinder());
            else if (typeof(T) == typeof(TruOne.TruControlTouch))
                return (IDeviceBinder<T>)(new TruControlTouchBinder());
            else if (typeof(T) == typeof(Pm556))
                return (IDeviceBinder<T>)(new Pm556Binder());
            else if (typeof(T) == typeof(EkipTouchM4DC))
                return (IDeviceBinder<T>)(new EkipTouchM4DCBinder());
            else if (typeof(T) == typeof(M4M.M4M20Ethernet))
                return (IDeviceBinder<T>)(new M4M.M4M20EthernetBinder());
            else if (typeof(T) == typeof(M4M.M4M20IoModbusRtu))
                return (IDeviceBinder<T>)(new M4M.M4M20IoModbusRtuBinder());
            else if (typeof(T) == typeof(M4M.M4M20Modbus))
                return (IDeviceBinder<T>)(new M4M.M4M20ModbusBinder());
            else if (typeof(T) == typeof(M4M.M4M20RogowskiModbusRtu))
                return (IDeviceBinder<T>)(new M4M.M4M20RogowskiModbusRtuBinder());
            else if (typeof(T) == typeof(M4M.M4M20MEthernet))
                return (IDeviceBinder<T>)(new M4M.M4M20MEthernetBinder());
            else if (typeof(T) == typeof(M4M.M4M20MRtu))
                return (IDeviceBinder<T>)(new M4M.M4M20MRtuBinder());
            else if (typeof(T) == typeof(M4M.M4M30Ethernet))
                return (IDeviceBinder<T>)(new M4M.M4M30EthernetBinder());
            else if (typeof(T) == typeof(M4M.M4M30IoModbusRtu))
                return (IDeviceBinder<T>)(new M4M.M4M30IoModbusRtuBinder());
            else if (typeof(T) == typeof(M4M.M4M30Modbus))
                return (IDeviceBinder<T>)(new M4M.M4M30ModbusBinder());
            else if (typeof(T) == typeof(M4M.M4M30RogowskiModbusRtu))
                return (IDeviceBinder<T>)(new M4M.M4M30RogowskiModbusRtuBinder());
            else if (typeof(T) == typeof(M4M.M4M30MEthernet))
                return (IDeviceBinder<T>)(new M4M.M4M30MEthernetBinder());
            else if (typeof(T) == typeof(M4M.M4M30MRtu))
                return (IDeviceBinder<T>)(new M4M.M4M30MRtuBinder());
            else if (typeof(T) == typeof(M4M.M4M2XModbus))
                return (IDeviceBinder<T>)(new M4M.M4M2XModbusBinder());
            else if (typeof(T) == typeof(M4M.M4M2XRtuPQ1))
                return (IDeviceBinder<T>)(new M4M.M4M2XRtuPQ1Binder());
            else if (typeof(T) == typeof(M4M.M4M2XRtuPQ2))
                return (IDeviceBinder<T>)(new M4M.M4M2XRtuPQ2Binder());
            else if (typeof(T) == typeof(M4M.M4M2XRtuRTS))
                return (IDeviceBinder<T>)(new M4M.M4M2XRtuRTSBinder());
            else if (typeof(T) == typeof(M4M.M4M2XRtuPQ1R))
                return (IDeviceBinder<T>)(new M4M.M4M2XRtuPQ1RBinder());
            else if (typeof(T) == typeof(M4M.M4M2XRtuPQ2R))
                return (IDeviceBinder<T>)(new M4M.M4M2XRtuPQ2RBinder());
            else if (typeof(T) == typeof(M4M.M4M2XEthernet))
                return (IDeviceBinder<T>)(new M4M.M4M2XEthernetBinder());
            else if (typeof(T) == typeof(M4M.M4M2XEthPQ1))
                return (IDeviceBinder<T>)(new M4M.M4M2XEthPQ1Binder());
            else if (typeof(T) == typeof(M4M.M4M2XEthPQ2))
                return (IDeviceBinder<T>)(new M4M.M4M2XEthPQ2Binder());
            else if (typeof(T) == typeof(M4M.M4M2XEthRTS))
                return (IDeviceBinder<T>)(new M4M.M4M2XEthRTSBinder());
            else if (typeof(T) == typeof(M4M.M4M2XEthPQ1R))
                return (IDeviceBinder<T>)(new M4M.M4M2XEthPQ1RBinder());
            else if (typeof(T) == typeof(M4M.M4M2XEthPQ2R))
                return (IDeviceBinder<T>)(new M4M.M4M2XEthPQ2RBinder());
            else if (typeof(T) == typeof(EQmatic))
                return (IDeviceBinder<T>)(new EQmaticBinder());
            else if (typeof(T) == typeof(PR123))
                return (IDeviceBinder<T>)(new PR123Binder());
            else if (typeof(T) == typeof(PR122))
                return (IDeviceBinder<T>)(new PR122Binder());
            else if (typeof(T) == typeof(PR121))
                return (IDeviceBinder<T>)(new PR121Binder());
            else if (typeof(T) == typeof(PR331))
                return (IDeviceBinder<T>)(new PR331Binder());
            else if (typeof(T) == typeof(PR333))
                return (IDeviceBinder<T>)(new PR333Binder());
            else if (typeof(T) == typeof(PR332))
                return (IDeviceBinder<T>)(new PR332Binder());
            else if (typeof(T) == typeof(PR121HF))
                return (IDeviceBinder<T>)(new PR121HFBinder());
            else if (typeof(T) == typeof(PR122HF))
                return (IDeviceBinder<T>)(new PR122HFBinder());
            else if (typeof(T) == typeof(PR122VF))
                return (IDeviceBinder<T>)(new PR122VFBinder());
            else if (typeof(T) == typeof(PR331HF))
                return (IDeviceBinder<T>)(new PR331HFBinder());
            else if (typeof(T) == typeof(PR332HF))
                return (IDeviceBinder<T>)(new PR332HFBinder());
            else if (typeof(T) == typeof(PR123DC))
                return (IDeviceBinder<T>)(new PR123DCBinder());
            else if (typeof(T) == typeof(PR122DC))
                return (IDeviceBinder<T>)(new PR122DCBinder());
            else if (typeof(T) == typeof(PR232))
                return (IDeviceBinder<T>)(new PR232Binder());
            else if (typeof(T) == typeof(PR231))
                return (IDeviceBinder<T>)(new PR231Binder());
            else if (typeof(T) == typeof(PR332MM))
                return (IDeviceBinder<T>)(new PR332MMBinder());
            else if (typeof(T) == typeof(PR223EF))
                return (IDeviceBinder<T>)(new PR223EFBinder());
            else if (typeof(T) == typeof(PR223DS))
                return (IDeviceBinder<T>)(new PR223DSBinder());
            else if (typeof(T) == typeof(PR222))
                return (IDeviceBinder<T>)(new PR222Binder());
            else if (typeof(T) == typeof(EkipMLRIU))
                return (IDeviceBinder<T>)(new EkipMLRIUBinder());
            else if (typeof(T) == typeof(EkipLSIG))
                return (IDeviceBinder<T>)(new EkipLSIGBinder());
            else if (typeof(T) == typeof(EkipLSI221))
                return (IDeviceBinder<T>)(new EkipLSI221Binder());
            else if (typeof(T) == typeof(EkipMLRIUTmax))
                return (IDeviceBinder<T>)(new EkipMLRIUTmaxBinder());
            else if (typeof(T) == typeof(EkipELSIG))
                return (IDeviceBinder<T>)(new EkipELSIGBinder());
            else if (typeof(T) == typeof(EkipELSIGTmax))
                return (IDeviceBinder<T>)(new EkipELSIGTmaxBinder());
            else if (typeof(T) == typeof(EkipDipMeasuring))
                return (IDeviceBinder<T>)(new EkipDipMeasuringBinder());
            else if (typeof(T) == typeof(EkipGLSI))
                return (IDeviceBinder<T>)(new EkipGLSIBinder());
            else if (typeof(T) == typeof(EkipI))
                return (IDeviceBinder<T>)(new EkipIBinder());
            else if (typeof(T) == typeof(EkipLIG))
                return (IDeviceBinder<T>)(new EkipLIGBinder());
            else if (typeof(T) == typeof(EkipLS_IGStep))
                return (IDeviceBinder<T>)(new EkipLS_IGStepBinder());
            else if (typeof(T) == typeof(EkipLSI))
                return (IDeviceBinder<T>)(new EkipLSIBinder());
            else if (typeof(T) == typeof(EkipMLIU))
                return (IDeviceBinder<T>)(new EkipMLIUBinder());
            else if (typeof(T) == typeof(EkipNLSI))
                return (IDeviceBinder<T>)(new EkipNLSIBinder());
            else if (typeof(T) == typeof(EkipZLS))
                return (IDeviceBinder<T>)(new EkipZLSBinder());
            else if (typeof(T) == typeof(FenlevioHJFrame))
                return (IDeviceBinder<T>)(new FenlevioHJFrameBinder());
            else if (typeof(T) == typeof(FenlevioKLFrame))
                return (IDeviceBinder<T>)(new FenlevioKLFrameBinder());
            else if (typeof(T) == typeof(FenlevioNNSFrame))
                return (IDeviceBinder<T>)(new FenlevioNNSFrameBinder());
            else if (typeof(T) == typeof(InSiteProM.InSiteProMBase))
                return (IDeviceBinder<T>)(new InSiteProMBinder());
            else if (typeof(T) == typeof(InSiteProMModule))
                return (IDeviceBinder<T>)(new InSiteProMModuleBinder());
            else if (typeof(T) == typeof(InSiteProMMeter))
                return (IDeviceBinder<T>)(new InSiteProMMeterBinder());
            else if (typeof(T) == typeof(EkipMultimeter))
                return (IDeviceBinder<T>)(new EkipMultimeterBinder());
            else if (typeof(T) == typeof(PR221))
                return (IDeviceBinder<T>)(new PR221Binder());
            else if (typeof(T) == typeof(SSCBControlUnit))
                return (IDeviceBinder<T>)(new SSCBControlUnitBinder());
            else if (typeof(T) == typeof(SSCBTripUnit))
                return (IDeviceBinder<T>)(new SSCBTripUnitBinder());
            else if (typeof(T) == typeof(ITS2.ITS2Base))
                return (IDeviceBinder<T>)(new ITS2Binder());
            else if (typeof(T) == typeof(PDU))
                return (IDeviceBinder<T>)(new PDUBinder());
            else if (typeof(T) == typeof(MTQ.MTQ22))
                return (IDeviceBinder<T>)(new MTQ22Binder());
            else if (typeof(T) == typeof(Ekit.EkitBase))
                return (IDeviceBinder<T>)(new EkitBinder());
            else if (typeof(T) == typeof(Quavilia.DataCollector))
                return (IDeviceBinder<T>)(new Quavilia.DataCollectorBinder());
            // Null is returned for any type that has no branch, so callers have to handle a
            // missing binder.
            return null;
        }
    }

    /// <summary>
    /// Breaker model with a fixed slave id.
    /// </summary>
    public class REF542 : Breaker
    {
        public REF542() : base()
        {
        }

        /// <summary>
        /// The slave id is always 257 for this model, whatever base class setting is in place.
        /// </summary>
        public override int SlaveId => DeviceFamily.REF542;
    }

    public static class DeviceBindingHelper
    {
        private static void log(string message)
        {
            // Builds the stack trace with file information so that the line number of the caller
            // can be included in the message.
            StackTrace stackTrace = new System.Diagnostics.StackTrace(true);
            // Frame 3 skips this method, checkParameters and the public SetBinding overload, so it
            // points at the code that asked for the binding. Calling log from a different depth
            // would report the wrong method.
            StackFrame frame = stackTrace.GetFrame(3);

            // The message is formatted as the text, then Type.Method@lineN of that caller; the
            // line number comes out as 0 when no symbol file is available.
            Recorder.addLogEvent(new LogEvent()
            {
                Message = string.Format("{0} {1}.{2}@line{3}", message, frame.GetMethod().DeclaringType.Name, frame.GetMethod().Name, frame.GetFileLineNumber())
            });
        }
        /// <summary>
        /// Checks if the cuttent binding can be applied to the model
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="memberName">Member name (Property or Methot name)</param>
        /// <param name="deviceData">Device data</param>
        private static bool checkParameters(this DeviceBindableBase model, string memberName, DeviceData deviceData, bool log = true)
        {
            if (model == null)
            {
                if (log)
                {
                    DeviceBindingHelper.log("Model is null.");
                }
                return false;
            }
            if (memberName == null)
            {
                if (log)
                {
                    DeviceBindingHelper.log("Member name is null.");
                }
                return false;
            }
            if (deviceData == null)
            {
                if (log)
                {
                    DeviceBindingHelper.log("Device data is null.");
                }
                return false;
            }
            // A member is accepted when the model type declares at least one public member with
            // this exact name, whether property, method or field; case must match.
            if (!model.GetType().GetMember(memberName).Any())
            {
                if (log)
                {
                    DeviceBindingHelper.log(model.GetType().Name + " doesn't contain member " + memberName);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets binding between the model propertu and the device variable.
        /// Variable value will be converted to the property type.
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="map">ModbusMap</param>
        /// <param name="path">Variable or rule identifier</param>
        /// <param name="bindingName">Unique binding name</param>
        /// </summary>
        public static void TrySetBinding(this DeviceBindableBase model, string propertyName, ModbusMap map, string path, string bindingName = null, bool log = true)
        {
            // A variable id takes precedence: the path is looked up as a rule only when no
            // variable with that id exists.
            Variable variable = map?.GetVariableById(path);
            // A null map or an unknown path adds no binding and raises no error.
            if (variable != null)
            {
                model.SetBinding(propertyName, variable, bindingName, log);
                return;
            }
            Rule rule = map?.GetRuleById(path);
            if (rule != null)
            {
                // The binding name is not passed on for rules, and no converter is set.
                model.SetBinding(propertyName, rule, null, log);
                return;
            }
        }
        /// <summary>
        /// Sets binding between the model propertu and the device variable.
        /// Variable value will be converted using the converter.
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="map">ModbusMap</param>
        /// <param name="variablePath">Variable identifier</param>
        /// <param name="device2Model">Converter from the device to the model</param>
        /// <param name="model2Device">Converter from the model to the device</param>
        /// <param name="bindingName">Unique binding name</param>
        /// </summary>
        public static void TrySetBinding(this DeviceBindableBase model, string propertyName, ModbusMap map, string variablePath, Func<string, object> device2Model, Func<object, string> model2Device, string bindingName = null)
        {
            // This overload skips checkParameters, so a wrong property name is not logged and the
            // binding is added anyway.
            Variable v = map?.GetVariableById(variablePath);
            if (v != null)
            {
                // String converters are used here, so the variable value goes through its string
                // form in both directions.
                model.DeviceBindings.Add(new VariableBinding(propertyName, bindingName, v) { String2Property = device2Model, Property2String = model2Device });
            }
        }
        /// <summary>
        /// Sets binding between the model propertu and the device variable
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="var">Variable</param>
        /// <param name="bindingName">Unique binding name</param>
        /// <param name="mapperRequired">When true, the binding is kept only if a converter pair
        /// between the variable and the property type exists, so the variable is never written
        /// from a property it cannot map</param>
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string propertyName, Variable var, string bindingName = null, bool log = true, bool isOneWay = false, bool mapperRequired = false)
        {
            // Invalid input is only logged when log is true; either way no binding is added.
            if (!checkParameters(model, propertyName, var, log))
            {
                return;
            }
            // A one-way binding only reads the variable into the property; writes skip it.
            var binding = new VariableBinding(propertyName, bindingName, var) { IsOneWay = isOneWay };
            // Adding the binding sets its parent, which asks the converter factory for converters.
            model.DeviceBindings.Add(binding);
            if (mapperRequired &&
                !(binding.RawValue2Property != null && binding.Property2RawValue != null ||
                  binding.String2Property != null && binding.Property2String != null))
            {
                model.DeviceBindings.Remove(binding);
                if (log)
                {
                    DeviceBindingHelper.log(model.GetType().Name + "." + propertyName + " has no converter for " + var.GetType().Name + ".");
                }
            }
        }

        /// <summary>
        /// Sets binding between the model propertu and the device variable.
        /// Raw variable value will bw used
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="var">Variable</param>
        /// <param name="device2Model">Converter from the device to the model</param>
        /// <param name="model2Device">Converter from the model to the device</param>
        /// <param name="bindingName">Unique binding name</param>
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string propertyName, Variable var, Func<int, object> device2Model, Func<object, int> model2Device, string bindingName = null)
        {
            if (!checkParameters(model, propertyName, var, true))
            {
                return;
            }
            // Raw converters work on the integer register value instead of the string form.
            model.DeviceBindings.Add(new VariableBinding(propertyName, bindingName, var) { RawValue2Property = device2Model, Property2RawValue = model2Device });
        }
        /// <summary>
        /// Sets binding between the model propertu and the device variable.
        /// Variable value will be converted to the property type.
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="var">Variable</param>
        /// <param name="device2Model">Converter from the device to the model</param>
        /// <param name="model2Device">Converter from the model to the device</param>
        /// <param name="bindingName">Unique binding name</param>
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string propertyName, Variable var, Func<string, object> device2Model, Func<object, string> model2Device = null, string bindingName = null)
        {
            if (!checkParameters(model, propertyName, var, true))
            {
                return;
            }
            model.DeviceBindings.Add(new VariableBinding(propertyName, bindingName, var) { String2Property = device2Model, Property2String = model2Device });
        }
        /// <summary>
        /// Sets binding between the model property and the device variable, logging invalid input when log is true.
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string propertyName, Variable var, bool log)
        {
            SetBinding(model, propertyName, var, null, log);
        }
        /// <summary>
        /// Sets binding between the model property and the device rule, logging invalid input when log is true.
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string propertyName, Rule rule, bool log)
        {
            SetBinding(model, propertyName, rule, null, log);
        }
        /// <summary>
        /// Sets binding between the model method and the device action.
        /// Action will be invoked when <see cref="DeviceBindableBase.ReadBindableCollection(IEnumerable{DeviceBindableBase}, ReadOptions, Func{DeviceBinding, bool})"/> 
        /// and <see cref="DeviceBindableBase.WriteBindableCollection(IEnumerable{DeviceBindableBase}, WriteOptions)"/> methods are called.
        /// <param name="model">Model</param>
        /// <param name="methodName">Method name</param>
        /// <param name="action">Delegate that wrapps the action</param>
        /// <param name="mapperRequired">An action calls the method with no value to convert, so
        /// it always has what it needs</param>
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string methodName, Action action, bool log = true, bool mapperRequired = false)
        {
            // The action delegate is passed as device data here, so a null action is rejected as
            // null device data.
            if (!checkParameters(model, methodName, action, log))
            {
                return;
            }
            model.DeviceBindings.Add(new ActionBinding(methodName, action));
        }
        /// <summary>
        /// Sets binding between the model propertu and the device action.
        /// Device action value will be written to and read from the property.
        /// The action will be used from within <see cref="DeviceBindableBase.ReadBindableCollection(IEnumerable{DeviceBindableBase}, ReadOptions, Func{DeviceBinding, bool})"/> 
        /// and <see cref="DeviceBindableBase.WriteBindableCollection(IEnumerable{DeviceBindableBase}, WriteOptions)"/> methods are called.
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="rule">Action represented by the <see cref="Rule"/></param>
        /// <param name="rule2PropertyConverter">Converter from the device action value to the model property</param>
        /// <param name="isOneWay">A rule binding only ever reads, so it is one-way either way</param>
        /// </summary>
        public static void SetBinding(this DeviceBindableBase model, string propertyName, Rule rule, Converter<bool, bool> rule2PropertyConverter = null, bool log = true, bool isOneWay = true)
        {
            if (!checkParameters(model, propertyName, rule, log))
            {
                return;
            }
            // A null converter is allowed and is stored as given.
            model.DeviceBindings.Add(new RuleBinding(propertyName, rule) { Rule2PropertyConverter = rule2PropertyConverter });
        }
        /// <summary>
        /// Binds device variables to the model page. 
        /// The page will be represented as collection of models of <see cref="T"/> type.
        /// Can be used on devices that support paged history.
        /// <param name="model">Model</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="page">Page</param>
        /// </summary>
        public static void SetBinding<T>(this DeviceBindableBase model, string propertyName, HistoryPage page) where T : DeviceBindableBase, new()
        {
            // Uses the default log setting, so failures here are always logged.
            if (!checkParameters(model, propertyName, page))
            {
                return;
            }
            model.DeviceBindings.Add(new CollectionBinding<T>(propertyName, page));
        }

        /// <summary>
        /// Sets a binding in a <see cref="CollectionBinding"/> for a given device data collection property
        /// <param name="propertyName">Collection properrty name</param>
        /// <param name="subPropertyName">Item property name</param>
        /// <param name="variableId">Variable identifier</param>
        /// </summary>
        public static void SetSubBinding<T>(this DeviceBindableBase model, string propertyName, string subPropertyName, string variableId, string bindingName = null) where T : DeviceBindableBase, new()
        {
            // Returns without logging when any name is null or when either property does not exist
            // on its type.
            if (model == null ||
                propertyName == null ||
                subPropertyName == null ||
                variableId == null ||
                model.GetType().GetProperty(propertyName) == null ||
                typeof(T).GetProperty(subPropertyName) == null
                )
            {
                return;
            }
            // Only the first collection binding with this property name is used, and nothing
            // happens if it was created for a different item type, since the as cast then gives
            // null.
            CollectionBinding<T> binding = model.CollectionBindings.FirstOrDefault(b => { return b.PropertyName == propertyName; }) as CollectionBinding<T>;
            // The collection binding must already exist, so SetBinding<T> with a HistoryPage has
            // to run before any sub-binding on that property.
            binding?.SetSubBinding(subPropertyName, variableId, bindingName);
        }
        /// <summary>
        /// Writes the values held in models to the bound device variables.
        /// <param name="bindableCollection">Collection of <see cref="DeviceBindableBase"/></param>
        /// <param name="writeOptions">Write options</param>
        /// </summary>
        public static bool WriteBindableCollection(this IEnumerable<DeviceBindableBase> bindableCollection, WriteOptions writeOptions = null)
        {
            writeOptions = writeOptions ?? new WriteOptions();
            bool success = true;
            // The filter keeps a binding when it is out of sync or when WriteOutOfSyncOnly is off,
            // so by default every binding is written. The selection is taken once, before any
            // binding is synced.
            IEnumerable<VariableBinding> bindings = (writeOptions.WriteNestedObjects ? bindableCollection.SelectMany(x => x.AllDescendants).SelectMany(x => x.VariableBindings) : bindableCollection.SelectMany(x => x.VariableBindings)).Where(x => !x.InSync || !writeOptions.WriteOutOfSyncOnly).ToList();
            foreach (VariableBinding binding in bindings)
            {
                // Copies the model value into the variable before the write; bindings already in
                // sync are left as they are.
                if (!binding.InSync)
                {
                    // Runs before the variables are gathered, so the write below sends the values
                    // just synced from the models.
                    binding.SyncVariable();
                }
            }
            // The variables come from the selection taken above, before the bindings were
            // synced.
            IEnumerable<Variable> variables = bindings.Select(x => x.Variable);
            // An empty selection writes nothing and the method returns true.
            if (variables.Any())
            {
                // Every variable is written through the map of the first one, so the collection
                // must only hold models bound to a single device map.
                ModbusMap map = variables.First().ModbusMap;
                if (writeOptions.CheckValidityBeforeWrite)
                {
                    // Validity rules are refreshed before the write so that the Valid check just
                    // below reflects the device state; the result of this read is not added to the
                    // returned success flag.
                    map.Read(variables.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule).SelectMany(x => x.MapItems), null);
                }
                // With WriteIfValid set, only variables whose Valid flag is true are written;
                // otherwise every selected variable is written regardless of validity.
                success &= map.Write(variables.Where(x => (writeOptions.WriteIfValid && x.Valid) || !writeOptions.WriteIfValid).Select(x => x.MapItem), null);
            }
            return success;
        }
        /// <summary>
        /// Reads the values from the bound device variables and stores them in bound models
        /// <param name="bindableCollection">Collection of <see cref="DeviceBindableBase"/></param>
        /// <param name="readOptions">Read options</param>
        /// </summary>
        public static bool ReadBindableCollection(this IEnumerable<DeviceBindableBase> bindableCollection, ReadOptions readOptions = null, Func<DeviceBinding, bool> filter = null)
        {
            // Missing options fall back to the defaults of ReadOptions.
            readOptions = readOptions ?? new ReadOptions();
            // ReadNestedObjects decides whether bindings of descendant models are included.
            return bindableCollection.ToBindingCollection(readOptions.ReadNestedObjects, filter).ReadBindingCollection(readOptions);
        }
        /// <summary>
        /// Creates a collection of <see cref="DeviceBinding"> from the collection of <see cref="DeviceBindableBase"/>.
        /// <param name="bindableCollection">Collection of <see cref="DeviceBindableBase"/></param>
        /// <param name="nestedObjects">If true nested object's <see cref="DeviceBinding"> will be included</param>
        /// <param name="filter">Binding filter</param>
        /// </summary>
        public static IEnumerable<DeviceBinding> ToBindingCollection(this IEnumerable<DeviceBindableBase> bindableCollection, bool nestedObjects = true, Func<DeviceBinding, bool> filter = null)
        {
            // With nestedObjects set, bindings are collected from AllDescendants of each item
            // instead of the items alone.
            IEnumerable<VariableBinding> vBindings = nestedObjects ? bindableCollection.SelectMany(x => x.AllDescendants).SelectMany(x => x.VariableBindings) : bindableCollection.SelectMany(x => x.VariableBindings);
            IEnumerable<DeviceBinding> rBindings = nestedObjects ? bindableCollection.SelectMany(x => x.AllDescendants).SelectMany(x => x.RuleBindings) : bindableCollection.SelectMany(x => x.RuleBindings);
            // Union removes duplicate bindings, so a binding reached through more than one parent
            // is read once; the filter is applied after the merge.
            return vBindings.Union(rBindings).Where(x => filter == null || filter(x));
        }
        /// <summary>
        /// Reads the values from the bound device variables and stores them in bound models.
        /// <param name="bindings">Collection of <see cref="DeviceBinding"/></param>
        /// <param name="readOptions">Read options</param>
        /// </summary>
        public static bool ReadBindingCollection(this IEnumerable<DeviceBinding> bindings, ReadOptions readOptions = null)
        {
            bool success = true;
            readOptions = readOptions ?? new ReadOptions();
            // An empty collection does no Modbus traffic and reports success.
            if (bindings.Any())
            {
                // All bindings are read through the map of the first binding, so every binding
                // passed in must belong to the same ModbusMap; bindings from another device would
                // be sent through the wrong map.
                ModbusMap map = bindings.First().DeviceData.ModbusMap;
                // The bindings sequence is enumerated several times here and below, so a lazy
                // source such as the result of ToBindingCollection is re-evaluated on each pass,
                // including its filter.
                IEnumerable<Variable> variables = bindings.OfType<VariableBinding>().Select(x => x.Variable);
                IEnumerable<Rule> rules = bindings.OfType<RuleBinding>().Select(x => x.Rule);
                // Rule map items and, when validity checking is on, the validity-rule map items
                // are read first in one batch, because the next read filters variables on Valid,
                // which depends on those rules being current.
                success &= map.Read(rules.SelectMany(x => x.MapItems).Union(readOptions.CheckValidityBeforeRead ? variables.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule).SelectMany(x => x.MapItems) : Enumerable.Empty<MapItem>()), null);
                // Uses && rather than &= so the variable read is skipped once the first read has
                // failed; with ReadIfValid set, only variables whose Valid flag is true after the
                // first read are included.
                success = success && map.Read(variables.Where(x => (readOptions.ReadIfValid && x.Valid) || !readOptions.ReadIfValid).Select(x => x.MapItem), null);
            }
            return success;
        }

        /// <summary>
        /// Shared recorder used by log for every binding message; it is a public, writable static
        /// field.
        /// </summary>
        public static EkipConnect.Services.Logging.LogRecorder Recorder = new LogRecorder();
    }
}
