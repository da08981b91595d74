/*
 * Holds identification and setup data for a device: serial numbers and software versions for the
 * controller and the HMI, product type, ratings, standard, switch position set, HMI type,
 * installation date and operation mode. Each property keeps a private field and writes it only
 * through the inherited SetProperty, with no checks in between. String properties start null and
 * int properties start at zero until something assigns them.
 */
using System;

namespace EkipConnect.Models.TruOne
{
    public class TruOneInformation : BaseInformation
    {
        private string _controllerSerialNumber;

        public string ControllerSerialNumber
        {
            get { return _controllerSerialNumber; }
            set { SetProperty(ref _controllerSerialNumber, value); }
        }

        /// <summary>
        /// For both the controller and the HMI, version and subversion are kept as two separate
        /// strings, and nothing here combines or parses them.
        /// </summary>
        private string _controllerSoftwareVersion;

        public string ControllerSoftwareVersion
        {
            get { return _controllerSoftwareVersion; }
            set { SetProperty(ref _controllerSoftwareVersion, value); }
        }

        private string _controllerSoftwareSubversion;

        public string ControllerSoftwareSubversion
        {
            get { return _controllerSoftwareSubversion; }
            set { SetProperty(ref _controllerSoftwareSubversion, value); }
        }

        private string _hmiSerialNumber;

        public string HmiSerialNumber
        {
            get { return _hmiSerialNumber; }
            set { SetProperty(ref _hmiSerialNumber, value); }
        }

        private string _hmiSoftwareVersion;

        public string HmiSoftwareVersion
        {
            get { return _hmiSoftwareVersion; }
            set { SetProperty(ref _hmiSoftwareVersion, value); }
        }

        private string _hmiSoftwareSubversion;

        public string HmiSoftwareSubversion
        {
            get { return _hmiSoftwareSubversion; }
            set { SetProperty(ref _hmiSoftwareSubversion, value); }
        }

        private string _truOneType;

        public string TruOneType
        {
            get { return _truOneType; }
            set { SetProperty(ref _truOneType, value); }
        }

        /// <summary>
        /// This is separate from ControllerSerialNumber and HmiSerialNumber, and each of the three
        /// is set on its own.
        /// </summary>
        private string _serialNumber;

        public string SerialNumber
        {
            get { return _serialNumber; }
            set { SetProperty(ref _serialNumber, value); }
        }

        /// <summary>
        /// The value is stored as given with no range check, so zero or negative values pass
        /// through; the same holds for PoleNumber.
        /// </summary>
        private int _nominalCurrent;

        public int NominalCurrent
        {
            get { return _nominalCurrent; }
            set { SetProperty(ref _nominalCurrent, value); }
        }

        private int _poleNumber;

        public int PoleNumber
        {
            get { return _poleNumber; }
            set { SetProperty(ref _poleNumber, value); }
        }

        private StandardType _standardReference;

        public StandardType StandardReference
        {
            get { return _standardReference; }
            set { SetProperty(ref _standardReference, value); }
        }

        private TruOneSwitchPositionSet _switchPositionSet;

        public TruOneSwitchPositionSet SwitchPositionSet
        {
            get { return _switchPositionSet; }
            set { SetProperty(ref _switchPositionSet, value); }
        }

        private string _hmiType;

        public string HmiType
        {
            get { return _hmiType; }
            set { SetProperty(ref _hmiType, value); }
        }

        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until assigned, so an unset date
        /// reads as that minimum rather than as null.
        /// </summary>
        private DateTime _installationDate;

        public DateTime InstallationDate
        {
            get { return _installationDate; }
            set { SetProperty(ref _installationDate, value); }
        }

        private TruOneOperationMode _operationMode;

        public TruOneOperationMode OperationMode
        {
            get { return _operationMode; }
            set { SetProperty(ref _operationMode, value); }
        }
    }
}
