/*
 * Internal contract exposing a FunctionSystem, visible only inside this assembly.
 */
namespace EkipConnect.Models;

internal interface IFunctionProvider
{
    FunctionSystem FunctionSystem { get; }
}
