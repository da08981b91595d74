/*
 * A selectable item with a description. Description and Selected raise change notifications
 * through SetProperty, while ExtendedDescription is a plain property.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SelectionInfo : NotifyPropertyChangedBase
    {
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        string _description;
        bool _selected;
        public string ExtendedDescription { get; set; }
    }
}
