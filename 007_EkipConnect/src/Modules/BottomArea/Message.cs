using System;

namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// One row of the message list: a log event of information, warning or error level.
  /// </summary>
  public class Message
  {
    public MessageType MessageType { get; set; }

    public DateTime Timestamp { get; set; }

    public string Description { get; set; }

    public string Parameters { get; set; }
  }
}
