using System.Collections;
using System.Linq;

namespace Common
{
    /// <summary>
    /// An object that gives its own short text for the trace log (secrets left out).
    /// </summary>
    public interface ISupportLogString
    {
        string ToLogString();
    }

    public static class LogStringExtensions
    {
        /// <summary>
        /// Text of any value for the trace log: its ToLogString when it has one, the items of a
        /// collection in brackets, "null" for null, otherwise ToString.
        /// </summary>
        public static string GetLogString(this object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is ISupportLogString supportLogString)
            {
                return supportLogString.ToLogString();
            }
            if (value is string text)
            {
                return text;
            }
            if (value is IEnumerable items)
            {
                return "[" + string.Join(",", items.Cast<object>().Select(GetLogString)) + "]";
            }
            return value.ToString();
        }
    }
}
