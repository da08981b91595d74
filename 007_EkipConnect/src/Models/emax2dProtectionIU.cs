/*
 * Adds to ProtectionIU a trip-enable flag, kept in its own field and set through SetProperty.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionIU : ProtectionIU, ITripEnableProvider
    {
        #region Protected

        private bool _tripEnabled;
        #endregion

        public bool TripEnabled
        {
            get => _tripEnabled;
            set => SetProperty(ref _tripEnabled, value);
        }
    }
}
