using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// A trace listener whose entries can be filtered (TraceListener.Filter fills it).
    /// </summary>
    public interface ISupportFilters
    {
        TraceFilter Filter { get; set; }
    }
}
