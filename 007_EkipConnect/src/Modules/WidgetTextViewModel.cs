/*
 * Base for widgets that show a single text, which raises change notification through SetProperty.
 */
namespace EkipConnect.Modules
{
    public abstract class WidgetTextViewModel : WidgetViewModelBase
    {
        private string _text;

        protected WidgetTextViewModel()
        {

        }

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }
    }
}
