using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// An electrical component, known by its id, dragged or dropped onto the system sheet.
    /// </summary>
    public class CreateComponentEventArgs : EventArgs
    {
        public CreateComponentEventArgs(string componentId)
        {
            ComponentId = componentId;
        }

        public string ComponentId { get; }
    }
}
