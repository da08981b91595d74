/*
 * View model for an E-Hub 2.0 Ethernet interface. Every property reads and writes straight through
 * to _ehub2.Ethernet1, and the base class supplies change notices plus the read, write, enable and
 * poll commands.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
    public class Ethernet0ViewModel : CommunicationInterfaceViewModel
    {
        public Ethernet0ViewModel(EkipEHub2 ehub2) : base(ehub2)
        {
            // The base constructor has already stored ehub2 and subscribed to the model; this
            // assigns the same value again.
            _ehub2 = ehub2;
        }

        #region Base overrides
        protected override CommunicationInterface CommunicationInterface => _ethernet0;
        #endregion

        #region Private getters
        /// <summary>
        /// Read from the hub on every access. It backs both the base class's CommunicationInterface
        /// and all properties below.
        /// </summary>
        private EthernetInterface _ethernet0 => _ehub2.Ethernet1;
        #endregion

        #region Public properties
        public string IpAddress
        {
            get { return _ethernet0.IpAddress; }
            set { _ethernet0.IpAddress = value; }
        }
        
        public string SubnetMask
        {
            get { return _ethernet0.SubnetMask; }
            set { _ethernet0.SubnetMask = value; }
        }
        
        public string Gateway
        {
            get { return _ethernet0.Gateway; }
            set { _ethernet0.Gateway = value; }
        }

        /// <summary>
        /// Neither ForceStatic nor the Static address values are validated here. They go to the
        /// model as given and reach the device through the base Write or WriteEnabled.
        /// </summary>
        public bool ForceStatic
        {
            get { return _ethernet0.ForceStatic; }
            set { _ethernet0.ForceStatic = value; }
        }
        
        public string StaticIpAddress
        {
            get { return _ethernet0.StaticIpAddress; }
            set { _ethernet0.StaticIpAddress = value; }
        }
        
        public string StaticSubnetMask
        {
            get { return _ethernet0.StaticSubnetMask; }
            set { _ethernet0.StaticSubnetMask = value; }
        }
        
        public string StaticGateway
        {
            get { return _ethernet0.StaticGateway; }
            set { _ethernet0.StaticGateway = value; }
        }
        
        public string OptionalDnsServer1Address
        {
            get { return _ethernet0.OptionalDnsServer1Address; }
            set { _ethernet0.OptionalDnsServer1Address = value; }
        }
        
        public string OptionalDnsServer2Address
        {
            get { return _ethernet0.OptionalDnsServer2Address; }
            set { _ethernet0.OptionalDnsServer2Address = value; }
        }
        #endregion
    }
}
