/*
 * G protection subclass that adds nothing to ProtectionG.
 */
namespace EkipConnect.Models
{
    public class ekipProtectionG : ProtectionG
    {
    }
}
