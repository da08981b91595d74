/*
 * Base view model for a device page: it holds the page model, writes the page's writable variables
 * to the device on Apply, and asks for a fresh poll through a messenger broadcast. Apply checks
 * write permission and pending values before it shows a wait indicator, records telemetry, writes
 * and reports the result. Once the write attempt has started, Refresh runs at its end.
 * ConfigurePoll polls only when valid and can be overridden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System.Windows.Threading;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class PageViewModel : DeviceViewModel, IPollable
    {
        public PageViewModel(Device device, Page page) : base (device)
        {
            Page = page;
            Id = page.Id;
        }

        public Page Page { get; protected set; }

        #region Busy

        public bool Polled { get; set; }

        #endregion

        public void Apply()
        {
            if (!_device.WriteAllowed)
            {
                // The reason and hint are logged as a warning and the same text is shown to the
                // user; nothing is written.
                MessageService.ShowWarning(Log.Warning(_device.WriteForbiddenReason + Environment.NewLine + _device.WriteForbiddenHint, LogSender.None));
                
                return;
            }

            // There is nothing to apply when neither the writable variables without a write action
            // nor those with one yield any item.
            if (Page.GetVariablesWithoutWriteAction(onlyWritable: true).Any() == false &&
                Page.GetVariablesWithWriteAction(onlyWritable: true).Any() == false)
            {
                NotificationService.ShowNotification(SharedLocals.NoChangesToApply, NotificationType.Warning);
                return;
            }
            try
            {
                WaitingService.ShowWait(SharedLocals.WritingData);

                // Telemetry maps PageId and each variable's IdPath to its displayed value; Add
                // throws on a repeated IdPath, and the catch below turns that into an error
                // notification.
                var pageWriteDictionary = new Dictionary<string, string> { { "PageId", Page.Id } };
                Page.GetVariablesWithoutWriteAction(onlyWritable: true)
                    .ToList()
                    .ForEach(x => pageWriteDictionary.Add(x.IdPath, x.Display));
                Page.GetVariablesWithWriteAction(onlyWritable: true)
                    .ToList()
                    .ForEach(x => pageWriteDictionary.Add(x.IdPath, x.Display));
                Telemetry.TrackEvent("PageWrite", pageWriteDictionary);

                bool result = Page.Write(true);

                WaitingService.CloseWait();

                if (result)
                {
                    NotificationService.ShowNotification(SharedLocals.ProgramSuccess, NotificationType.Success);
                }
                else
                {
                    NotificationService.ShowNotification(SharedLocals.ProgramFailed, NotificationType.Error);
                }
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
            finally
            {
                // Runs on success, failure and exception alike, so the wait indicator is closed
                // and the page is re-polled after every write attempt.
                WaitingService.CloseWait();
                Refresh();
            }
        }

        public void Refresh()
        {
            Messenger.Default.Send(new PollMessage());
            Telemetry.TrackEvent("PageRefresh", "PageId", Page.Id);
        }

        public virtual void ConfigurePoll()
        {
            if (Page != null)
            {
                Page.Poll(PollType.PollIfValid);
            }
        }
    }
}
