/*
 * Action that shows its text in an information message and always returns true. ContinueSequence
 * is always true because the readonly field is never changed.
 */
using EkipConnect.Services.Message;

namespace EkipConnect.Models
{
    public class MsgBoxAction : CustomAction
    {
        readonly bool _continueSequence = true;

        public MsgBoxAction(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override bool ContinueSequence => _continueSequence;

        public override bool Execute()
        {
            MessageService.ShowInfo(Text);
            return true;
        }
    }
}
