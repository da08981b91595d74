/*
 * BindingList of temperature inputs, built by adding each supplied item in order; a null argument
 * makes the foreach throw.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class TemperatureInputCollection : BindingList<TemperatureInput>
    {
        public TemperatureInputCollection(IEnumerable<TemperatureInput> list)
        {
            foreach (var item in list)
            {
                Add(item);
            }

        }
    }
}
