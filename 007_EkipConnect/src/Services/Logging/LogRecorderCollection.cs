/*
 * Named list type for holding several LogRecorder instances.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;

namespace EkipConnect.Services.Logging
{
    public class LogRecorderCollection : List<LogRecorder>
    {
    }
}
