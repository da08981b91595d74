/*
 * Extends the Ekip Up reserved configuration with two boolean flags, one for motor protection and
 * one for generator protections. Each is kept in a backing field and assigned through the
 * inherited SetProperty, like the other configuration properties.
 */
namespace EkipConnect.Models
{
    public class EkipUpPlusReservedConfiguration : EkipUpReservedConfiguration
    {
        private bool _motorProtectionMinV300;

        public bool MotorProtectionMinV300
        {
            get { return _motorProtectionMinV300; }
            set
            {
                SetProperty(ref _motorProtectionMinV300, value);
            }
        }

        private bool _generatorProtectionsMinV300;

        public bool GeneratorProtectionsMinV300
        {
            get { return _generatorProtectionsMinV300; }
            set
            {
                SetProperty(ref _generatorProtectionsMinV300, value);
            }
        }
    }
}
