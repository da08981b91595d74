/*
 * A ParamsPage subtype that declares no members of its own.
 */
namespace EkipConnect.Models
{
    public class CustomLogicPage : ParamsPage
    {
    }
}
