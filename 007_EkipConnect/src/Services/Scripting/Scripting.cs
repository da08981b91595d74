/*
 * Init runs a throwaway "1 + 2" script on a thread-pool task, which loads the Roslyn scripting
 * engine with this assembly referenced and WordHelper imported, without blocking the caller; the
 * task is discarded, so its result and any error go unobserved.
 */
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Threading.Tasks;

namespace EkipConnect.Services.Scripting
{
    public static class Scripting
    {
        public static void Init()
        {
            _ = Task.Run(
                async () =>
                    await CSharpScript.EvaluateAsync<int>(
                        "1 + 2",
                        ScriptOptions.Default.WithReferences(Assembly.GetExecutingAssembly()).WithImports("EkipConnect.Helpers.WordHelper")));
        }
    }
}
