/*
 * Two activation modes: Standard, coded zero, and ByParameters, coded one.
 */
namespace EkipConnect.Models
{
    public enum ActivationMode
    {
		Standard = 0,
		ByParameters = 1
    }
}
