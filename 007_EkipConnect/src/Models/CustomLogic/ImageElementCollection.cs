/*
 * Binding list that disposes an image element when it is removed by index or by Remove.
 */
using System.ComponentModel;

namespace EkipConnect.Models.CustomLogic
{
    public class ImageElementCollection : BindingList<ImageElement>
    {
        protected override void RemoveItem(int index)
        {
            this[index].Dispose();
            base.RemoveItem(index);
        }
    }
}
