/*
 * Pairs a message text with its MessageType from the bottom-area module.
 */
using EkipConnect.Modules.BottomArea;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class MessageInfo
    {
        public string Message { get; set; }

        public MessageType Type { get; set; }
    }
}
