/*
 * Exposes one AtsInfo model to the view, with Present and GeneratorPower reading false and 0 and
 * ignoring writes while no model is set. Assigning a different model detaches the forwarding
 * handler from the old one and attaches it to the new one. It then raises change notifications for
 * all three properties, followed by AtsChanged. While attached, every property change on the model
 * is re-raised under the same name on this view model.
 */
#region USINGS
using System;
using System.ComponentModel;
using DevExpress.Mvvm;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Services;
using EkipConnect.Services.Permission;
#endregion USINGS

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class AtsViewModel : NotifyPropertyChangedBase
    {
        private AtsInfo _ats;
        /// <summary>
        /// Kept as one stored delegate so that the exact instance added with += can later be
        /// removed with -=; a freshly written lambda would be a different delegate and would not
        /// detach.
        /// </summary>
        private readonly PropertyChangedEventHandler propertyChangedHandler;

        public AtsViewModel()
        {
            propertyChangedHandler = (s, e) => { OnPropertyChanged(e.PropertyName); };
        }

        public AtsInfo Ats
        {
            get { return _ats; }
            set
            {
                // Assigning the same instance again does nothing, so the handler is never
                // subscribed twice to one model.
                if (_ats != value)
                {
                    // Must run before the field is overwritten so the handler is detached from the
                    // outgoing model rather than the incoming one.
                    onAtsChanging();
                    _ats = value;
                    onAtsChanged();
                }
            }
        }

        [Display(Caption = "res:AtsPresent", Description = "res:AtsPresentDescription")]
        public bool Present
        {
            get { return _ats?.Present ?? false; }
            set
            {
                if (_ats != null)
                {
                    _ats.Present = value;
                }
            }
        }

        public double GeneratorPower
        {
            get { return _ats?.GeneratorPower ?? 0; }
            set
            {
                if (_ats != null)
                {
                    _ats.GeneratorPower = value;
                }
            }
        }

        public event EventHandler AtsChanged;

        private void onAtsChanging()
        {
            unsubscribeFromAtsChanges();
        }

        private void onAtsChanged()
        {
            // Subscribing before notifying means that bindings refreshed by the notifications
            // already see a model that forwards its changes.
            subscribeToAtsChanges();
            OnPropertyChanged(nameof(Ats));
            OnPropertyChanged(nameof(Present));
            OnPropertyChanged(nameof(GeneratorPower));
            riseAtsChanged();
        }

        private void unsubscribeFromAtsChanges()
        {
            if (_ats != null)
            {
                _ats.PropertyChanged -= propertyChangedHandler;
            }
        }

        private void subscribeToAtsChanges()
        {
            if (_ats != null)
            {
                _ats.PropertyChanged += propertyChangedHandler;
            }
        }

        private void riseAtsChanged()
        {
            AtsChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
