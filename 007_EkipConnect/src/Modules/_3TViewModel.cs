/*
 * Presents a module's four inputs as flat, bindable properties: the current sensor at input index
 * 0 and temperature sensors at indices 1 to 3, each with its name, enabled flag, three thresholds
 * (A, B, C) and computed alarm status, plus a sensor type for the temperature sensors. Every
 * getter and setter reads or writes the input objects directly, so the view model keeps no copies
 * of sensor settings. The constructor stores the module and then wires handlers that relay changes
 * from the inputs, their two threshold lists, the parent device's information and the module
 * itself as this object's PropertyChanged notifications. Sensor type is reported as available only
 * when both the module software and the parent device's mainboard software are at version 3.0 or
 * later, and ConfigurePoll adds polling of the protection set in use.
 */
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using System;
using System.ComponentModel;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Names _3TMetadataProvider as the metadata type for this class, so attributes for the
    /// properties below are declared there rather than on the properties themselves.
    /// </summary>
    [MetadataType(typeof(_3TMetadataProvider))]
    public class _3TViewModel : ModuleViewModelBase
    {
        /// <summary>
        /// Protected so derived view models share the same module instance that all the sensor
        /// properties read from.
        /// </summary>
        protected _3TModule _module;

        public _3TViewModel(_3TModule module) : base(module)
        {
            // Must be assigned before subscribing, because subscribeToModelChanges walks
            // _module.Inputs and reads emax2, which both go through this field.
            _module = module;
            // The module's ParentDevice needs to be an Emax2 with Information set at this point,
            // since the subscription step reads emax2.Information without a null check.
            subscribeToModelChanges();
        }

        public _3TModule Module => _module;

        /// <summary>
        /// Null when the module is null or its parent device is not an Emax2, because of the as
        /// cast; getSensorTypeAvailability relies on that null.
        /// </summary>
        protected Emax2 emax2 => _module?.ParentDevice as Emax2;

        /// <summary>
        /// The input order is fixed by position: index 0 is the current sensor and indices 1 to 3
        /// are temperature sensors. If an input has another type, the as cast yields null and
        /// reading any member through it throws.
        /// </summary>
        private _3TCurrentSensor iSensor => _module.Inputs[0] as _3TCurrentSensor;

        private _3TTemperatureSensor t1Sensor => _module.Inputs[1] as _3TTemperatureSensor;

        private _3TTemperatureSensor t2Sensor => _module.Inputs[2] as _3TTemperatureSensor;

        private _3TTemperatureSensor t3Sensor => _module.Inputs[3] as _3TTemperatureSensor;

        /// <summary>
        /// Computed on every read rather than stored; bindings learn of changes only through the
        /// notification raised when the module's SoftwareVersion changes.
        /// </summary>
        public bool IsSensorTypeAvailable => getSensorTypeAvailability();

        public string ISensorName => iSensor.Name;
        public string T1SensorName => t1Sensor.Name;
        public string T2SensorName => t2Sensor.Name;
        public string T3SensorName => t3Sensor.Name;

        /// <summary>
        /// Threshold indices 0, 1 and 2 map to A, B and C for every sensor. These statuses are
        /// computed on each read from the input's enabled flags and alarm flags.
        /// </summary>
        public _3TThresholdStatus ISensorThresholdAStatus => thresholdStatus(iSensor, 0);
        public _3TThresholdStatus ISensorThresholdBStatus => thresholdStatus(iSensor, 1);
        public _3TThresholdStatus ISensorThresholdCStatus => thresholdStatus(iSensor, 2);
        public _3TThresholdStatus T1SensorThresholdAStatus => thresholdStatus(t1Sensor, 0);
        public _3TThresholdStatus T1SensorThresholdBStatus => thresholdStatus(t1Sensor, 1);
        public _3TThresholdStatus T1SensorThresholdCStatus => thresholdStatus(t1Sensor, 2);
        public _3TThresholdStatus T2SensorThresholdAStatus => thresholdStatus(t2Sensor, 0);
        public _3TThresholdStatus T2SensorThresholdBStatus => thresholdStatus(t2Sensor, 1);
        public _3TThresholdStatus T2SensorThresholdCStatus => thresholdStatus(t2Sensor, 2);
        public _3TThresholdStatus T3SensorThresholdAStatus => thresholdStatus(t3Sensor, 0);
        public _3TThresholdStatus T3SensorThresholdBStatus => thresholdStatus(t3Sensor, 1);
        public _3TThresholdStatus T3SensorThresholdCStatus => thresholdStatus(t3Sensor, 2);

        /// <summary>
        /// The setter writes straight to the sensor and raises nothing itself; any change
        /// notification has to come from the input's own PropertyChanged, relayed in
        /// subscribeToModelChanges.
        /// </summary>
        public bool ISensorEnabled
        {
            get { return iSensor.Enabled; }
            set { iSensor.Enabled = value; }
        }

        /// <summary>
        /// ActiveThresholds is read again on every access, so these properties always act on
        /// whichever list that property returns at the time, not on a list captured earlier.
        /// </summary>
        public bool ISensorThresholdAEnabled
        {
            get { return iSensor.ActiveThresholds[0].Enabled; }
            set { iSensor.ActiveThresholds[0].Enabled = value; }
        }

        public double ISensorThresholdAValue
        {
            get { return iSensor.ActiveThresholds[0].Value; }
            set { iSensor.ActiveThresholds[0].Value = value; }
        }

        public double ISensorThresholdAHysteresis
        {
            get { return iSensor.ActiveThresholds[0].Hysteresis; }
            set { iSensor.ActiveThresholds[0].Hysteresis = value; }
        }
        public HysteresisDirection ISensorThresholdAHysteresisDirection
        {
            get { return iSensor.ActiveThresholds[0].HysteresisDirection; }
            set { iSensor.ActiveThresholds[0].HysteresisDirection = value; }
        }


        public bool ISensorThresholdBEnabled
        {
            get { return iSensor.ActiveThresholds[1].Enabled; }
            set { iSensor.ActiveThresholds[1].Enabled = value; }
        }

        public double ISensorThresholdBValue
        {
            get { return iSensor.ActiveThresholds[1].Value; }
            set { iSensor.ActiveThresholds[1].Value = value; }
        }

        public double ISensorThresholdBHysteresis
        {
            get { return iSensor.ActiveThresholds[1].Hysteresis; }
            set { iSensor.ActiveThresholds[1].Hysteresis = value; }
        }
        public HysteresisDirection ISensorThresholdBHysteresisDirection
        {
            get { return iSensor.ActiveThresholds[1].HysteresisDirection; }
            set { iSensor.ActiveThresholds[1].HysteresisDirection = value; }
        }


        public bool ISensorThresholdCEnabled
        {
            get { return iSensor.ActiveThresholds[2].Enabled; }
            set { iSensor.ActiveThresholds[2].Enabled = value; }
        }

        public double ISensorThresholdCValue
        {
            get { return iSensor.ActiveThresholds[2].Value; }
            set { iSensor.ActiveThresholds[2].Value = value; }
        }

        public double ISensorThresholdCHysteresis
        {
            get { return iSensor.ActiveThresholds[2].Hysteresis; }
            set { iSensor.ActiveThresholds[2].Hysteresis = value; }
        }
        public HysteresisDirection ISensorThresholdCHysteresisDirection
        {
            get { return iSensor.ActiveThresholds[2].HysteresisDirection; }
            set { iSensor.ActiveThresholds[2].HysteresisDirection = value; }
        }


        public bool T1SensorEnabled
        {
            get { return t1Sensor.Enabled; }
            set { t1Sensor.Enabled = value; }
        }

        /// <summary>
        /// Only the three temperature sensors carry a SensorType; IsSensorTypeAvailable tells the
        /// view whether the device versions support it.
        /// </summary>
        public SensorType T1SensorSensorType
        {
            get { return t1Sensor.SensorType; }
            set { t1Sensor.SensorType = value; }
        }

        public bool T1SensorThresholdAEnabled
        {
            get { return t1Sensor.ActiveThresholds[0].Enabled; }
            set { t1Sensor.ActiveThresholds[0].Enabled = value; }
        }

        public double T1SensorThresholdAValue
        {
            get { return t1Sensor.ActiveThresholds[0].Value; }
            set { t1Sensor.ActiveThresholds[0].Value = value; }
        }

        public double T1SensorThresholdAHysteresis
        {
            get { return t1Sensor.ActiveThresholds[0].Hysteresis; }
            set { t1Sensor.ActiveThresholds[0].Hysteresis = value; }
        }
        public HysteresisDirection T1SensorThresholdAHysteresisDirection
        {
            get { return t1Sensor.ActiveThresholds[0].HysteresisDirection; }
            set { t1Sensor.ActiveThresholds[0].HysteresisDirection = value; }
        }


        public bool T1SensorThresholdBEnabled
        {
            get { return t1Sensor.ActiveThresholds[1].Enabled; }
            set { t1Sensor.ActiveThresholds[1].Enabled = value; }
        }

        public double T1SensorThresholdBValue
        {
            get { return t1Sensor.ActiveThresholds[1].Value; }
            set { t1Sensor.ActiveThresholds[1].Value = value; }
        }

        public double T1SensorThresholdBHysteresis
        {
            get { return t1Sensor.ActiveThresholds[1].Hysteresis; }
            set { t1Sensor.ActiveThresholds[1].Hysteresis = value; }
        }
        public HysteresisDirection T1SensorThresholdBHysteresisDirection
        {
            get { return t1Sensor.ActiveThresholds[1].HysteresisDirection; }
            set { t1Sensor.ActiveThresholds[1].HysteresisDirection = value; }
        }


        public bool T1SensorThresholdCEnabled
        {
            get { return t1Sensor.ActiveThresholds[2].Enabled; }
            set { t1Sensor.ActiveThresholds[2].Enabled = value; }
        }

        public double T1SensorThresholdCValue
        {
            get { return t1Sensor.ActiveThresholds[2].Value; }
            set { t1Sensor.ActiveThresholds[2].Value = value; }
        }

        public double T1SensorThresholdCHysteresis
        {
            get { return t1Sensor.ActiveThresholds[2].Hysteresis; }
            set { t1Sensor.ActiveThresholds[2].Hysteresis = value; }
        }
        public HysteresisDirection T1SensorThresholdCHysteresisDirection
        {
            get { return t1Sensor.ActiveThresholds[2].HysteresisDirection; }
            set { t1Sensor.ActiveThresholds[2].HysteresisDirection = value; }
        }


        public bool T2SensorEnabled
        {
            get { return t2Sensor.Enabled; }
            set { t2Sensor.Enabled = value; }
        }

        public SensorType T2SensorSensorType
        {
            get { return t2Sensor.SensorType; }
            set { t2Sensor.SensorType = value; }
        }

        public bool T2SensorThresholdAEnabled
        {
            get { return t2Sensor.ActiveThresholds[0].Enabled; }
            set { t2Sensor.ActiveThresholds[0].Enabled = value; }
        }

        public double T2SensorThresholdAValue
        {
            get { return t2Sensor.ActiveThresholds[0].Value; }
            set { t2Sensor.ActiveThresholds[0].Value = value; }
        }

        public double T2SensorThresholdAHysteresis
        {
            get { return t2Sensor.ActiveThresholds[0].Hysteresis; }
            set { t2Sensor.ActiveThresholds[0].Hysteresis = value; }
        }
        public HysteresisDirection T2SensorThresholdAHysteresisDirection
        {
            get { return t2Sensor.ActiveThresholds[0].HysteresisDirection; }
            set { t2Sensor.ActiveThresholds[0].HysteresisDirection = value; }
        }


        public bool T2SensorThresholdBEnabled
        {
            get { return t2Sensor.ActiveThresholds[1].Enabled; }
            set { t2Sensor.ActiveThresholds[1].Enabled = value; }
        }

        public double T2SensorThresholdBValue
        {
            get { return t2Sensor.ActiveThresholds[1].Value; }
            set { t2Sensor.ActiveThresholds[1].Value = value; }
        }

        public double T2SensorThresholdBHysteresis
        {
            get { return t2Sensor.ActiveThresholds[1].Hysteresis; }
            set { t2Sensor.ActiveThresholds[1].Hysteresis = value; }
        }
        public HysteresisDirection T2SensorThresholdBHysteresisDirection
        {
            get { return t2Sensor.ActiveThresholds[1].HysteresisDirection; }
            set { t2Sensor.ActiveThresholds[1].HysteresisDirection = value; }
        }


        public bool T2SensorThresholdCEnabled
        {
            get { return t2Sensor.ActiveThresholds[2].Enabled; }
            set { t2Sensor.ActiveThresholds[2].Enabled = value; }
        }

        public double T2SensorThresholdCValue
        {
            get { return t2Sensor.ActiveThresholds[2].Value; }
            set { t2Sensor.ActiveThresholds[2].Value = value; }
        }

        public double T2SensorThresholdCHysteresis
        {
            get { return t2Sensor.ActiveThresholds[2].Hysteresis; }
            set { t2Sensor.ActiveThresholds[2].Hysteresis = value; }
        }
        public HysteresisDirection T2SensorThresholdCHysteresisDirection
        {
            get { return t2Sensor.ActiveThresholds[2].HysteresisDirection; }
            set { t2Sensor.ActiveThresholds[2].HysteresisDirection = value; }
        }


        public bool T3SensorEnabled
        {
            get { return t3Sensor.Enabled; }
            set { t3Sensor.Enabled = value; }
        }

        public SensorType T3SensorSensorType
        {
            get { return t3Sensor.SensorType; }
            set { t3Sensor.SensorType = value; }
        }

        public bool T3SensorThresholdAEnabled
        {
            get { return t3Sensor.ActiveThresholds[0].Enabled; }
            set { t3Sensor.ActiveThresholds[0].Enabled = value; }
        }

        public double T3SensorThresholdAValue
        {
            get { return t3Sensor.ActiveThresholds[0].Value; }
            set { t3Sensor.ActiveThresholds[0].Value = value; }
        }

        public double T3SensorThresholdAHysteresis
        {
            get { return t3Sensor.ActiveThresholds[0].Hysteresis; }
            set { t3Sensor.ActiveThresholds[0].Hysteresis = value; }
        }
        public HysteresisDirection T3SensorThresholdAHysteresisDirection
        {
            get { return t3Sensor.ActiveThresholds[0].HysteresisDirection; }
            set { t3Sensor.ActiveThresholds[0].HysteresisDirection = value; }
        }


        public bool T3SensorThresholdBEnabled
        {
            get { return t3Sensor.ActiveThresholds[1].Enabled; }
            set { t3Sensor.ActiveThresholds[1].Enabled = value; }
        }

        public double T3SensorThresholdBValue
        {
            get { return t3Sensor.ActiveThresholds[1].Value; }
            set { t3Sensor.ActiveThresholds[1].Value = value; }
        }

        public double T3SensorThresholdBHysteresis
        {
            get { return t3Sensor.ActiveThresholds[1].Hysteresis; }
            set { t3Sensor.ActiveThresholds[1].Hysteresis = value; }
        }
        public HysteresisDirection T3SensorThresholdBHysteresisDirection
        {
            get { return t3Sensor.ActiveThresholds[1].HysteresisDirection; }
            set { t3Sensor.ActiveThresholds[1].HysteresisDirection = value; }
        }


        public bool T3SensorThresholdCEnabled
        {
            get { return t3Sensor.ActiveThresholds[2].Enabled; }
            set { t3Sensor.ActiveThresholds[2].Enabled = value; }
        }

        public double T3SensorThresholdCValue
        {
            get { return t3Sensor.ActiveThresholds[2].Value; }
            set { t3Sensor.ActiveThresholds[2].Value = value; }
        }

        public double T3SensorThresholdCHysteresis
        {
            get { return t3Sensor.ActiveThresholds[2].Hysteresis; }
            set { t3Sensor.ActiveThresholds[2].Hysteresis = value; }
        }
        public HysteresisDirection T3SensorThresholdCHysteresisDirection
        {
            get { return t3Sensor.ActiveThresholds[2].HysteresisDirection; }
            set { t3Sensor.ActiveThresholds[2].HysteresisDirection = value; }
        }

        /// <summary>
        /// Every handler attached here stays attached for the lifetime of the inputs and the
        /// device, and nothing in this class removes them.
        /// </summary>
        private void subscribeToModelChanges()
        {
            foreach (_3TInput input in _module.Inputs)
            {
                // Relays the input's event using the input's own property name unchanged, raised
                // by this view model instead of by the input.
                input.PropertyChanged += (s, e) => risePropertyChanged(s, e);
                // Both threshold lists are watched, whichever one ActiveThresholds returns. Only
                // ItemChanged is relayed, so adding, removing or resetting items raises nothing,
                // and the name forwarded is that of the changed item property.
                input.SetAThresholds.ListChanged += (s, e) => 
                {
                    if (e.ListChangedType == ListChangedType.ItemChanged)
                        risePropertyChanged(this, new PropertyChangedEventArgs(e.PropertyDescriptor.Name));
                };
                input.SetBThresholds.ListChanged += (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemChanged)
                        risePropertyChanged(this, new PropertyChangedEventArgs(e.PropertyDescriptor.Name));
                };
            }
            // Of all the device information changes, only ProtectionSetInUse is relayed, and it
            // keeps the same property name on this view model.
            emax2.Information.PropertyChanged += (s, e) =>
            { 
                if(e.PropertyName == "ProtectionSetInUse")
                    risePropertyChanged(this, new PropertyChangedEventArgs("ProtectionSetInUse")); 
            };
            // A change of the module's software version can switch sensor type support on or off,
            // so the computed IsSensorTypeAvailable is notified under its own name.
            _module.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_module.SoftwareVersion))
                    OnPropertyChanged(nameof(IsSensorTypeAvailable));
            };
        }

        /// <summary>
        /// Disabled takes precedence: if the input or the chosen threshold is disabled, the alarm
        /// flag is not consulted. Otherwise the alarm flag at the same index decides between OK and
        /// Alarm. For example, index 1 with both flags enabled and AlarmThreshold2 true gives
        /// Alarm. Indices outside 0 to 2 do not fit the three-element array.
        /// </summary>
        private _3TThresholdStatus thresholdStatus(_3TInput input, int thresholdIndex)
        {
            // AlarmThreshold1 to AlarmThreshold3 are placed in an array so the zero-based
            // threshold index selects the matching flag: 0 selects AlarmThreshold1 and 2 selects
            // AlarmThreshold3.
            bool[] alarmsThreshold = new bool[] { input.AlarmThreshold1, input.AlarmThreshold2, input.AlarmThreshold3 };
            if (!input.Enabled || !input.ActiveThresholds[thresholdIndex].Enabled)
                return _3TThresholdStatus.Disabled;
            if (!alarmsThreshold[thresholdIndex])
                return _3TThresholdStatus.OK;
            return _3TThresholdStatus.Alarm;
        }

        /// <summary>
        /// The sender is ignored; only the property name is passed on, so every relayed event
        /// appears to come from this view model.
        /// </summary>
        private void risePropertyChanged(object s, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Returns false, without throwing, when there is no Emax2 parent or the module version
        /// text cannot be parsed; it reaches true only when both version checks pass.
        /// </summary>
        private bool getSensorTypeAvailability()
        {
            if (emax2 == null)
                return false;

            Version carrierSoftwareVersion;
            Version mainboardSoftwareVersion;

            // A null, empty or malformed module version, such as one not yet read, reports the
            // sensor type as unavailable.
            if (!Version.TryParse(_module.SoftwareVersion, out carrierSoftwareVersion))
                return false;
            // The mainboard version is built by joining the version and the subversion with a dot,
            // so 3 and 1 become 3.1. Unlike the module version above, it is parsed with the
            // Version constructor, which throws rather than returning false if the joined text is
            // not a valid version.
            mainboardSoftwareVersion = new Version(emax2.Information.MainboardSoftwareVersion + "." + emax2.Information.MainboardSoftwareSubversion);

            // Both versions must be at least 3.0. Module version 2.9 gives false whatever the
            // mainboard version is. Module version 3.0.1 with mainboard 3.0 gives true, because
            // 3.0.1 compares greater than 3.0.
            return carrierSoftwareVersion >= new Version(3, 0) && mainboardSoftwareVersion >= new Version(3, 0);
        }

        /// <summary>
        /// Keeps the polling set up by the base class and adds one more device property to it.
        /// </summary>
        public override void ConfigurePoll()
        {
            base.ConfigurePoll();
            // Polling ProtectionSetInUse feeds the handler on emax2.Information wired in
            // subscribeToModelChanges, which is what makes that property's notification reach this
            // view model. This reads emax2 without a null check, so it needs the same Emax2 parent
            // as the constructor.
            emax2.Information.PollProperty("ProtectionSetInUse", null);
        }
    }
}
