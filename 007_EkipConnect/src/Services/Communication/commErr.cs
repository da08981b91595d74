/*
 * Communication result codes; Success is 0, so a default value reads as success.
 */
namespace EkipConnect.Services.Communication
{
    public enum commErr { Success, PreconditionsNotSatisfied, ModbusError, OpenProgrammingSessionUndefined, CloseProgrammingSessionUndefined, CommunicationTimeout };
}
