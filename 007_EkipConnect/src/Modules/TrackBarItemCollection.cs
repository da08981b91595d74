/*
 * Items for TrackBarWithLabel, each pairing a stored value with the text shown for it.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Modules
{
    public class TrackBarItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class TrackBarItemCollection : ObservableCollection<TrackBarItem>
    {
    }
}
