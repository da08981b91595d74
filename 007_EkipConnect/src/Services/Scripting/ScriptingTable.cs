using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace EkipConnect.Services.Scripting
{
    /// <summary>
    /// The compiled descriptor scripts, each compiled once: AddEntry compiles a script for its
    /// globals type (or finds it already compiled) and gives its index, GetDelegate the runner.
    /// Scripts see this assembly and WordHelper's methods, as Scripting.Init prepares them.
    /// </summary>
    public class ScriptingTable
    {
        private readonly object _lock = new object();
        private readonly List<Delegate> _runners = new List<Delegate>();
        private readonly Dictionary<string, int> _indexes = new Dictionary<string, int>();

        public static ScriptingTable Instance { get; } = new ScriptingTable();

        public int AddEntry<T>(string script, Type globalsType)
        {
            var key = typeof(T).FullName + "|" + globalsType?.FullName + "|" + script;
            lock (_lock)
            {
                if (_indexes.TryGetValue(key, out var index))
                    return index;

                var options = ScriptOptions.Default
                    .WithReferences(Assembly.GetExecutingAssembly())
                    .WithImports("System", "EkipConnect.Helpers.WordHelper");
                var runner = CSharpScript.Create<T>(script, options, globalsType).CreateDelegate();
                _runners.Add(runner);
                _indexes[key] = _runners.Count - 1;
                return _runners.Count - 1;
            }
        }

        public ScriptRunner<T> GetDelegate<T>(int index)
        {
            lock (_lock)
                return (ScriptRunner<T>)_runners[index];
        }
    }
}
