/*
 * Base view model for the interface protection configuration pages. It holds the edited interface
 * protection model and a candidate provider, passes their change notifications on to bindings and
 * to coarser events, and tracks whether a model is assigned. Assigning InterfaceProtection
 * detaches the handlers from the old model before the field changes and attaches them to the new
 * model afterwards, so only the current model can raise notifications. CandidateInterfaceProtector
 * follows the same order of changing, assigning and changed. The handlers are built once, in the
 * constructor, and reused, which is what lets -= remove them later; ConfigurePoll asks the
 * candidate's signal modules to refresh their validity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.Signalling;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class configBaseViewModel : ViewModelBase, IPollable
    {
        /// <summary>
        /// Backs Valid; setValid makes it true whenever an interface protection model is assigned
        /// and false when it is cleared.
        /// </summary>
        protected Boolean _valid;
        protected InterfaceProtectionBase _interfaceProtection;
        protected IInterfaceProtectionProvider _candidateInterfaceProtector;


        /// <summary>
        /// Handlers are kept in fields so the same delegate instances can later be removed with -=
        /// when a model is replaced.
        /// </summary>
        protected PropertyChangedEventHandler propertyChangedHandler;
        protected PropertyChangedEventHandler voltageStabilityPropertyChanged, frequencyStabilityPropertyChanged;
        protected ListChangedEventHandler _inputsChangedHandler;
        protected ListChangedEventHandler _outputsChangedHandler;

        public event EventHandler InputChanged;
        public event EventHandler _4KModuleChanged;
        public event EventHandler OutputChanged;
        public event EventHandler InterfaceProtectionChanged;
        public event EventHandler ValidityChanged;
        public event EventHandler CandidateInterfaceProtectorChanged;

        /// <summary>
        /// The handlers must exist before either model property is assigned, because the subscribe
        /// methods attach these fields, and += with a null delegate attaches nothing.
        /// </summary>
        public configBaseViewModel()
        {
            initHandlers();
        }

        public InterfaceProtectionBase InterfaceProtection
        {
            get
            {
                return _interfaceProtection;
            }
            set
            {
                // Reassigning the same value raises no events and leaves subscriptions untouched.
                if (_interfaceProtection != value)
                {
                    // Unsubscribing must run while the field still points at the old model;
                    // running it after the assignment would detach from the new model and leave
                    // the old one attached.
                    onInterfaceProtectionChanging();
                    _interfaceProtection = value;
                    onInterfaceProtectionChanged();
                }
            }
        }
        public Boolean Valid
        {
            get { return _valid; }
            set
            {
                if (_valid != value)
                {
                    _valid = value;
                    riseValidityChanged();
                }
            }
        }
        public IInterfaceProtectionProvider CandidateInterfaceProtector
        {
            get
            {
                return _candidateInterfaceProtector;
            }
            set
            {
                if (_candidateInterfaceProtector != value)
                {
                    onCandidateInterfaceProtectorChanging();
                    _candidateInterfaceProtector = value;
                    onCandidateInterfaceProtectorChanged();
                }
            }
        }
        /// <summary>
        /// Resolves the provider's current model on every read, so it is null whenever no provider
        /// is set.
        /// </summary>
        protected InterfaceProtectionBase _candidateInterfaceProtection
        {
            get
            {
                if (_candidateInterfaceProtector == null)
                    return null;
                return _candidateInterfaceProtector.InterfaceProtection;
            }
        }
        /// <summary>
        /// Both AllowWrite and AllowRead depend only on the candidate model, never on
        /// InterfaceProtection.
        /// </summary>
        public Boolean AllowWrite
        {
            get { return _candidateInterfaceProtection != null; }
        }
        public Boolean AllowRead
        {
            get { return _candidateInterfaceProtection != null; }
        }
        /// <summary>
        /// Runs from the base constructor, so an override runs before the derived constructor body.
        /// </summary>
        protected virtual void initHandlers()
        {
            // Renames model property changes for the view: each S1/S2 pair collapses into one
            // combined name, for example a change to Threshold81ltS2 raises Thresholds81ltSx, so a
            // bound pair re-reads both halves. A change of _4KModuleType raises the
            // _4KModuleChanged event instead of PropertyChanged. Every other name passes through
            // unchanged, so a view-model property refreshes only if it shares the model property's
            // name.
            propertyChangedHandler = (s, e) =>
            {
                if (e.PropertyName == nameof(InterfaceProtectionBase.Threshold59S1) || e.PropertyName == nameof(InterfaceProtectionBase.Threshold59S2))
                {
                    OnPropertyChanged("Threshold59Sx");
                }
                else if (e.PropertyName == nameof(InterfaceProtectionBase.Threshold27S1) || e.PropertyName == nameof(InterfaceProtectionBase.Threshold27S2))
                {
                    OnPropertyChanged("Threshold27Sx");
                }
                else if (e.PropertyName == nameof(InterfaceProtectionBase.Threshold81gtS1) || e.PropertyName == nameof(InterfaceProtectionBase.Threshold81gtS2))
                {
                    OnPropertyChanged("Thresholds81gtSx");
                }
                else if (e.PropertyName == nameof(InterfaceProtectionBase.Threshold81ltS2) || e.PropertyName == nameof(InterfaceProtectionBase.Threshold81ltS1))
                {
                    OnPropertyChanged("Thresholds81ltSx");
                }
                else if (e.PropertyName == nameof(InterfaceProtectionBase._4KModuleType))
                {
                    rise4KModuleChanged();
                }
                else
                {
                    OnPropertyChanged(e.PropertyName);
                }
            };

            // ThresholdDown and ThresholdUp both map to the single Interval name because the view
            // shows them as one pair; each incoming name matches at most one check.
            voltageStabilityPropertyChanged = (s, e) =>
            {
                if (e.PropertyName == nameof(VoltageStabilityWarning.Enabled)) OnPropertyChanged("VoltageStabilityEnabled");
                if (e.PropertyName == nameof(VoltageStabilityWarning.Source)) OnPropertyChanged("VoltageStabilitySource");
                if (e.PropertyName == nameof(VoltageStabilityWarning.ThresholdDown)) OnPropertyChanged("VoltageStabilityInterval");
                if (e.PropertyName == nameof(VoltageStabilityWarning.ThresholdUp)) OnPropertyChanged("VoltageStabilityInterval");
                if (e.PropertyName == nameof(VoltageStabilityWarning.Time)) OnPropertyChanged("VoltageStabilityTime");
            };
            frequencyStabilityPropertyChanged = (s, e) =>
            {
                if (e.PropertyName == nameof(FrequencyStabilityWarning.Enabled)) OnPropertyChanged("FrequencyStabilityEnabled");
                if (e.PropertyName == nameof(FrequencyStabilityWarning.Source)) OnPropertyChanged("FrequencyStabilitySource");
                if (e.PropertyName == nameof(FrequencyStabilityWarning.ThresholdDown)) OnPropertyChanged("FrequencyStabilityInterval");
                if (e.PropertyName == nameof(FrequencyStabilityWarning.ThresholdUp)) OnPropertyChanged("FrequencyStabilityInterval");
                if (e.PropertyName == nameof(FrequencyStabilityWarning.Time)) OnPropertyChanged("FrequencyStabilityTime");
            };

            // Only per-item property changes count. Adds, removals and resets are ignored, and so
            // are changes to any property other than Present or Busy.
            _inputsChangedHandler = (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
                {
                    if (e.PropertyDescriptor.Name == nameof(Signal.Present) || e.PropertyDescriptor.Name == nameof(Signal.Busy))
                        riseInputChanged();
                }
            };

            _outputsChangedHandler = (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
                {
                    // The output list is filtered with the input signals' property names,
                    // so outputs must expose Present and Busy under the same names for this to
                    // fire.
                    if (e.PropertyDescriptor.Name == nameof(Signal.Present) || e.PropertyDescriptor.Name == nameof(Signal.Busy))
                        riseOutputChanged();
                }
            };
        }
        protected virtual void onInterfaceProtectionChanging()
        {
            unsubscribeFromInterfaceProtectionChanges();
        }
        /// <summary>
        /// setValid runs before subscribing and before InterfaceProtectionChanged, so
        /// ValidityChanged listeners fire first and already see the new model stored.
        /// </summary>
        protected virtual void onInterfaceProtectionChanged()
        {
            setValid();
            subscribeToInterfaceProtectionChanges();
            riseInterfaceProtectionChanged();
        }
        /// <summary>
        /// Assumes that VoltageStability, FrequencyStability, Inputs and Outputs are non-null on
        /// any assigned model; a null one would throw here.
        /// </summary>
        private void unsubscribeFromInterfaceProtectionChanges()
        {
            if (_interfaceProtection != null)
            {
                _interfaceProtection.PropertyChanged -= propertyChangedHandler;
                _interfaceProtection.VoltageStability.PropertyChanged -= voltageStabilityPropertyChanged;
                _interfaceProtection.FrequencyStability.PropertyChanged -= frequencyStabilityPropertyChanged;

                _interfaceProtection.Inputs.ListChanged -= _inputsChangedHandler;
                _interfaceProtection.Outputs.ListChanged -= _outputsChangedHandler;
            }
        }
        private void subscribeToInterfaceProtectionChanges()
        {
            if (_interfaceProtection != null)
            {
                _interfaceProtection.PropertyChanged += propertyChangedHandler;
                _interfaceProtection.VoltageStability.PropertyChanged += voltageStabilityPropertyChanged;
                _interfaceProtection.FrequencyStability.PropertyChanged += frequencyStabilityPropertyChanged;

                _interfaceProtection.Inputs.ListChanged += _inputsChangedHandler;
                _interfaceProtection.Outputs.ListChanged += _outputsChangedHandler;
            }
        }
        
        private void riseInterfaceProtectionChanged()
        {
            InterfaceProtectionChanged?.Invoke(this, EventArgs.Empty);
        }
        private void setValid()
        {
            Valid = (_interfaceProtection != null);
        }
        private void riseValidityChanged()
        {
            ValidityChanged?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// Runs before the provider field changes, so the lookup through
        /// _candidateInterfaceProtection still reaches the old provider's model.
        /// </summary>
        protected virtual void onCandidateInterfaceProtectorChanging()
        {
            unsubscribeFromCandidateInterfaceProtectionChanges();
        }
        protected virtual void onCandidateInterfaceProtectorChanged()
        {
            subscribeToCandidateInterfaceProtectionChanges();
            riseCandidateInterfaceProtectorChanged();
        }
        private void unsubscribeFromCandidateInterfaceProtectionChanges()
        {
            if (_candidateInterfaceProtection != null)
            {
                _candidateInterfaceProtection.PropertyChanged -= propertyChangedHandler;
            }
        }
        /// <summary>
        /// Only the candidate model's own PropertyChanged is watched, through the same renaming
        /// handler as the main model; its stability warnings and signal lists are not watched.
        /// </summary>
        private void subscribeToCandidateInterfaceProtectionChanges()
        {
            if (_candidateInterfaceProtection != null)
            {
                _candidateInterfaceProtection.PropertyChanged += propertyChangedHandler;
            }
        }
        private void riseCandidateInterfaceProtectorChanged()
        {
            CandidateInterfaceProtectorChanged?.Invoke(this, EventArgs.Empty);
        }

        private void riseInputChanged()
        {
            InputChanged?.Invoke(this, EventArgs.Empty);
        }

        private void riseOutputChanged()
        {
            OutputChanged?.Invoke(this, EventArgs.Empty);
        }

        private void rise4KModuleChanged() 
        {
            _4KModuleChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Does nothing without a candidate. Union merges inputs and outputs and drops duplicate
        /// signals under default equality, but a module that owns several signals is still polled
        /// once per signal.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            if (_candidateInterfaceProtector != null)
            {
                foreach (var signal in _candidateInterfaceProtector.DigitalInputs.Cast<Signal>().Union(_candidateInterfaceProtector.DigitalOutputs.Cast<Signal>()))
                {
                    signal.ParentModule.PollValidity();
                }
            }
        }
    }
}
