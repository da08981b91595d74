/*
 * Groups the device-side and internet-side settings views of one hub as two children that share
 * the same model, and passes ConfigurePoll to every child that implements IPollable.
 */
using System.Linq;

namespace EkipConnect.Modules.EHub
{
    public class ConnectivityViewModel : DeviceViewModel, IPollable
    {
        private readonly Models.EkipEHub2 _ehub2;

        public ConnectivityViewModel(Models.EkipEHub2 ehub2) : base(ehub2)
        {
            _ehub2 = ehub2;
            initChildViewModels();
        }

        public ToTheDeviceViewModel ToTheDevice { get; set; }
        public ToTheInternetViewModel ToTheInternet { get; set; }

        private void initChildViewModels()
        {
            // Each child is kept both as a typed property and in Children, and the ConfigurePoll
            // loop walks Children.
            Children.Add(ToTheDevice = new ToTheDeviceViewModel(_ehub2) { Id = "ToTheDevice" });
            Children.Add(ToTheInternet = new ToTheInternetViewModel(_ehub2) { Id = "ToTheInternet" });
        }

        #region IPollable

        /// <summary>
        /// Children is filtered by type, so a child without IPollable is skipped rather than
        /// failing a cast.
        /// </summary>
        public void ConfigurePoll()
        {
            foreach (IPollable child in Children.OfType<IPollable>())
            {
                child.ConfigurePoll();
            }
        }
        #endregion
    }
}
