/*
 * Action that writes one page to the selected device. It returns false without writing when no
 * device is selected.
 */
using DevExpress.Mvvm;
using EkipConnect.Modules;
using System;

namespace EkipConnect.Models
{
    public class SubmitAction : CustomAction
    {
        public SubmitAction(Page pageToSubmit)
        {
            PageToSubmit = pageToSubmit ?? throw new ArgumentNullException(nameof(pageToSubmit));
        }

        Page PageToSubmit { get; }

        public override bool ContinueSequence => true;

        public override bool Execute()
        {
            var device = Session.Devices.SelectedDevice;

            if (device == null)
            {
                return false;
            }

            // Polling is stopped before the write.
            device.StopPoll();
            var result = PageToSubmit.Write(true);
            // A PollMessage is sent whether or not the write succeeded, and Write's result is
            // returned.
            Messenger.Default.Send(new PollMessage());
            return result;
        }
    }
}
