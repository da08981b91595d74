/*
 * Names the two directions a signal can change in; with no explicit values, NoSignalToSignal is 0
 * and is therefore the default.
 */
namespace EkipConnect.Models.DataViewer
{
    public enum SignalTransitionType
    {
        NoSignalToSignal,
        SignalToNoSignal
    }
}
