using System;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks a method run when the assembly loads, before any of its code; net48 lacks it, the
    /// compiler finds it by name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
