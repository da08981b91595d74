using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// A batch of rows raises one Reset instead of one notification per row.
  /// </summary>
  public class TraceEventCollection : BindingList<TraceEvent>
  {
    public void AddRange(IEnumerable<TraceEvent> traceEvents)
    {
      RaiseListChangedEvents = false;
      try
      {
        foreach (var traceEvent in traceEvents)
        {
          Add(traceEvent);
        }
      }
      finally
      {
        RaiseListChangedEvents = true;
      }
      ResetBindings();
    }
  }
}
