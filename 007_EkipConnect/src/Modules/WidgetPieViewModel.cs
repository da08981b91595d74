/*
 * Base for pie widgets: it holds the slice collection and a bottom caption that raises change
 * notification through SetProperty.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public abstract class WidgetPieViewModel : WidgetViewModelBase
    {
        private readonly Device _device;
        private string _bottomText;

        protected WidgetPieViewModel(Device device)
        {
            _device = device;
        }

        public MeasureSliceCollection Slices { get; protected set; }

        public string BottomText
        {
            get { return _bottomText; }
            set { SetProperty(ref _bottomText, value); }
        }
    }
}
