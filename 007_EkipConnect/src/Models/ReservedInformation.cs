/*
 * Declares empty information types for Emax2-family devices. The two Ek information types derive
 * from Emax2Information and the other nine from the abstract Emax2ReservedInformation, so each
 * device has its own type while sharing all behaviour with its base.
 */
namespace EkipConnect.Models
{
    public class EkipEk1Information : Emax2Information
    {
    }

    public class EkipEk2Information : Emax2Information
    {
    }

    public class EkipDipReservedInformation : Emax2ReservedInformation
    {
    }

    public class EkipEk1ReservedInformation : Emax2ReservedInformation
    {
    }

    public class EkipEk2ReservedInformation : Emax2ReservedInformation
    {
    }

    public class EkipLcdReservedInformation : Emax2ReservedInformation
    {
    }

    public class EkipTouchReservedInformation : Emax2ReservedInformation
    {
    }

    public class EkipUpReservedInformation : Emax2ReservedInformation
    {
    }

    public class XT24ReservedInformation : Emax2ReservedInformation
    {
    }

    public class XT5ReservedInformation : Emax2ReservedInformation
    {
    }

    public class XT7ReservedInformation : Emax2ReservedInformation
    {
    }
}
