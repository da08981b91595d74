/*
 * Bindable list of Photo items that raises list change events for bound views.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Service.Diana
{
    public class PhotoCollection : BindingList<Photo>
    {
        public PhotoCollection()
        {

        }
    }
}
