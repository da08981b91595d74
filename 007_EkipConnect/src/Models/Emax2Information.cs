/*
 * Holds the identity and state data common to the Emax2 family: trip unit and mainboard serials
 * and software versions, product execution, ratings, pole data, breaker identity, date validity,
 * standard, last maintenance, measuring module and the protection set in use. Every value is a
 * backing field behind a SetProperty setter, with no parsing or validation. Versions and serial
 * numbers stay strings, so comparing them is textual: under ordinal order "10" sorts before "9".
 */
using System;

namespace EkipConnect.Models
{
    public abstract class Emax2Information : BaseInformation
    {
        private string _tripUnitType;
        public string TripUnitType
        {
            get => _tripUnitType;
            set => SetProperty(ref _tripUnitType, value);
        }

        private string _tripUnitSerialNumber;
        public string TripUnitSerialNumber
        {
            get => _tripUnitSerialNumber;
            set => SetProperty(ref _tripUnitSerialNumber, value);
        }

        /// <summary>
        /// Version and subversion are kept as separate strings; nothing here combines them into one
        /// version number.
        /// </summary>
        private string _tripUnitSoftwareVersion;
        public string TripUnitSoftwareVersion
        {
            get => _tripUnitSoftwareVersion;
            set => SetProperty(ref _tripUnitSoftwareVersion, value);
        }

        private string _tripUnitSoftwareSubversion;
        public string TripUnitSoftwareSubversion
        {
            get => _tripUnitSoftwareSubversion;
            set => SetProperty(ref _tripUnitSoftwareSubversion, value);
        }

        private ProductExecutionType _productExecution;
        public ProductExecutionType ProductExecution
        {
            get => _productExecution;
            set => SetProperty(ref _productExecution, value);
        }

        private string _mainboardSerialNumber;
        public string MainboardSerialNumber
        {
            get => _mainboardSerialNumber;
            set => SetProperty(ref _mainboardSerialNumber, value);
        }

        private string _mainboardSoftwareVersion;
        public string MainboardSoftwareVersion
        {
            get => _mainboardSoftwareVersion;
            set => SetProperty(ref _mainboardSoftwareVersion, value);
        }

        private string _mainboardSoftwareSubversion;
        public string MainboardSoftwareSubversion
        {
            get => _mainboardSoftwareSubversion;
            set => SetProperty(ref _mainboardSoftwareSubversion, value);
        }

        /// <summary>
        /// Plain int with no unit conversion or range check; 0 until set.
        /// </summary>
        private int _nominalCurrent;
        public int NominalCurrent
        {
            get => _nominalCurrent;
            set => SetProperty(ref _nominalCurrent, value);
        }

        /// <summary>
        /// PoleNumber and PoleOrder are independent; setting one does not adjust the other.
        /// </summary>
        private int _poleNumber;
        public int PoleNumber
        {
            get => _poleNumber;
            set => SetProperty(ref _poleNumber, value);
        }

        private PoleOrderType _poleOrder;
        public PoleOrderType PoleOrder
        {
            get => _poleOrder;
            set => SetProperty(ref _poleOrder, value);
        }

        private string _breakerType;
        public string BreakerType
        {
            get => _breakerType;
            set => SetProperty(ref _breakerType, value);
        }

        private string _breakerSerialNumber;
        public string BreakerSerialNumber
        {
            get => _breakerSerialNumber;
            set => SetProperty(ref _breakerSerialNumber, value);
        }

        /// <summary>
        /// A flag on its own; it is not derived from LastMaintenanceDate or any DateTime here.
        /// </summary>
        private bool _dateTimeInvalid;
        public bool DateTimeInvalid
        {
            get => _dateTimeInvalid;
            set => SetProperty(ref _dateTimeInvalid, value);
        }

        private StandardType _standardReference;
        public StandardType StandardReference
        {
            get => _standardReference;
            set => SetProperty(ref _standardReference, value);
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, which callers may need to tell apart from
        /// a real date.
        /// </summary>
        private DateTime _lastMaintenanceDate;
        public DateTime LastMaintenanceDate
        {
            get => _lastMaintenanceDate;
            set => SetProperty(ref _lastMaintenanceDate, value);
        }

        private bool _measuringModuleActive;
        public bool MeasuringModuleActive
        {
            get => _measuringModuleActive;
            set => SetProperty(ref _measuringModuleActive, value);
        }

        private MeasuringModuleType _measuringModuleType;
        public MeasuringModuleType MeasuringModuleType
        {
            get => _measuringModuleType;
            set => SetProperty(ref _measuringModuleType, value);
        }

        private ProtectionSettingsType _protectionSetInUse;
        public ProtectionSettingsType ProtectionSetInUse
        {
            get => _protectionSetInUse;
            set => SetProperty(ref _protectionSetInUse, value);
        }
    }
}
