/*
 * Bindable data for navigation items, plus two BindingList collections that add a sequence of
 * items in one call and throw ArgumentNullException for a null sequence.
 */
using EkipConnect.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules
{
    public class NavigationInfo : Helpers.NotifyPropertyChangedBase
    {
        private bool _visible;

        public string Text
        {
            get;
            set;
        }

        public Image Image
        {
            get;
            set;
        }

        public bool Visible
        {
            get { return _visible; }
            // Only Visible raises PropertyChanged; Text, Image and ModuleName are plain
            // auto-properties, and changes to them are not notified.
            set { SetProperty<bool>(ref _visible, value, "Visible"); }
        }

        public string ModuleName
        {
            get;
            set;
        }
    }

    public class NavigationInfoCollection : BindingList<NavigationInfo>
    {
        public void AddRange(IEnumerable<NavigationInfo> items)
        {
            if (items == null)
            {
                throw new System.ArgumentNullException();
            }

            foreach (NavigationInfo item in items)
            {
                this.Add(item);
            }
        }
    }



    public class ButtonInfoCollection : BindingList<ButtonInfo>
    {
        public void AddRange(IEnumerable<ButtonInfo> buttonInfos)
        {
            if (buttonInfos == null)
            {
                throw new System.ArgumentNullException();
            }

            foreach (ButtonInfo buttonInfo in buttonInfos)
            {
                this.Add(buttonInfo);
            }
            // Each Add has already raised its own change. The extra Reset tells bound controls to
            // rebuild the whole list, which NavigationInfoCollection.AddRange does not do.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }
}
