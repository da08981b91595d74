/*
 * Keeps a list-valued property on a parent model bound to a history page, with one item per page
 * row and each item bound to its row's device variables. When the parent is set, the base setup
 * runs and the parent's list is fetched or created and filled with new items. Each SetSubBinding
 * overload then binds one sub-property on every item to the variable with the given id in that
 * row's variable group. It then registers that item's last binding with this collection, so these
 * calls depend on the list built when the parent was assigned.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class CollectionBinding<T> : CollectionBinding where T : DeviceBindableBase, new()
    {
        IList<T> _modelCollection;

        public CollectionBinding(string propertyName, HistoryPage page) : base(propertyName, page)
        {

        }
        void initModelCollection()
        {
            // If the property is null or not an IList<T>, a new List<T> is stored on the parent,
            // so both share one list instance.
            _modelCollection = propertyInfo.GetValue(Parent) as IList<T>;
            if (_modelCollection == null)
            {
                _modelCollection = new List<T>();
                propertyInfo.SetValue(Parent, _modelCollection);
            }
            // Items are appended, so a list that already holds 2 items with RowCount 5 ends up
            // with 7.
            for (int i = 0; i < HistoryPage.RowCount; i++)
            {
                _modelCollection.Add(new T());
            }
        }
        public void SetSubBinding(string subPropertyName, string variableId, string bindingName)
        {
            for (int i = 0; i < _modelCollection.Count; i++)
            {
                var itemModel = _modelCollection.ElementAt(i);
                // Item i is paired with VariableGroups[i], so group order must follow row order.
                DeviceBindingHelper.SetBinding(itemModel, subPropertyName, HistoryPage.VariableGroups[i].FindVariableById(variableId), bindingName, true);
                // Items with no bindings are skipped; otherwise only the item's last binding is
                // registered.
                if (itemModel.VariableBindings.Any())
                {
                    insertBinding(itemModel.VariableBindings.Last());
                }
            }
        }
        /// <summary>
        /// Uses integer converters in each direction between the device value and the model value.
        /// </summary>
        public void SetSubBinding(string subPropertyName, string variableId, Func<int, object> device2Model, Func<object, int> model2Device, string bindingName = null)
        {
            for (int i = 0; i < _modelCollection.Count; i++)
            {
                var itemModel = _modelCollection.ElementAt(i);
                DeviceBindingHelper.SetBinding(itemModel, subPropertyName, HistoryPage.VariableGroups[i].FindVariableById(variableId), device2Model, model2Device, bindingName);
                if (itemModel.VariableBindings.Any())
                {
                    insertBinding(itemModel.VariableBindings.Last());
                }
            }
        }

        /// <summary>
        /// Same as the integer overload, but with string converters.
        /// </summary>
        public void SetSubBinding(string subPropertyName, string variableId, Func<string, object> device2Model, Func<object, string> model2Device, string bindingName = null)
        {
            for (int i = 0; i < _modelCollection.Count; i++)
            {
                var itemModel = _modelCollection.ElementAt(i);
                DeviceBindingHelper.SetBinding(itemModel, subPropertyName, HistoryPage.VariableGroups[i].FindVariableById(variableId), device2Model, model2Device, bindingName);
                if (itemModel.VariableBindings.Any())
                {
                    insertBinding(itemModel.VariableBindings.Last());
                }
            }
        }

        /// <summary>
        /// Base parent handling runs before the list is built, which reads propertyInfo and Parent.
        /// </summary>
        protected override void onSetParent()
        {
            base.onSetParent();
            initModelCollection();
        }

    }
}
