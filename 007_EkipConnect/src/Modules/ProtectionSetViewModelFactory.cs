/*
 * Picks the protection-set view model subclass by the breaker's runtime type and sets its Id to
 * the set name.
 */
namespace EkipConnect.Modules
{
    using Models;

    public static class ProtectionSetViewModelFactory
    {
        public static ProtectionSetViewModel Create(Breaker breaker, string setName)
        {
            // EkipUp is checked before Emax2.
            if (breaker is EkipUp)
            {
                return new ProtectionSetViewModelEkipUp(breaker as EkipUp, setName) { Id = setName };
            }
            if (breaker is Emax2)
            {
                return new ProtectionSetViewModelEmax2(breaker as Emax2, setName) { Id = setName };
            }
            // Any other breaker type, or a null breaker, gives null, so callers must check the
            // result.
            return null;
        }
    }
}
