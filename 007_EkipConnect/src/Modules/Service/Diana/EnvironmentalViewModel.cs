/*
 * Empty view model that adds no members to ViewModelBase.
 */
namespace EkipConnect.Modules.Service.Diana
{
    public class EnvironmentalViewModel : ViewModelBase
    {
        #region C’tor

        /// <summary>
        /// C’tor
        /// </summary>
        public EnvironmentalViewModel()
        { }

        #endregion
    }
}
