/*
 * Holds one child view model per protection set of the breaker, created through a factory, and
 * tracks by name which set is currently shown. Changing that name sends a PollMessage.
 * ConfigurePoll asks every set to poll its validity and then forwards only to the shown child.
 * Validity changes from any set are relayed as one parameterless event, and ProtectionSetVisible
 * answers by index.
 */
using System;
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class ProtectionsViewModel : BreakerViewModel, IPollable
    {
        private string _protectionSetName;

        public ProtectionsViewModel(Breaker breaker)
            : base(breaker)
        {
            createChildViewModels();
            subscribeToModelEvents();
        }

        private void createChildViewModels()
        {
            foreach (var protectionSet in _breaker.ProtectionSets)
            {
                Children.Add(ProtectionSetViewModelFactory.Create(_breaker, protectionSet.Name));
            }
        }

        private void subscribeToModelEvents()
        {
            foreach (var protectionSet in _breaker.ProtectionSets)
            {
                protectionSet.ValidityChanged += ProtectionSet_ValidityChanged;
            }
        }

        private void onSetProtectionSetName()
        {
            Messenger.Default.Send(new PollMessage());
        }

        public string ProtectionSetName
        {
            get { return _protectionSetName; }

            set
            {
                // Assigning the same name again sends no PollMessage.
                if (_protectionSetName != value)
                {
                    _protectionSetName = value;
                    onSetProtectionSetName();
                }
            }
        }

        public bool ProtectionSetVisible(int index)
        {
            // The index follows the order of the breaker's ProtectionSets.
            return _breaker.ProtectionSets[index].IsValid;
        }

        private void ProtectionSet_ValidityChanged(object sender, EventArgs e)
        {
            ProtectionSetValidityChanged?.Invoke();
        }

        public event System.Action ProtectionSetValidityChanged;

        public void ConfigurePoll()
        {
            foreach (var protectionSet in _breaker.ProtectionSets)
            {
                protectionSet.PollValidity();
            }

            // If no child is registered under the current set name, or that child is not pollable,
            // nothing is forwarded.
            if (Children.Contains(_protectionSetName) && Children[_protectionSetName] is IPollable)
            {
                (Children[_protectionSetName] as IPollable).ConfigurePoll();
            }
        }
    }
}
