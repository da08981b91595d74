/*
 * Keeps each channel's DataLogger back-reference in step with membership. Inserting or replacing
 * sets it to the owning logger; removing, replacing or clearing resets the outgoing channels to
 * null.
 */
using System.ComponentModel;

namespace EkipConnect.Models.DataLogging
{
    public class ChannelCollection : BindingList<Channel>
    {
        private DataLogger _dataLogger;

        public ChannelCollection(DataLogger dataLogger)
        {
            _dataLogger = dataLogger;
        }

        protected override void InsertItem(int index, Channel item)
        {
            base.InsertItem(index, item);
            item.DataLogger = _dataLogger;
        }

        protected override void SetItem(int index, Channel item)
        {
            // The outgoing channel is detached before its slot is overwritten, because afterwards
            // it can no longer be reached by index.
            this[index].DataLogger = null;
            base.SetItem(index, item);
            item.DataLogger = _dataLogger;
        }

        protected override void RemoveItem(int index)
        {
            this[index].DataLogger = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.DataLogger = null;
            base.ClearItems();
        }
    }
}
