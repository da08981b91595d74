/*
 * Shows an operator's property items in a flyout by copying them into an observable collection.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OperatorPropertiesViewModel : PropertiesFlyoutViewModel
    {
        public ObservableCollection<PropertyItem> Properties { get; } = new ObservableCollection<PropertyItem>();

        public OperatorPropertiesViewModel(List<PropertyItem> properties)
        {
            this.populateProperties(properties);
        }

        /// <summary>
        /// The items are copied once in the constructor. Adding to or removing from the caller's
        /// list afterwards does not change Properties.
        /// </summary>
        private void populateProperties(List<PropertyItem> properties)
        {
            properties.ForEach(x => Properties.Add(x));
        }
    }
}
