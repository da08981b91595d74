/*
 * BindingList of digital outputs, built by adding each supplied item in order; passing null makes
 * the foreach throw.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class DigitalOutputCollection : BindingList<DigitalOutput>
    {
        public DigitalOutputCollection(IEnumerable<DigitalOutput> list)
        {
            foreach (var item in list)
            {
                Add(item);
            }

        }
    }
}
