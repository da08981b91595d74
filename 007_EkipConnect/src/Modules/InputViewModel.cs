/*
 * Holds two string values, a caption and a text, each stored through the base class's SetProperty
 * with its own property name passed as a string.
 */
namespace EkipConnect.Modules
{
    public class InputViewModel : ViewModelBase
    {
        private string _caption;
        private string _text;

        public InputViewModel()
        {
        }

        public string Caption
        {
            get { return _caption; }
            set { SetProperty(ref _caption, value, "Caption"); }
        }

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value, "Text"); }
        }
    }
}
