/*
 * Holds the PR222 configuration settings: whether the neutral is enabled, the neutral selection,
 * and whether ground protection is available. Each is assigned through SetProperty. The file also
 * declares an empty XT24 subtype of the Emax2 reserved configuration.
 */
namespace EkipConnect.Models
{
    public class PR222Configuration : BaseConfiguration
    {       
        private bool _isNeutralEnabled;

        public bool IsNeutralEnabled
        {
            get { return _isNeutralEnabled; }
            set
            {
                SetProperty(ref _isNeutralEnabled, value);
            }
        }

        private NeutralSelectionType _neutralSelection;

        public NeutralSelectionType NeutralSelection
        {
            get { return _neutralSelection; }
            set
            {
                SetProperty(ref _neutralSelection, value);
            }
        }

        private bool _isGroundProtectionAvailable;

        public bool IsGroundProtectionAvailable
        {
            get { return _isGroundProtectionAvailable; }
            set
            {
                SetProperty(ref _isGroundProtectionAvailable, value);
            }
        }
    }

    /// <summary>
    /// Empty subclass giving XT24 its own reserved configuration type.
    /// </summary>
    public class XT24ReservedConfiguration : Emax2ReservedConfiguration
    {
    }
}
