using System.Collections.ObjectModel;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The themes offered to the user, looked up by Name.
    /// </summary>
    public class ThemeCollection : KeyedCollection<string, Theme>
    {
        protected override string GetKeyForItem(Theme item)
        {
            return item.Name;
        }

        public void AddRange(params Theme[] themes)
        {
            foreach (var theme in themes)
            {
                Add(theme);
            }
        }
    }

    /// <summary>
    /// Member names are stored as text in Settings.ThemeBackground and parsed back by name.
    /// </summary>
    public enum ThemeBackground
    {
        Light,
        Dark
    }
}
