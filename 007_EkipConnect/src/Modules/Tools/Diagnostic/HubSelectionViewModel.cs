/*
 * Builds hub tiles for a selection view from the Hubs list, pairing each hub with an image chosen
 * by its concrete type; SelectedIndex is a plain integer set from outside.
 */
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.HubSelection;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class HubSelectionViewModel : ViewModelBase
    {
        public List<IHub> Hubs { get; private set; } = new List<IHub>();
        private readonly HubTileListViewModelCollection _hubsList = new HubTileListViewModelCollection();

        public HubTileListViewModelCollection HubsList
        {
            get
            {
                // Each read of the property rebuilds the one shared collection in place, so
                // references returned earlier also see the new tiles.
                _hubsList.Clear();
                foreach (var hub in Hubs)
                {
                    // Type checks pick the image, and any hub matching neither type gets the last
                    // image.
                    if (hub is EkipEHub1)
                        _hubsList.Add(new HubTileListViewModel { Hub = hub, Image = ImageHelper.GetImageFromResources("SmartVision.EkipEHub.png") });
                    else if (hub is EkipEHub2)
                        _hubsList.Add(new HubTileListViewModel { Hub = hub, Image = ImageHelper.GetImageFromResources("SmartVision.EkipEHub2.png") });
                    else
                        _hubsList.Add(new HubTileListViewModel { Hub = hub, Image = ImageHelper.GetImageFromResources("SmartVision.EkipComHub.png") });
                }
                return _hubsList;
            }
        }

        public int SelectedIndex { get; set; }
    }
}
