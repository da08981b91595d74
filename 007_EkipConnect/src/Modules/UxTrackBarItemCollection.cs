/*
 * Named list type for UxTrackBarItem entries; it adds no behaviour of its own.
 */
using System.Collections.Generic;

namespace EkipConnect.Modules
{
    public class UxTrackBarItemCollection : List<UxTrackBarItem>
    {
        public UxTrackBarItemCollection() 
        {

        }
    }
}
