using DevExpress.Mvvm;
using EkipConnect.Models;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// A monitoring page made of tabs, one a child; only the selected tab is polled.
    /// </summary>
    public class MonitoringTabViewModel : MonitoringChildViewModel, IPollable
    {
        private int _selectedIndex;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (SetProperty(ref _selectedIndex, value))
                    Messenger.Default.Send(new PollMessage());
            }
        }

        public void ConfigurePoll()
        {
            if (_selectedIndex >= 0 && _selectedIndex < Children.Count)
                (Children[_selectedIndex] as IPollable)?.ConfigurePoll();
        }
    }
}
