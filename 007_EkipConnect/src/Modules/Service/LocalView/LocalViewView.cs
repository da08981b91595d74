/*
 * Local-view variant of DianaView that adds nothing beyond the base type.
 */
namespace EkipConnect.Modules.Service.LocalView
{
    public partial class LocalViewView : Diana.DianaView
    {
        public LocalViewView()
        {
        }
    }
}
