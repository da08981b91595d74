/*
 * Groups protections under a name and description. Breaker is stored only in the owned
 * ProtectionCollection, which hands it to each protection it holds.
 */
using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    public class ProtectionSet : DeviceBindableBase
    {
        private readonly ProtectionCollection _protections = new ProtectionCollection();
    
        [Descendant(false)]
        public Breaker Breaker
        {
            get { return _protections.Breaker; }
            set { _protections.Breaker = value; }
        }
        public string Name { get; set; }
        public string Description { get; set; }

        public ProtectionCollection Protections { get { return _protections; } }

        /// <summary>
        /// The base version always returns null, whatever the signal or amplitude.
        /// </summary>
        public virtual TripInfo GetTripInfo(string signalName, double amplitude)
        {
            return null;
        }
    }
}
