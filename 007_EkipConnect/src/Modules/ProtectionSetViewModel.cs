/*
 * Presents one named protection set of a breaker as two child view models built from the same
 * protection collection: a tile grid and a parameters panel. The constructor looks up the set,
 * creates both children under fixed ids and then wires their events, so the typed accessors that
 * read Children by id work only after the children exist. Selecting a tile shows the parameters
 * for that name, and closing the panel clears the tile selection; both paths broadcast a
 * PollMessage. Polling configuration is forwarded to every child that implements IPollable.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using DevExpress.Mvvm;

using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    public abstract class ProtectionSetViewModel : BreakerViewModel, IPollable
    {
        private readonly ProtectionSet _protectionSet;
        private bool _parmetersVisible;

        protected ProtectionSetViewModel(Breaker breaker, string setName)
            : base(breaker)
        {
            // The set must be resolved before createChildViewModels runs, because that method
            // reads its Protections.
            _protectionSet = breaker.ProtectionSets[setName];
            createChildViewModels();
            // Must follow createChildViewModels: the accessors used inside look up children by the
            // ids assigned there.
            subscribeToChildMessages();
        }

        public string Caption
        {
            get { return _protectionSet.Description; }
        }

        public abstract Image Image { get; }
        public abstract string ImageSubtitle { get; }
        public abstract string DocumentName { get; }

        public bool ParametersVisible
        {
            get { return _parmetersVisible; }
            set { SetProperty(ref _parmetersVisible, value); }
        }

        public ProtectionTilesViewModel ProtectionTilesViewModel
        {
            // The as-cast yields null if the child stored under this id is of another type.
            get { return Children["ProtectionTiles"] as ProtectionTilesViewModel; }
        }

        public ProtectionParamsCollectionViewModel ProtectionParamsCollectionViewModel
        {
            get { return Children["ProtectionParams"] as ProtectionParamsCollectionViewModel; }
        }

        public virtual string ImageTitle
        {
            get { return _breaker?.FamilyName; }
        }

        private void createChildViewModels()
        {

            Children.Add(new ProtectionTilesViewModel(_breaker, _protectionSet.Protections)
            {
                Id = "ProtectionTiles",
            });
            Children.Add(new ProtectionParamsCollectionViewModel(_protectionSet.Protections)
            {
                Id = "ProtectionParams",
            });
        }

        private void subscribeToChildMessages()
        {

            // The handler ignores the event arguments and reads the current SelectedName back from
            // the tile view model.
            ProtectionTilesViewModel.SelectedNameChanged += (s, e) => OnProtectionSelected(ProtectionTilesViewModel.SelectedName);
            ProtectionParamsCollectionViewModel.CloseProtections += (s, e) => OnCloseParameters();
        }

        public void OnCloseParameters()
        {
            ParametersVisible = false;
            // Resets the tile selection so the tiles and the hidden panel agree that nothing is
            // selected.
            ProtectionTilesViewModel.SelectedName = null;
            Messenger.Default.Send(new PollMessage());
        }

        public void OnProtectionSelected(string protectionName)
        {
            // A null or empty name hides the panel, so a deselected tile closes the parameters
            // while a named one opens them.
            ParametersVisible = !string.IsNullOrEmpty(protectionName);
            ProtectionParamsCollectionViewModel.SelectedName = protectionName;
            Messenger.Default.Send(new PollMessage());
        }

        public void ShowBreakerInfo()
        {
            try
            {
                // Any exception from starting the document is shown as a warning notification
                // instead of propagating to the caller.
                Process.Start(DocumentName);
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Warning);
            }
        }

        public void ConfigurePoll()
        {
            foreach (var pollableViewModel in Children.OfType<IPollable>())
            {
                pollableViewModel.ConfigurePoll();
            }
        }
    }
}
