/*
 * Delegate signatures for poll-completed and poll-function-completed notifications.
 */
namespace EkipConnect.Models
{
    public delegate void PollCompletedHandler(object sender, PollCompletedEventArgs e);

    public delegate void PollFunctionCompletedHandler(object sender, PollFunctionCompletedEventArgs e);
}
