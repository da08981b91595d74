/*
 * Abstract base for connectable elements that must report a component id and a description; its
 * constructors pass through to ConnectableElement, with or without an id.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace EkipConnect.Models.CustomLogic
{
    public abstract class ElectricalComponent : ConnectableElement
    {
        #region Constructors
        protected ElectricalComponent() { }
        protected ElectricalComponent(string id) : base(id) { }
        #endregion

        #region Properties
        public abstract string ComponentId { get; }
        public abstract string ComponentDescription { get; }
        #endregion
    }
}
