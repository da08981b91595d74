/*
 * Composes the internet-side views of a hub from four child view models that share one model, and
 * passes ConfigurePoll to each of them in a fixed order.
 */
namespace EkipConnect.Modules.EHub
{
    public class ToTheInternetViewModel : DeviceViewModel, IPollable
    {
        private readonly Models.EkipEHub2 _ehub2;

        public ToTheInternetViewModel(Models.EkipEHub2 eHub2) : base(eHub2)
        {
            _ehub2 = eHub2;
            initViewModel();
        }

        #region Properties

        /// <summary>
        /// These can be set only inside this class; initViewModel fills all four in the
        /// constructor.
        /// </summary>
        public InternetSelectionViewModel InternetSelection { get; private set; }
        public Ethernet0ViewModel Ethernet0 { get; private set; }
        public WifiViewModel Wifi { get; private set; }
        public CellularViewModel Cellular { get; private set; }

        #endregion

        #region Procedures
        private void initViewModel()
        {
            InternetSelection = new InternetSelectionViewModel(_ehub2);
            Ethernet0 = new Ethernet0ViewModel(_ehub2);
            Wifi = new WifiViewModel(_ehub2);
            Cellular = new CellularViewModel(_ehub2);
        }
        #endregion 

        #region IPollable
        /// <summary>
        /// Calls each child directly rather than through a list, so a new child needs its own call
        /// here before it is polled.
        /// </summary>
        public void ConfigurePoll()
        {
            InternetSelection.ConfigurePoll();
            Ethernet0.ConfigurePoll();
            Wifi.ConfigurePoll();
            Cellular.ConfigurePoll();
        }
        #endregion
    }
}
