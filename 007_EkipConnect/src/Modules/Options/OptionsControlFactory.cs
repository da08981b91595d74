/*
 * Creates an options page from a type name looked up in this class's namespace within the
 * executing assembly, returning null on any failure.
 */
using System;
using System.Reflection;

namespace EkipConnect.Modules.Options
{
    public static class OptionsControlFactory
    {
        public static OptionsPage Create(string controlTypeName)
        {
            try
            {
                // Example: "X" resolves to EkipConnect.Modules.Options.X. An unknown name yields a
                // null type, so CreateInstance throws and the catch returns null, as it also does
                // for types without a public parameterless constructor.
                object instance = Activator.CreateInstance(Assembly.GetExecutingAssembly().GetType(MethodBase.GetCurrentMethod().ReflectedType.Namespace + "." + controlTypeName));
                return instance is OptionsPage ? instance as OptionsPage : null;
            }
            catch
            {
                return null;
            }
        }
    }
}
