/*
 * Named list type that carries a batch of log events through LogChanged.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;

namespace EkipConnect.Services.Logging
{
    public class LogEventCollection : List<LogEvent>
    {
    }
}
