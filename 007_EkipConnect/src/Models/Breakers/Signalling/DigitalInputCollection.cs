/*
 * BindingList of digital inputs, filled by adding each item in enumeration order; a null sequence
 * makes the foreach throw.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class DigitalInputCollection : BindingList<DigitalInput>
    {
        public DigitalInputCollection(IEnumerable<DigitalInput> list)
        {
            foreach (var item in list)
            {
                Add(item);
            }

        }
    }
}
