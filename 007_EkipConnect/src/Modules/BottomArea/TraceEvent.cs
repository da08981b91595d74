using System;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// One row of the trace panel. ImageIndex 0 marks a row that contains the trigger text; -1
  /// shows no mark.
  /// </summary>
  public class TraceEvent
  {
    public string Text { get; set; }

    public LogSender Sender { get; set; }

    public int ImageIndex { get; set; } = -1;

    /// <summary>
    /// An empty trigger matches no row; the comparison ignores case.
    /// </summary>
    public bool ContainsTrigger(string trigger)
    {
      return !string.IsNullOrEmpty(trigger) && Text != null && Text.IndexOf(trigger, StringComparison.OrdinalIgnoreCase) >= 0;
    }
  }
}
