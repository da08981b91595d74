/*
 * Base for project elements: each gets an Id fixed at construction, a new GUID string when none or
 * null is passed, and a Label raising change notification.
 */
using EkipConnect.Helpers;
using System;

namespace EkipConnect.Models.CustomLogic
{
    public abstract class Element : NotifyPropertyChangedBase
    {
        protected Element()
        {
            Id = newId();
        }

        protected Element(string id)
        {
            Id = id ?? newId();
        }

        public string Id { get; }

        private string _label;
        public string Label
        {
            get => _label;
            set => SetProperty(ref _label, value);
        }

        private static string newId() => Guid.NewGuid().ToString();
    }
}
