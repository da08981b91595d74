/*
 * Tile items for a hub-selection list, each showing a hub's name and an image, and a binding list
 * that can add many tiles in one call.
 */
using EkipConnect.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.HubSelection
{
    public class HubTileListViewModel
    {
        public IHub Hub { get; set; }

        public string HubName
        {
            get
            {
                // Reads Hub each time it is called, so a tile with no Hub throws here.
                return Hub.HubName;
            }
        }
        public Image Image { get; set; }
    }
    public class HubTileListViewModelCollection : BindingList<HubTileListViewModel>
    {
        public void AddRange(IEnumerable<HubTileListViewModel> items)
        {
            foreach (var item in items)
            {
                // Each Add raises its own list-changed notification.
                Add(item);
            }
        }
    }
}
