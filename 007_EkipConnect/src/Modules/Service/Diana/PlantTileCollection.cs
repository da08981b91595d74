/*
 * A BindingList of plant tiles, so bound views receive list-change notifications.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Service.Diana
{
    public class PlantTileCollection : BindingList<PlantTile>
    {
    }
}
