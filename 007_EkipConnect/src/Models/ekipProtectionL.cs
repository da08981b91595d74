/*
 * L protection that starts enabled and adds a TripClass string kept as a settable property.
 */
namespace EkipConnect.Models
{
    public class ekipProtectionL : ProtectionL
    {
        public ekipProtectionL()
        {
            _enabled = true;
        }

        private string _tripClass;

        public string TripClass
        {
            get => _tripClass;
            set => SetProperty(ref _tripClass, value);
        }
    }
}
