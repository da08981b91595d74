/*
 * Holds label/value rows for info widgets in a collection that can be read by position or by each
 * row's Key. Each row raises change notices when its caption or value is set.
 */
namespace EkipConnect.Modules
{
    public class InfoCollection : System.Collections.ObjectModel.KeyedCollection<string, Info>
    {
        protected override string GetKeyForItem(Info item)
        {
            // The key is read once when an item is added. Adding a second Info with the same Key
            // throws ArgumentException.
            return item.Key;
        }
    }

    public class Info : EkipConnect.Helpers.NotifyPropertyChangedBase
    {
        private string _caption;
        private string _value;

        public Info(string key)
        {
            this.Key = key;
        }

        #region Properties

        /// <summary>
        /// Set only in the constructor, so a row's key cannot drift from the key the collection
        /// indexed it under.
        /// </summary>
        public string Key { get; private set; }

        public string Caption
        {
            get
            {
                return this._caption;
            }
            set
            {
                this.SetProperty(ref this._caption, value, "Caption");
            }
        }

        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this.SetProperty(ref this._value, value, "Value");
            }
        }
        #endregion
    }
}
