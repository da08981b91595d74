/*
 * Action that rereads one page from the selected device. It returns false without touching the
 * page when no device is selected.
 */
using DevExpress.Mvvm;
using EkipConnect.Modules;
using System;

namespace EkipConnect.Models
{
    public class RefreshAction : CustomAction
    {
        public RefreshAction(Page pageToRefresh)
        {
            PageToRefresh = pageToRefresh ?? throw new ArgumentNullException(nameof(pageToRefresh));
        }

        Page PageToRefresh { get; }

        public override bool ContinueSequence => true;

        public override bool Execute()
        {
            var device = Session.Devices.SelectedDevice;

            if (device == null)
            {
                return false;
            }

            // Polling is stopped before the reads.
            device.StopPoll();
            PageToRefresh.ReadValidity();
            // The non-short-circuit & runs Read even when ReadRules fails, and the result is true
            // only if both succeed.
            var result = PageToRefresh.ReadRules() & PageToRefresh.Read();
            // A PollMessage is sent whether or not the reads succeeded.
            Messenger.Default.Send(new PollMessage());
            return result;
        }
    }
}
