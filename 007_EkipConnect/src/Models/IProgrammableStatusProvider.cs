/*
 * Exposes the ProgrammableStatusSystem of the implementing object.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models;

public interface IProgrammableStatusProvider
{
    ProgrammableStatusSystem ProgrammableStatusSystem { get; }
}
