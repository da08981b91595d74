/*
 * Combines one or two protections into a single tile, exposing name, initials, enabled and
 * validity state for binding. The constructor subscribes to each protection's PropertyChanged and
 * ValidityChanged events and re-raises them under First- or Second-prefixed property names, so the
 * view refreshes when the model changes. The second protection is optional, and the Second
 * properties fall back to null or false when it is absent.
 */
using System;
using System.ComponentModel;
using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class ProtectionTileViewModel : ViewModelBase
    {
        public ProtectionTileViewModel(ProtectionCollection protections)
        {
            // For a null or empty collection neither protection is assigned and no handlers are
            // attached.
            if (!CollectionHelper.IsNullOrEmpty(protections))
            {
                FirstProtection = protections[0];
                FirstProtection.PropertyChanged += first_PropertyChanged;
                FirstProtection.ValidityChanged += first_ValidityChanged;
                // Items past index 1 are ignored; with three protections the tile shows only the
                // first two.
                SecondProtection = (protections.Count > 1) ? protections[1] : null;
                if (SecondProtection != null)
                {
                    SecondProtection.PropertyChanged += second_PropertyChanged;
                    SecondProtection.ValidityChanged += second_ValidityChanged;
                }
            }
        }

        public Protection FirstProtection { get; }

        public Protection SecondProtection { get; }

        public ProtectionKind ProtectionKind
        {
            get { return FirstProtection.ProtectionKind; }
        }

        public bool DoubleProtection
        {
            get { return SecondProtection != null; }
        }

        public string FirstName
        {
            get { return FirstProtection.Name; }
        }

        public string FirstInitials
        {
            get { return FirstProtection.Initials; }
        }

        public string SecondInitials
        {
            get { return SecondProtection?.Initials; }
        }

        public bool FirstEnabled
        {
            get { return FirstProtection.Enabled; }
        }

        public bool SecondEnabled
        {
            // A missing second protection reports false rather than failing.
            get { return SecondProtection != null && SecondProtection.Enabled; }
        }

        public bool FirstValid
        {
            get { return FirstProtection.IsValid; }
        }

        public bool SecondValid
        {
            get { return SecondProtection != null && SecondProtection.IsValid; }
        }

        private void first_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Enabled and Initials are forwarded; other property changes on the protection do
            // not refresh the tile.
            if (e.PropertyName == "Enabled")
            {
                OnPropertyChanged("FirstEnabled");
            }
            if (e.PropertyName == "Initials")
            {
                OnPropertyChanged("FirstInitials");
            }
        }

        private void second_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                OnPropertyChanged("SecondEnabled");
            }
            if (e.PropertyName == "Initials")
            {
                OnPropertyChanged("SecondInitials");
            }
        }

        /// <summary>
        /// Validity arrives on its own event rather than PropertyChanged and is mapped to
        /// FirstValid.
        /// </summary>
        private void first_ValidityChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("FirstValid");
        }

        private void second_ValidityChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("SecondValid");
        }
    }
}
