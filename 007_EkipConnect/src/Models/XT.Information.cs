/*
 * Declares XT7Information and XT24Information as empty subclasses of XTInformation, itself an
 * empty subclass of Emax2Information. XT7 and XT24 return them through getEmax2Information
 * wherever Emax2 information is expected.
 */
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class XT7Information : XTInformation
    {
        public XT7Information()
        {
        }
    }

    public class XT24Information : XTInformation
    {
        public XT24Information()
        {
        }
    }

    public class XTInformation : Emax2Information
    {
        public XTInformation()
        {
        }
    }
}
