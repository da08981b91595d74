/*
 * Action that asks an OK/Cancel question. Execute always returns true, and the user's answer is
 * exposed only through ContinueSequence.
 */
using EkipConnect.Modules;
using EkipConnect.Services.Message;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    public class OkCancelMsgBoxAction : CustomAction
    {
        bool _continueSequence = true;

        public OkCancelMsgBoxAction(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override bool ContinueSequence => _continueSequence;

        public override bool Execute()
        {
            // Anything other than OK, including closing the box, sets ContinueSequence to false.
            _continueSequence = MessageService.ShowOkCancel(Text, ConfirmationBoxImageType.Question) == DialogResult.OK;
            return true;
        }
    }
}
