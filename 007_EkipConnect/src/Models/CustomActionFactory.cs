using System;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Models
{
    /// <summary>
    /// Builds the program's own actions that a descriptor names in an action's function element
    /// (or in a sequence): the name is that of a CustomAction class of this namespace, with or
    /// without its "Action" ending, in any case (Submit, Refresh, MsgBox, ShowDialog ...). The
    /// constructor that fits is used: a Page argument gets the page, the others take, in order,
    /// the comma-separated values of functionParams (text, enum member name or number). An unknown
    /// name, or parameters that fit no constructor, give null.
    /// </summary>
    public static class CustomActionFactory
    {
        public static CustomAction CreateCustomAction(Page page, string function, string parameters)
        {
            if (string.IsNullOrWhiteSpace(function))
                return null;

            var name = function.Trim();
            if (!name.EndsWith("Action", StringComparison.OrdinalIgnoreCase))
                name += "Action";

            var type = typeof(CustomAction).Assembly.GetTypes().FirstOrDefault(x =>
                typeof(CustomAction).IsAssignableFrom(x) && !x.IsAbstract &&
                x.Namespace == typeof(CustomAction).Namespace &&
                string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (type == null)
                return null;

            var values = parameters == null ? new string[0] : parameters.Split(',').Select(x => x.Trim()).ToArray();
            foreach (var ctor in type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var args = tryBuildArguments(ctor.GetParameters(), page, values);
                if (args != null)
                    return (CustomAction)ctor.Invoke(args);
            }

            return null;
        }

        private static object[] tryBuildArguments(ParameterInfo[] parameters, Page page, string[] values)
        {
            var args = new object[parameters.Length];
            var next = 0;
            for (var i = 0; i < parameters.Length; i++)
            {
                var parameterType = parameters[i].ParameterType;
                if (typeof(Page).IsAssignableFrom(parameterType))
                {
                    if (page == null || !parameterType.IsInstanceOfType(page))
                        return null;
                    args[i] = page;
                    continue;
                }

                if (parameterType == typeof(string) && parameters.Length == 1)
                {
                    // A lone text argument takes the whole parameter text, commas included.
                    args[i] = string.Join(",", values);
                    next = values.Length;
                    continue;
                }

                if (next >= values.Length)
                    return null;
                var value = values[next++];
                try
                {
                    args[i] = parameterType.IsEnum
                        ? Enum.Parse(parameterType, value, true)
                        : Convert.ChangeType(value, parameterType, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return next == values.Length ? args : null;
        }
    }
}
