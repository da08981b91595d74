
/*
 * Holds the settings shared by the Emax2 configuration family: date and time, tag and user texts,
 * five information-page rows, nominal values, neutral protection, protection-set choice and
 * operating flags, each stored in a field behind a SetProperty setter. SyncToComputer is the
 * exception: it has no field of its own and proxies a DateTimeVariable2 found among
 * VariableBindings. The constructor hooks DeviceBindings.ListChanged, and on each added binding
 * the handler looks for a DateTime binding backed by that variable type until one is found. From
 * then on the variable's SyncToComputer changes are re-raised as this object's own.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Models
{
    public abstract class Emax2Configuration : BaseConfiguration
    {
        /// <summary>
        /// Runs before any derived constructor body, so every subclass gets the watch;
        /// DeviceBindings must already be non-null at this point.
        /// </summary>
        protected Emax2Configuration() => subsrcibeToBindingListChanged();

        /// <summary>
        /// Defaults to DateTime.MinValue until set; InstallationDateTime below behaves the same
        /// way.
        /// </summary>
        private DateTime _dateTime;
        public DateTime DateTime
        {
            get => _dateTime;
            set => SetProperty(ref _dateTime, value);
        }

        /// <summary>
        /// Stays null until the ListChanged handler finds a match; once set it is never replaced.
        /// </summary>
        private DateTimeVariable2 _dateTimeVariable;
        /// <summary>
        /// Until the variable is found, reading gives false and writing is silently dropped, so a
        /// value set before the bindings are added is lost.
        /// </summary>
        public bool SyncToComputer
        {
            get => _dateTimeVariable == null ? false : _dateTimeVariable.SyncToComputer;
            set
            {
                if (_dateTimeVariable != null)
                {
                    _dateTimeVariable.SyncToComputer = value;
                }
            }
        }

        private string _tagName;
        public string TagName
        {
            get => _tagName;
            set => SetProperty(ref _tagName, value);
        }

        private string _userData;
        public string UserData
        {
            get => _userData;
            set => SetProperty(ref _userData, value);
        }

        private DateTime _installationDateTime;
        public DateTime InstallationDateTime
        {
            get => _installationDateTime;
            set => SetProperty(ref _installationDateTime, value);
        }

        private bool _informationPageEnable;
        public bool InformationPageEnable
        {
            get => _informationPageEnable;
            set => SetProperty(ref _informationPageEnable, value);
        }

        /// <summary>
        /// Five fixed row properties rather than a list; any string, including null, is stored as
        /// given.
        /// </summary>
        private string _informationPageRow1;
        public string InformationPageRow1
        {
            get => _informationPageRow1;
            set => SetProperty(ref _informationPageRow1, value);
        }

        private string _informationPageRow2;
        public string InformationPageRow2
        {
            get => _informationPageRow2;
            set => SetProperty(ref _informationPageRow2, value);
        }

        private string _informationPageRow3;
        public string InformationPageRow3
        {
            get => _informationPageRow3;
            set => SetProperty(ref _informationPageRow3, value);
        }

        private string _informationPageRow4;
        public string InformationPageRow4
        {
            get => _informationPageRow4;
            set => SetProperty(ref _informationPageRow4, value);
        }

        private string _informationPageRow5;
        public string InformationPageRow5
        {
            get => _informationPageRow5;
            set => SetProperty(ref _informationPageRow5, value);
        }

        /// <summary>
        /// Any double is stored, including zero, negative or NaN; no check is made here.
        /// </summary>
        private double _nominalVoltage;
        public double NominalVoltage
        {
            get => _nominalVoltage;
            set => SetProperty(ref _nominalVoltage, value);
        }

        private NominalFrequency _nominalFrequency;
        public NominalFrequency NominalFrequency
        {
            get => _nominalFrequency;
            set => SetProperty(ref _nominalFrequency, value);
        }

        private bool _neutralProtectionEnabled;
        public bool NeutralProtectionEnabled
        {
            get => _neutralProtectionEnabled;
            set => SetProperty(ref _neutralProtectionEnabled, value);
        }

        /// <summary>
        /// Plain int with no range check; 0 until set.
        /// </summary>
        private int _neutralProtectionValue;
        public int NeutralProtectionValue
        {
            get => _neutralProtectionValue;
            set => SetProperty(ref _neutralProtectionValue, value);
        }

        private ProtectionSettingsMode _protectionSettingsMode;
        public ProtectionSettingsMode ProtectionSettingsMode
        {
            get => _protectionSettingsMode;
            set => SetProperty(ref _protectionSettingsMode, value);
        }

        private ProtectionSettingsType _primaryProtectionSettings;
        public ProtectionSettingsType PrimaryProtectionSettings
        {
            get => _primaryProtectionSettings;
            set => SetProperty(ref _primaryProtectionSettings, value);
        }

        private bool _ledAlive;
        public bool LedAlive
        {
            get => _ledAlive;
            set => SetProperty(ref _ledAlive, value);
        }

        private DeviceOperatingMode _operatingMode;
        public DeviceOperatingMode OperatingMode
        {
            get => _operatingMode;
            set => SetProperty(ref _operatingMode, value);
        }

        private bool _testBusWriteEnable;
        public bool TestBusWriteEnable
        {
            get => _testBusWriteEnable;
            set => SetProperty(ref _testBusWriteEnable, value);
        }

        /// <summary>
        /// The handler runs on every ListChanged, but only ItemAdded events do work and only while
        /// no variable has been found, so later additions, removals or resets never rebind.
        /// </summary>
        private void subsrcibeToBindingListChanged()
        {
            DeviceBindings.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && _dateTimeVariable == null)
                {
                    // Checks VariableBindings, not the DeviceBindings list that raised the event;
                    // the Any test keeps First from throwing InvalidOperationException when
                    // nothing matches.
                    if (VariableBindings.Any(x => x.PropertyName == "DateTime" && x.Variable is DateTimeVariable2))
                    {
                        // First matches on name and type, so with several DateTime bindings it takes
                        // the first one that is a DateTimeVariable2.
                        _dateTimeVariable = VariableBindings.First(x => x.PropertyName == "DateTime" && x.Variable is DateTimeVariable2).Variable as DateTimeVariable2;
                        // Subscribed once, since _dateTimeVariable is set only once; only the
                        // SyncToComputer change is forwarded, re-raised under the same name on
                        // this object.
                        _dateTimeVariable.PropertyChanged += (sender, args) =>
                        {
                            if (args.PropertyName == "SyncToComputer")
                            {
                                OnPropertyChanged("SyncToComputer");
                            }
                        };
                    }
                }
            };
        }
    }
}
