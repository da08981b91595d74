namespace EkipConnect.Models
{
    public class pxProtectionI : ProtectionI
    {
    }
}
