/*
 * Presents up to two protections from a collection, each with its own ProtectionViewModel. It
 * relays each protection's Description and validity changes as change notifications for its own
 * First/Second properties, so bindings stay current. CommitChanges writes the chosen protection to
 * the breaker, reports success through a notification and a telemetry event, and then calls
 * Refresh. Refresh records which protection to poll and broadcasts a PollMessage. ConfigurePoll
 * reads that recorded index, configures polling for one or both protections, and then clears the
 * index, so each Refresh shapes at most one ConfigurePoll call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Information;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules
{
    public class ProtectionParamsViewModel : ViewModelBase, IPollable
    {
        /// <summary>
        /// Holds 0 or 1 to poll a single protection; -1, or any other value, makes ConfigurePoll
        /// poll both.
        /// </summary>
        private int _protectionToPoll = -1;

        public ProtectionParamsViewModel(ProtectionCollection protections)
        {
            // With a null or empty collection both protections and their view models stay null, so
            // FirstValid then returns false and FirstDescription returns null.
            if (!CollectionHelper.IsNullOrEmpty(protections))
            {
                // Only items 0 and 1 are ever read, so any further protections in the collection
                // are ignored.
                FirstProtection = protections[0];
                // These handlers live as long as the protection raises events; nothing here
                // unsubscribes them.
                FirstProtection.PropertyChanged += first_PropertyChanged;
                FirstProtection.ValidityChanged += first_ValidityChanged;
                FirstProtectionViewModel = ProtectionViewModelFactory.CreateViewModel(FirstProtection);
                // With exactly one protection, SecondProtection and SecondProtectionViewModel stay
                // null and every Second member falls back to null or false.
                if (protections.Count() > 1)
                {
                    SecondProtection = protections[1];
                    SecondProtection.PropertyChanged += second_PropertyChanged;
                    SecondProtection.ValidityChanged += second_ValidityChanged;
                    SecondProtectionViewModel = ProtectionViewModelFactory.CreateViewModel(SecondProtection);
                }
            }
        }

        public Protection FirstProtection { get; }

        public Protection SecondProtection { get; }

        public string ProtectionName
        {
            get
            {
                // The name comes from the first protection only and is null when there is none.
                return FirstProtection?.Name;
            }
        }

        public bool FirstValid
        {
            get
            {
                // Like SecondValid, this returns false when the first protection is missing.
                return FirstProtection != null && FirstProtection.IsValid;
            }
        }

        public bool SecondValid
        {
            get
            {
                return SecondProtection != null && SecondProtection.IsValid;
            }
        }

        public string FirstDescription
        {
            get
            {
                return FirstProtection?.Description;
            }
        }

        public string SecondDescription
        {
            get
            {
                return SecondProtection?.Description;
            }
        }

        public ProtectionViewModel FirstProtectionViewModel { get; }

        public ProtectionViewModel SecondProtectionViewModel { get; }

        public IInformationService InformationService { get; set; }

        /// <summary>
        /// Only Description changes are forwarded; other property changes on the protection raise
        /// nothing here.
        /// </summary>
        private void first_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Protection.Description))
            {
                OnPropertyChanged(nameof(FirstDescription));
            }
        }

        private void second_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Protection.Description))
            {
                OnPropertyChanged(nameof(SecondDescription));
            }
        }

        /// <summary>
        /// Raising FirstValid makes bound views re-read IsValid through that property.
        /// </summary>
        private void first_ValidityChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(FirstValid));
        }

        private void second_ValidityChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(SecondValid));
        }

        /// <summary>
        /// Index 0 writes the first protection and 1 the second. Any other index writes nothing but
        /// still reaches Refresh. For example, 5 leads to Refresh(5), and ConfigurePoll then polls
        /// both.
        /// </summary>
        public void CommitChanges(int index)
        {
            if (index == 0 && FirstProtection != null)
            {
                // Only properties that are out of sync are requested, and the validity check
                // before writing is turned off.
                WriteOptions writeOptions = new WriteOptions() { WriteOutOfSyncOnly = true, CheckValidityBeforeWrite = false };
                // The notification and telemetry happen only when WriteProperties returns true. On
                // false nothing is reported, but the refresh below still runs.
                if (FirstProtection.WriteProperties(writeOptions))
                {
                    NotificationService.ShowNotification(SharedLocals.ProgramSuccess, NotificationType.Success);
                    // TripUnitType becomes "None" when the breaker's Information is not
                    // Emax2Information or its TripUnitType is null.
                    Telemetry.TrackEvent("WriteProtection", new Dictionary<string, string>
                    {
                        { "Protection", FirstProtection.Description },
                        { "DeviceFamily", FirstProtection.Breaker.FamilyName },
                        { "TripUnitType", (FirstProtection.Breaker.Information as Emax2Information)?.TripUnitType ?? "None" }
                    });
                }
            }
            if (index == 1 && SecondProtection != null)
            {
                WriteOptions writeOptions = new WriteOptions() { WriteOutOfSyncOnly = true, CheckValidityBeforeWrite = false };
                if (SecondProtection.WriteProperties(writeOptions))
                {
                    NotificationService.ShowNotification(SharedLocals.ProgramSuccess, NotificationType.Success);
                    Telemetry.TrackEvent("WriteProtection", new Dictionary<string, string>
                    {
                        { "Protection", SecondProtection.Description },
                        { "DeviceFamily", SecondProtection.Breaker.FamilyName },
                        { "TripUnitType", (SecondProtection.Breaker.Information as Emax2Information)?.TripUnitType ?? "None" }
                    });
                }
            }
            // Refresh runs after every call, even when the write failed or the protection is
            // missing, so the displayed values are re-read.
            Refresh(index);
        }

        public void Refresh(int index)
        {
            // The index must be stored before the message is sent, because ConfigurePoll depends
            // on it.
            _protectionToPoll = index;
            Messenger.Default.Send<PollMessage>(new PollMessage());
        }

        public void ShowInfo(InfoOptions info)
        {
            if (InformationService == null)
            {
                return;
            }
            // Without an InformationService the request is dropped silently by the check above.
            InformationService.ShowInfo(info);
        }

        public void ConfigurePoll()
        {
            if (_protectionToPoll == 0)
            {
                // Poll first only
                if (FirstProtectionViewModel != null)
                {
                    FirstProtectionViewModel.ConfigurePoll();
                }
            }
            else if (_protectionToPoll == 1)
            {
                // Poll second only
                if (SecondProtectionViewModel != null)
                {
                    SecondProtectionViewModel.ConfigurePoll();
                }
            }
            else
            {
                // Poll all
                if (FirstProtectionViewModel != null)
                {
                    FirstProtectionViewModel.ConfigurePoll();
                }
                if (SecondProtectionViewModel != null)
                {
                    SecondProtectionViewModel.ConfigurePoll();
                }
            }
            // Resetting means a later ConfigurePoll without a new Refresh polls both protections.
            _protectionToPoll = -1;
        }
    }
}
