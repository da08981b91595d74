using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Questa classe implementa un servizio di utilità: date le caratteristiche dell'apparecchiatura
    /// restituisce il motore delle capacità.
    /// </summary>
    public class CapabilityManager
    {
        private readonly M4MBase _m4m;

        private IOCapability _ioCapability;

        public CapabilityManager(M4MBase m4m)
        {
            _m4m = m4m;
            initIOCapability();
        }

        #region ModbusRtu

        /// <summary>
        /// E' vero se il modello è di tipo Modbus RTU
        /// </summary>
        public bool ModbusRtu => _m4m.FamilyName.Contains("Modbus");

        #endregion ModbusRtu

        #region ModbusTcp

        /// <summary>
        /// E' vero se il modello è di tipo Modbus/TCP/IP
        /// </summary>

        public bool ModbusTcp => _m4m.FamilyName.Contains("Ethernet");

        #endregion ModbusTcp

        #region AllowTariffs

        /// <summary>
        /// E' vero se il modello può gestire le tariffe
        /// </summary>

        public bool AllowTariffs
        {
            get
            {
                return _m4m is M4M30 ||
                   _m4m is M4M2XRTS ||
                   _m4m is M4M2XPQR;
            }
        }

        #endregion AllowTariffs

        #region AllowDemand

        /// <summary>
        /// E' vero se il modello può gestire il DEMAND
        /// </summary>

        public bool AllowDemand
        {
            get { return _m4m is M4M30 || _m4m is M4M2XPQ; }
        }

        #endregion AllowDemand

        #region AllowLoadProfile

        /// <summary>
        /// E' vero se il modello può gestire Load Profile
        /// </summary>

        public bool AllowLoadProfile
        {
            get { return _m4m is M4M30 || _m4m is M4M2XPQ; }
        }

        #endregion AllowLoadProfile

        #region AllowEnergy

        /// <summary>
        /// E' vero se il modello può gestire l'energia
        /// </summary>

        public bool AllowEnergy
        {
            get { return _m4m is M4M30 || _m4m is M4M2XPQ; }
        }

        #endregion AllowEnergy

        #region AllowComplexAlarms

        /// <summary>
        /// E' vero se il modello può gestire allarmi complessi
        /// </summary>

        public bool AllowComplexAlarms
        {
            get
            {
                return _m4m is M4M30 ||
                   _m4m is M4M2XRTS ||
                   _m4m is M4M2XPQR;
            }
        }

        #endregion AllowComplexAlarms

        #region AllowUnbalaces

        /// <summary>
        /// E' vero se il modello può gestire gli sbilanciamenti
        /// </summary>

        public bool AllowUnbalaces
        {
            get { return _m4m is M4M30 || _m4m is M4M2XPQ; }
        }

        #endregion AllowUnbalaces

        #region AllowNeutralRatio

        /// <summary>
        /// E' vero se il modello può gestire neutral Ratio
        /// </summary>

        public bool AllowNeutralRatio
        {
            get
            {
                return _m4m is M4M30 ||
                   _m4m is M4M2XRtuPQ2 ||
                   _m4m is M4M2XRtuPQ2R ||
                   _m4m is M4M2XEthPQ2 ||
                   _m4m is M4M2XEthPQ2R;
            }
        }

        #endregion AllowNeutralRatio

        #region AllowHarmonics

        /// <summary>
        /// E' vero se il modello può gestire armoniche
        /// </summary>

        public bool AllowHarmonics
        {
            get { return _m4m is M4M30 || _m4m is M4M2XPQ; }
        }

        #endregion AllowHarmonics

        #region AllowEditInstallation

        /// <summary>
        /// E' vero se il modello può gestire l'edit dell'installazione
        /// </summary>

        public bool AllowEditInstallation
        {
            get
            {
                return !(_m4m is M4M20MEthernet) &&
                   !(_m4m is M4M20MRtu) &&
                   !(_m4m is M4M30MEthernet) &&
                   !(_m4m is M4M30MRtu);
            }
        }

        #endregion AllowEditInstallation

        #region IOCapability

        /// <summary>
        /// Restituisce il motore delle capacità di IO
        /// </summary>

        public IOCapability IOCapability => _ioCapability;

        #endregion IOCapability

        /// <summary>
        /// The checks are not mutually exclusive and later matches overwrite earlier ones. The
        /// M4M2XRTS/M4M2XPQR branch returns early so the generic M4M2X branch cannot replace it. If
        /// no branch matches, IOCapability stays null.
        /// </summary>
        private void initIOCapability()
        {
            if (_m4m is M4M20IoModbusRtu)
            {
                _ioCapability = new IOCapabilityM4M20IO();
            }
            else if (_m4m is M4M20)
            {
                _ioCapability = new IOCapabilityM4M20();
            }

            if (_m4m is M4M30IoModbusRtu)
            {
                _ioCapability = new IOCapabilityM4M30IO();
            }
            else if (_m4m is M4M30)
            {
                _ioCapability = new IOCapabilityM4M30();
            }

            if (_m4m is M4M2XRTS || _m4m is M4M2XPQR)
            {
                _ioCapability = new IOCapabilityM4M2XRTS();
                return;
            }

            if (_m4m is M4M2X)
            {
                _ioCapability = new IOCapabilityM4M2X();
            }
        }
    }

    /// <summary>
    /// Two outputs with identical function lists; InputIndexes is empty, so no input functions are
    /// offered.
    /// </summary>
    public class IOCapabilityM4M2X : IOCapability
    {
        #region Public Constructors

        public IOCapabilityM4M2X()
        {
            Indexes = new IndexPair[] {
                new IndexPair(1, 1),
                new IndexPair(2, 2)
            };

            InputIndexes = new IndexPair[] {
            };
        }

        #endregion Public Constructors

        #region Public Properties

        public override IndexPair[] Indexes { get; }
        public override IndexPair[] InputIndexes { get; }

        #endregion Public Properties

        #region Public Methods

        public override IEnumerable<IOFunction> GetAvaiableFunctions(int index)
        {
            return new List<IOFunction> {
            IOFunction.AlarmOutput,
            IOFunction.CommunicationOutput,
            IOFunction.PulseOutput,
            IOFunction.AlwaysOn,
            IOFunction.AlwaysOff
            };
        }

        #endregion Public Methods
    }

    public class IOCapabilityM4M2XRTS : IOCapability
    {
        #region Public Constructors

        public IOCapabilityM4M2XRTS()
        {
            Indexes = new IndexPair[] {
            new IndexPair(1, 1),
            new IndexPair(2, 2),
            new IndexPair(3, 3),
            new IndexPair(4, 4),
            };
        }

        #endregion Public Constructors

        #region Public Properties

        public override IndexPair[] Indexes { get; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Only indexes 1 to 4 are defined; any other value returns null, so callers must handle
        /// it. Index 4 does not offer TariffInput.
        /// </summary>
        public override IEnumerable<IOFunction> GetAvaiableFunctions(int index)
        {
            switch (index)
            {
                case 1:
                case 2:
                case 3:
                    return new List<IOFunction> {
                  IOFunction.PulseInput,
                  IOFunction.TariffInput,
                IOFunction.AlarmOutput,
                IOFunction.CommunicationOutput,
                IOFunction.PulseOutput,
                IOFunction.AlwaysOn,
                IOFunction.AlwaysOff
                };

                case 4:
                    return new List<IOFunction> {
                  IOFunction.PulseInput,
                IOFunction.AlarmOutput,
                IOFunction.CommunicationOutput,
                IOFunction.PulseOutput,
                IOFunction.AlwaysOn,
                IOFunction.AlwaysOff
                };
            }

            return null;
        }

        #endregion Public Methods
    }
}
