/*
 * Picks the text shown in the connection bar for a device by testing its runtime type and calling
 * one of three private builders. A null device gives null. The EkipUp test comes before the
 * Breaker test, so an object that matches both gets the EkipUp layout.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public static class BarInfoFactory
    {
        public static string[] GetBarInfos(Device device)
        {

            // Retourne les informations destinées à la barre de connexion possible du device en fonction du type device connecté

            if (device == null)
            {
                return null;
            }
            // EkipUp trip Unit BarInfo
            if (device is EkipUp)
            {
                return ekipUpBarInfos(device as EkipUp);
            }
            else if (device is Breaker)
            {
                return breakerBarInfos(device as Breaker);
            }
            else
            {
                return genericBarInfos(device);
            }
        }
        private static string[] ekipUpBarInfos(EkipUp ekipUp)
        {
            // Family name first, then trip unit type.
            return new string[] { ekipUp.FamilyName, ekipUp.TripUnitType };
        }

        private static string[] breakerBarInfos(Breaker breaker)
        {
            // Breaker type comes first here, the reverse of the EkipUp order.
            return new string[] { breaker.BreakerType, breaker.FamilyName };
        }

        private static string[] genericBarInfos(Device device)
        {
            // Types that match no other case get only their family name.
            return new string[] { device.FamilyName };
        }
    }
}
