using System;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Settings of an M4M meter: tag and clock, wiring and transformer ratios, Modbus RTU and TCP
    /// communication, and the reset commands. Every setter goes through SetProperty; the reset
    /// methods run the device action bound to their name.
    /// </summary>
    public class Configuration : BaseConfiguration
    {
        #region Configuration fields

        private string _tagName;
        private DateTime _dateTime;
        private bool _syncToComputer;
        private NetworkConnectionType _networkConnection;
        private int _currentTransformerRatioNumerator;
        private CurrentTransformerDenominatorType _currentTransformerRatioDenominator;
        private int _neutralTransformerRatioNumerator;
        private CurrentTransformerDenominatorType _neutralTransformerRatioDenominator;
        private int _voltageTransformerRatioNumerator;
        private int _voltageTransformerRatioDenominator;
        private int _address;
        private BaudrateType _baudrate;
        private ParityType _parity;
        private bool _dhcpEnabled;
        private string _ipAddress;
        private string _subnetMask;
        private string _gateway;
        private int _port;

        #endregion Configuration fields

        #region Configuration properties

        public string TagName
        {
            get { return _tagName; }
            set { SetProperty(ref _tagName, value); }
        }

        /// <summary>
        /// Date and time of the meter clock.
        /// </summary>
        public DateTime DateTime
        {
            get { return _dateTime; }
            set { SetProperty(ref _dateTime, value); }
        }

        /// <summary>
        /// When set, the view keeps DateTime on the computer clock instead of the meter's.
        /// </summary>
        public bool SyncToComputer
        {
            get { return _syncToComputer; }
            set { SetProperty(ref _syncToComputer, value); }
        }

        /// <summary>
        /// How the meter is wired. Bound to the MID register and to the plain one; the MID binding carries the name NetworkConnectionMID.
        /// </summary>
        public NetworkConnectionType NetworkConnection
        {
            get { return _networkConnection; }
            set { SetProperty(ref _networkConnection, value); }
        }

        /// <summary>
        /// Primary current of the phase transformers, in A.
        /// </summary>
        public int CurrentTransformerRatioNumerator
        {
            get { return _currentTransformerRatioNumerator; }
            set { SetProperty(ref _currentTransformerRatioNumerator, value); }
        }

        /// <summary>
        /// Secondary current of the phase transformers.
        /// </summary>
        public CurrentTransformerDenominatorType CurrentTransformerRatioDenominator
        {
            get { return _currentTransformerRatioDenominator; }
            set { SetProperty(ref _currentTransformerRatioDenominator, value); }
        }

        /// <summary>
        /// Primary current of the neutral transformer, in A.
        /// </summary>
        public int NeutralTransformerRatioNumerator
        {
            get { return _neutralTransformerRatioNumerator; }
            set { SetProperty(ref _neutralTransformerRatioNumerator, value); }
        }

        /// <summary>
        /// Secondary current of the neutral transformer.
        /// </summary>
        public CurrentTransformerDenominatorType NeutralTransformerRatioDenominator
        {
            get { return _neutralTransformerRatioDenominator; }
            set { SetProperty(ref _neutralTransformerRatioDenominator, value); }
        }

        /// <summary>
        /// Primary voltage of the voltage transformers, in V.
        /// </summary>
        public int VoltageTransformerRatioNumerator
        {
            get { return _voltageTransformerRatioNumerator; }
            set { SetProperty(ref _voltageTransformerRatioNumerator, value); }
        }

        /// <summary>
        /// Secondary voltage of the voltage transformers, in V.
        /// </summary>
        public int VoltageTransformerRatioDenominator
        {
            get { return _voltageTransformerRatioDenominator; }
            set { SetProperty(ref _voltageTransformerRatioDenominator, value); }
        }

        /// <summary>
        /// Modbus RTU slave address.
        /// </summary>
        public int Address
        {
            get { return _address; }
            set { SetProperty(ref _address, value); }
        }

        public BaudrateType Baudrate
        {
            get { return _baudrate; }
            set { SetProperty(ref _baudrate, value); }
        }

        public ParityType Parity
        {
            get { return _parity; }
            set { SetProperty(ref _parity, value); }
        }

        /// <summary>
        /// Modbus TCP: the address comes from a DHCP server.
        /// </summary>
        public bool DhcpEnabled
        {
            get { return _dhcpEnabled; }
            set { SetProperty(ref _dhcpEnabled, value); }
        }

        public string IpAddress
        {
            get { return _ipAddress; }
            set { SetProperty(ref _ipAddress, value); }
        }

        public string SubnetMask
        {
            get { return _subnetMask; }
            set { SetProperty(ref _subnetMask, value); }
        }

        public string Gateway
        {
            get { return _gateway; }
            set { SetProperty(ref _gateway, value); }
        }

        /// <summary>
        /// Modbus TCP port.
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { SetProperty(ref _port, value); }
        }

        /// <summary>
        /// The MID registers hold the same settings as the plain ones on meters sealed for the
        /// Measuring Instruments Directive; their bindings on the plain properties carry these
        /// names.
        /// </summary>
        public NetworkConnectionType NetworkConnectionMID => NetworkConnection;

        public int CurrentTransformerRatioNumeratorMID => CurrentTransformerRatioNumerator;

        public CurrentTransformerDenominatorType CurrentTransformerRatioDenominatorMID => CurrentTransformerRatioDenominator;

        public int VoltageTransformerRatioNumeratorMID => VoltageTransformerRatioNumerator;

        public int VoltageTransformerRatioDenominatorMID => VoltageTransformerRatioDenominator;

        #endregion Configuration properties

        #region Reset commands

        public bool FactoryReset()
        {
            return ExecuteAction();
        }

        public bool HistoricalsReset()
        {
            return ExecuteAction();
        }

        public bool AvgMinMaxReset()
        {
            return ExecuteAction();
        }

        public bool EnergyReset()
        {
            return ExecuteAction();
        }

        public bool NotificationsReset()
        {
            return ExecuteAction();
        }

        public bool CounterReset()
        {
            return ExecuteAction();
        }

        #endregion Reset commands
    }
}
