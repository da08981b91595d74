/*
 * Event data telling handlers whether a completed poll was the first one.
 */
namespace EkipConnect.Models
{
    public class PollCompletedEventArgs
    {
        public PollCompletedEventArgs(bool firstPoll)
        {
            FirstPoll = firstPoll;
        }

        public bool FirstPoll { get; }
    }
}
