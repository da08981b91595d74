/*
 * Holds the identity and rating data of the connected device, filled by Read from a VariableGroup
 * whose variables are found by tag. Read first reads the whole group, then copies each tagged
 * variable into its property through SetProperty. A tag missing from the map, or text that does
 * not parse, leaves the previous value in place. Numeric values are parsed from the first word of
 * the variable's display text, so a unit after the number is ignored. The Has* properties and
 * NumericRangeVariable.NominalValue build on the values read here.
 */
using EkipConnect.Helpers;
using EkipConnect.Properties;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// Contiene informazioni riguardanti il dispositivo a cui gli EkipConnect si sta connettendo. I valori di questa
    /// classe possono cambiare solo se si cambia anche il dispositivo a cui l'applicazione si collega.
    /// </summary>
    public class DeviceInfo : DeviceData, IReadable
    {
        private float _In;

        private float _Un;

        private string _deviceSerialNumber;

        private string _breakerSerialNumber;

        private string _relaySerialNumber;

        private string _mainboardSerialNumber;

        private string _breakerType;

        private string _tagName;

        private string _userData;

        private bool _voltageModulePresent;

        private bool _voltageTransformerPresent;

        private short _secondaryVoltage;

        private ExternalToroidType _externalToroidType;

        private short _externalToroidCurrent;

        private System.Version _softwareVersion;

        private int _softwareSubversion;

        private string _tripUnitType;

        /// <summary>
        /// Starts at 50, which fn keeps when the map has no NOMINAL_FREQUENCY variable or its text
        /// does not parse.
        /// </summary>
        private float _fn = 50;

        public DeviceInfo()
        {
            VariableGroup = new VariableGroup { Parent = this };
        }

        public VariableGroup VariableGroup { get; private set; }

        public float In
        {
            get => _In;
            set => SetProperty(ref _In, value);
        }

        public float Un
        {
            get => _Un;
            set => SetProperty(ref _Un, value);
        }

        public float fn
        {
            get => _fn;
            set => SetProperty(ref _fn, value);
        }

        public string DeviceSerialNumber
        {
            get => _deviceSerialNumber;
            set => SetProperty(ref _deviceSerialNumber, value);
        }

        public string BreakerSerialNumber
        {
            get => _breakerSerialNumber;
            set => SetProperty(ref _breakerSerialNumber, value);
        }

        public string RelaySerialNumber
        {
            get => _relaySerialNumber;
            set => SetProperty(ref _relaySerialNumber, value);
        }

        public string MainboardSerialNumber
        {
            get => _mainboardSerialNumber;
            set => SetProperty(ref _mainboardSerialNumber, value);
        }

        public string BreakerType
        {
            get => _breakerType;
            set => SetProperty(ref _breakerType, value);
        }

        public string TagName
        {
            get => _tagName;
            set => SetProperty(ref _tagName, value);
        }

        public string UserData
        {
            get => _userData;
            set => SetProperty(ref _userData, value);
        }

        public bool VoltageModulePresent
        {
            get => _voltageModulePresent;
            set => SetProperty(ref _voltageModulePresent, value);
        }

        public bool VoltageTransformerPresent
        {
            get => _voltageTransformerPresent;
            set => SetProperty(ref _voltageTransformerPresent, value);
        }

        public short SecondaryVoltage
        {
            get => _secondaryVoltage;
            set => SetProperty(ref _secondaryVoltage, value);
        }

        public ExternalToroidType ExternalToroidType
        {
            get => _externalToroidType;
            set => SetProperty(ref _externalToroidType, value);
        }

        public short ExternalToroidCurrent
        {
            get => _externalToroidCurrent;
            set => SetProperty(ref _externalToroidCurrent, value);
        }

        public System.Version SoftwareVersion
        {
            get => _softwareVersion;
            set => SetProperty(ref _softwareVersion, value);
        }

        public int SoftwareSubversion
        {
            get => _softwareSubversion;
            set => SetProperty(ref _softwareSubversion, value);
        }

        public string TripUnitType
        {
            get => _tripUnitType;
            set => SetProperty(ref _tripUnitType, value);
        }

        /// <summary>
        /// Read never sets this flag; it changes only through direct assignment and does not go
        /// through SetProperty.
        /// </summary>
        public bool IsDc { get; set; }

        /// <summary>
        /// Tells whether the map defines the tag, not whether a value was parsed, so it can be true
        /// while In is still 0.
        /// </summary>
        public bool HasNominalCurrent
        {
            get
            {
                return VariableGroup.FindVariableByTag("NOMINAL_CURRENT") != null;
            }
        }
        
        public bool HasNominalVoltage
        {
            get
            {
                return VariableGroup.FindVariableByTag("NOMINAL_VOLTAGE") != null;
            }
        }
        
        public bool HasNominalFrequency
        {
            get
            {
                return VariableGroup.FindVariableByTag("NOMINAL_FREQUENCY") != null;
            }
        }

        public bool Read()
        {
            // The copying below runs even when this read fails, taking whatever display text the
            // variables hold at that point.
            var success = VariableGroup.Read();

            var temp = VariableGroup.FindVariableByTag("NOMINAL_CURRENT");
            // FirstWord drops a trailing unit, so a display of "630 A" gives In = 630;
            // float.TryParse follows the current culture's decimal separator.
            if (temp != null && float.TryParse(StringHelper.FirstWord(temp.Display), out var @in))
            {
                In = @in;
            }

            temp = VariableGroup.FindVariableByTag("NOMINAL_VOLTAGE");
            if (temp != null && float.TryParse(StringHelper.FirstWord(temp.Display), out var un))
            {
                Un = un;
            }

            temp = VariableGroup.FindVariableByTag("NOMINAL_FREQUENCY");
            if (temp != null && float.TryParse(StringHelper.FirstWord(temp.Display), out var UN))
            {
                fn = UN;
            }

            temp = VariableGroup.FindVariableByTag("DEVICE_SERIAL_NUMBER");
            if (temp != null)
            {
                // Serial numbers and other text fields are copied verbatim from Display, including
                // any unit text it carries.
                DeviceSerialNumber = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("CB_SERIAL_NUMBER");
            if (temp != null)
            {
                BreakerSerialNumber = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("RELAY_SERIAL_NUMBER");
            if (temp != null)
            {
                RelaySerialNumber = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("MAINBOARD_SERIAL_NUMBER");
            if (temp != null)
            {
                MainboardSerialNumber = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("CB_TYPE");
            if (temp != null)
            {
                BreakerType = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("TAG_NAME");
            if (temp != null)
            {
                TagName = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("USER_DATA");
            if (temp != null)
            {
                UserData = temp.Display;
            }

            temp = VariableGroup.FindVariableByTag("MEASURING_MODULE_PRESENT");
            if (temp != null)
            {
                // Compares the raw register value rather than the display text; only exactly 1
                // gives true, so 0 or 2 both give false.
                VoltageModulePresent = temp.MapItem.Value == 1;
            }

            temp = VariableGroup.FindVariableByTag("VT_PRESENT");
            if (temp != null)
            {
                VoltageTransformerPresent = temp.MapItem.Value == 1;
            }

            temp = VariableGroup.FindVariableByTag("SECONDARY_VOLTAGE");
            // short.TryParse rejects anything above 32767 or any decimal, keeping the previous
            // SecondaryVoltage.
            if (temp != null && short.TryParse(StringHelper.FirstWord(temp.Display), out var secondaryVoltage))
            {
                SecondaryVoltage = secondaryVoltage;
            }

            temp = VariableGroup.FindVariableByTag("EXTERNAL_TOROID_TYPE");
            if (temp != null)
            {
                // The raw value is cast straight to the enum with no range check, so a number with
                // no named member is stored as it is.
                ExternalToroidType = (ExternalToroidType)temp.MapItem.Value;
            }

            temp = VariableGroup.FindVariableByTag("EXTERNAL_TOROID_CURRENT");
            if (temp != null && short.TryParse(StringHelper.FirstWord(temp.Display), out var externalToroidCurrent))
            {
                ExternalToroidCurrent = externalToroidCurrent;
            }

            temp = VariableGroup.FindVariableByTag("SW_VERSION");
            // Parses the whole display text without FirstWord; Version.TryParse needs at least two
            // components, so "2.1.0" succeeds while "2" fails.
            if (temp != null && System.Version.TryParse(temp.Display, out var softwareVersion))
            {
                SoftwareVersion = softwareVersion;
            }

            temp = VariableGroup.FindVariableByTag("SW_SUBVERSION");
            // The subversion is also parsed from the full text, so any trailing unit or word makes
            // the parse fail.
            if (temp != null && int.TryParse(temp.Display, out var subversion))
            {
                SoftwareSubversion = subversion;
            }

            temp = VariableGroup.FindVariableByTag("TRIP_UNIT_TYPE");
            if (temp != null)
            {
                TripUnitType = temp.Display;
            }

            // Only the group read result is returned; failed parses of single tags do not affect
            // it.
            return success;
        }
    }
}
