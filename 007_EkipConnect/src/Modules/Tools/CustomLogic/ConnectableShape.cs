/*
 * Routes the base Element through ConnectableElement, so every subclass supplies one connectable
 * element.
 */
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class ConnectableShape : PngShape
    {
        public override Element Element => ConnectableElement;
        public abstract ConnectableElement ConnectableElement { get; }
    }
}
