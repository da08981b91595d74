/*
 * A binding list of SignalItem wrappers with a lookup by signal name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.Testing
{
    public class SignalItemCollection : BindingList<SignalItem>
    {
        #region ctor

        public SignalItemCollection()
        {
        }

        public SignalItemCollection(IEnumerable<SignalItem> items)
        {
            foreach (var item in items)
            {
                this.Add(item);
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Returns the first item whose Name matches, or null when none does; with duplicate names
        /// only the first one is reachable.
        /// </summary>
        public SignalItem this[string name] => this.FirstOrDefault(x => x.Name == name);

        #endregion
    }
}
