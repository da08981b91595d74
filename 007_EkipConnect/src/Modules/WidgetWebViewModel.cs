/*
 * Base for web widgets: each subclass supplies the page Url.
 */
namespace EkipConnect.Modules
{
    public abstract class WidgetWebViewModel : WidgetViewModelBase
    {
        protected WidgetWebViewModel()
        {

        }

        public abstract string Url { get; }
    }
}
