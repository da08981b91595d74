/*
 * Wraps a Load model for data binding in a load-control editor: each forwarding property reads or
 * writes the current Load and returns a fixed default when none is set. Change notifications from
 * the load and its sub-objects are relayed under the view model's own property names. Assigning
 * Load or Candidate (the selected device, when it is a load-shedding provider) moves the event
 * subscriptions and then recomputes the Present and Busy flags on the load controller's digital
 * inputs and outputs. Busy marks a channel already named by a status signal or command of a load
 * on that controller, and Present copies the matching channel flag from the candidate device.
 * LoadViewModelCollection turns each item's LoadChanged into an ItemChanged list notification.
 */
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.Signalling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Modules.Tools.LoadControl
{
    public class LoadViewModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The wrapped model. While it is null, every forwarding getter returns its default and
        /// every forwarding setter does nothing.
        /// </summary>
        private Load _load;
        /// <summary>
        /// The selected device as a load-shedding provider, or null when the selected device does
        /// not implement ILoadSheddingProvider.
        /// </summary>
        private ILoadSheddingProvider _candidate;
        private LoadInputStatus _inputStatus;
        private Boolean _inAlarm;

        public LoadViewModel()
        {
            // Takes the device selected now, then re-reads it on every later selection change.
            initLoadSheddingProvider();
            initHandlers();
        }

        public Load Load
        {
            get => _load;
            set
            {
                // Reassigning the same load is ignored, so its handlers are not attached twice.
                if (_load != value)
                {
                    // The unsubscribe step reads _load, so it must run before the field is
                    // overwritten to detach from the old load.
                    onLoadChanging();
                    _load = value;
                    onLoadChanged();
                }
            }
        }

        public ILoadSheddingProvider Candidate
        {
            get => _candidate;
            set
            {
                if (_candidate != value)
                {
                    // The unsubscribe step reads Candidate, which still returns the old device at
                    // this point; after the assignment the old lists could no longer be reached.
                    onCandidateChanging();
                    _candidate = value;
                    onCandidateChanged();
                }
            }
        }

        public String Name
        {
            // Forwarding setters raise nothing themselves. A bound view learns of a change only
            // through the Load's own PropertyChanged, which propertyChangedHandler relays under
            // the same name.
            get => _load?.Name;
            set
            {
                if (_load != null)
                    _load.Name = value;
            }
        }

        public Boolean Enabled
        {
            get => _load?.Enabled ?? false;
            set
            {
                if (_load != null)
                    _load.Enabled = value;
            }
        }

        public Boolean Configured
        {
            get => _load?.Configured ?? false;
            set
            {
                if (_load != null)
                    _load.Configured = value;
            }
        }

        public String ImageName
        {
            get => _load?.ImageName;
            set
            {
                if (_load != null)
                    _load.ImageName = value;
            }
        }

        public LoadControllerType LoadControllerType
        {
            // With no load, the controller type reads as MoldedCaseCircuitBreaker.
            get => _load?.LoadControllerType ?? LoadControllerType.MoldedCaseCircuitBreaker;
            set
            {
                if (_load != null)
                    _load.LoadControllerType = value;
            }
        }

        [Display(Caption = "res:ShedPriority", Description = "res:ShedPriorityDescription")]
        public Int32 ShedPriority
        {
            get => _load?.ShedPriority ?? 0;
            set
            {
                if (_load != null)
                    _load.ShedPriority = value;
            }
        }

        public Double NominalPower
        {
            get => _load?.NominalPower ?? 0;
            set
            {
                if (_load != null)
                    _load.NominalPower = value;
            }
        }

        /// <summary>
        /// The *Visible flags are plain auto-properties that raise no change notification, so a
        /// bound view is not told when they change.
        /// </summary>
        public Boolean NominalPowerVisible { get; set; } = true;

        public UserType UserType
        {
            get => _load?.UserType ?? UserType.Load;
            set
            {
                if (_load != null)
                    _load.UserType = value;
            }
        }

        public Boolean UserTypeVisible { get; set; }

        [Display(Caption = "res:MinimumReconnectionTime", Description = "res:MinimumReconnectionTimeDescription", Image = "Tools.LoadShedding.ReconnectionTime.png")]
        public Pair<Int32> ReconnectionTime
        {
            // Exposes the Value of the load's time wrapper and returns an empty pair without a
            // load. A change to Value comes back as "ReconnectionTime" through
            // reconnectionTimeChangedHandler.
            get => _load?.ReconnectionTime.Value ?? new Pair<Int32>();
            set
            {
                if (_load != null)
                    _load.ReconnectionTime.Value = value;
            }
        }

        public Boolean ReconnectionTimeVisible { get; set; }

        [Display(Caption = "res:DisconnectionTime", Description = "res:DisconnectionTimeDescription", Image = "Tools.LoadShedding.DisconnectionTime.png")]
        public Pair<Int32> DisconnectionTime
        {
            get => _load?.DisconnectionTime.Value ?? new Pair<Int32>();
            set
            {
                if (_load != null)
                    _load.DisconnectionTime.Value = value;
            }
        }

        public Boolean DisconnectionTimeVisible { get; set; }

        [Display(Caption = "res:TimeWindow", Description = "res:TimeWindowDescription", Image = "Tools.LoadShedding.TimeWindow.png")]
        public Pair<Int32> TimeWindow
        {
            get => _load?.TimeWindow.Value ?? new Pair<Int32>();
            set
            {
                if (_load != null)
                    _load.TimeWindow.Value = value;
            }
        }

        public Boolean TimeWindowVisible { get; set; }

        public Boolean IsActiveLedVisible { get; set; }

        public Boolean StatusLedVisible { get; set; }

        public Boolean IsActive
        {
            get => _load?.IsActive ?? false;
            set
            {
                if (_load != null)
                    _load.IsActive = value;
            }
        }

        public String FirstStatusSignalName
        {
            // The null-conditional applies to the whole chain, so the name is null when there is
            // no load.
            get => _load?.FirstStatusSignal.InputName;
            set
            {
                if (_load != null)
                    _load.FirstStatusSignal.InputName = value;
            }
        }

        public String SecondStatusSignalName
        {
            get => _load?.SecondStatusSignal.InputName;
            set
            {
                if (_load != null)
                    _load.SecondStatusSignal.InputName = value;
            }
        }

        public SignallingInputPolarity FirstStatusSignalPolarity
        {
            get => _load?.FirstStatusSignal.Polarity ?? SignallingInputPolarity.ActiveOpen;
            set
            {
                if (_load != null)
                    _load.FirstStatusSignal.Polarity = value;
            }
        }

        public SignallingInputPolarity SecondStatusSignalPolarity
        {
            get => _load?.SecondStatusSignal.Polarity ?? SignallingInputPolarity.ActiveOpen;
            set
            {
                if (_load != null)
                    _load.SecondStatusSignal.Polarity = value;
            }
        }

        public Double FirstStatusSignalDelay
        {
            get => _load?.FirstStatusSignal.Delay ?? 0;
            set
            {
                if (_load != null)
                    _load.FirstStatusSignal.Delay = value;
            }
        }

        public Double SecondStatusSignalDelay
        {
            get => _load?.SecondStatusSignal.Delay ?? 0;
            set
            {
                if (_load != null)
                    _load.SecondStatusSignal.Delay = value;
            }
        }

        public String FirstCommandName
        {
            get => _load?.FirstCommand.OutputName;
            set
            {
                if (_load != null)
                    _load.FirstCommand.OutputName = value;
            }
        }

        public String SecondCommandName
        {
            get => _load?.SecondCommand.OutputName;
            set
            {
                if (_load != null)
                    _load.SecondCommand.OutputName = value;
            }
        }

        public Boolean FirstCommandNormallyOpen
        {
            // Without a load the lifted comparison is false, so the getter reads false both then
            // and for a NormallyClosed contact.
            get => _load?.FirstCommand.ContactType == Models.Signalling.ContactType.NormallyOpen;
            set
            {
                // true maps to NormallyOpen and false to NormallyClosed, so the contact type is
                // always one of these two after a write here.
                if (_load != null)
                    _load.FirstCommand.ContactType = value ? Models.Signalling.ContactType.NormallyOpen : Models.Signalling.ContactType.NormallyClosed;
            }
        }

        public Boolean SecondCommandNormallyOpen
        {
            get => _load?.SecondCommand.ContactType == Models.Signalling.ContactType.NormallyOpen;
            set
            {
                if (_load != null)
                    _load.SecondCommand.ContactType = value ? Models.Signalling.ContactType.NormallyOpen : Models.Signalling.ContactType.NormallyClosed;
            }
        }

        /// <summary>
        /// Requires a first command name, a load name and a nonzero nominal power. For example,
        /// name "Pump" with a command name but power 0.0 gives false. With no load, Name is null,
        /// so it is false. It is computed on read and no change notification is raised for it.
        /// </summary>
        public Boolean Completed => !(String.IsNullOrEmpty(FirstCommandName) || String.IsNullOrEmpty(Name) || (NominalPower == 0.0));

        public Boolean FirstStatusSignalPresent
        {
            // True for the one-wire mode and for both two-wire modes, so the first signal counts
            // as present whenever a second one is.
            get => (_load != null) && ((_load.StatusSignalsConfiguration == StatusSignalsConfigurationType.OneWireOpenClose) || (_load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable) || (_load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped));
            set
            {
                // Setting true writes OneWireOpenClose even when a two-wire mode was set, which
                // also clears the second signal. Setting false writes NoWire.
                if (_load != null)
                    _load.StatusSignalsConfiguration = value ? StatusSignalsConfigurationType.OneWireOpenClose : StatusSignalsConfigurationType.NoWire;
            }
        }

        public Boolean SecondStatusSignalPresent
        {
            // True only for the two two-wire modes.
            get => (_load != null) && ((_load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable) || (_load.StatusSignalsConfiguration == StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped));
            set
            {
                // Clearing the second signal falls back to one wire and keeps the first. Setting
                // it true always selects the EnableDisable variant, so
                // TwoWireOpenCloseAndTrippedNotTripped becomes TwoWireOpenCloseAndEnableDisable.
                if (_load != null)
                    _load.StatusSignalsConfiguration = value ? StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable : StatusSignalsConfigurationType.OneWireOpenClose;
            }
        }

        public StatusSignalsConfigurationType StatusSignalsConfiguration
        {
            get => _load?.StatusSignalsConfiguration ?? StatusSignalsConfigurationType.NoWire;
            set
            {
                if (_load != null)
                    _load.StatusSignalsConfiguration = value;
            }
        }

        /// <summary>
        /// InputStatus and InAlarm are stored in the view model, not in the Load, so they survive a
        /// change of Load.
        /// </summary>
        public LoadInputStatus InputStatus
        {
            get => _inputStatus;
            set => SetProperty(ref _inputStatus, value);
        }

        public Boolean InAlarm
        {
            get => _inAlarm;
            set => SetProperty(ref _inAlarm, value);
        }

        /// <summary>
        /// These are the channel objects whose Present and Busy flags updateBusySignals overwrites.
        /// </summary>
        public IEnumerable<DigitalInput> Inputs => _load?.LoadController.DigitalInputs ?? Enumerable.Empty<DigitalInput>();

        public IEnumerable<DigitalOutput> Outputs => _load?.LoadController.DigitalOutputs ?? Enumerable.Empty<DigitalOutput>();

        /// <summary>
        /// Lists the embedded resources of the EkipConnect.Resources assembly again on every read.
        /// It keeps the 64-pixel PNGs under the loads image folder and strips the
        /// "EkipConnect.Resources.Images." prefix, so
        /// "EkipConnect.Resources.Images.Tools.LoadShedding.Loads.Pump-64.png" becomes
        /// "Tools.LoadShedding.Loads.Pump-64.png".
        /// </summary>
        public String[] ImageNames => Assembly.Load("EkipConnect.Resources")
            .GetManifestResourceNames()
            .Where(x => x.StartsWith("EkipConnect.Resources.Images.Tools.LoadShedding.Loads") && x.EndsWith("-64.png"))
            .Select(x => x.Replace("EkipConnect.Resources.Images.", ""))
            .ToArray();

        /// <summary>
        /// LoadChanged is raised after a new Load is attached. The list events are raised with
        /// index -1: as Reset when Load or Candidate changes, and as ItemChanged when a channel's
        /// Present or Busy flag changes.
        /// </summary>
        public event EventHandler LoadChanged;
        public event ListChangedEventHandler InputListChanged;
        public event ListChangedEventHandler OutputListChanged;

        private void initLoadSheddingProvider()
        {
            Candidate = Session.Devices.SelectedDevice as ILoadSheddingProvider;
            // A selected device that is not a provider sets Candidate to null, which detaches from
            // the previous device's lists.
            Session.Devices.SelectedDeviceChanged += (s, e) => Candidate = Session.Devices.SelectedDevice as ILoadSheddingProvider;
        }

        /// <summary>
        /// The handlers are kept in fields so the same delegate instances can be removed later. A
        /// new lambda at removal time would not match and would stay attached.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;
        private PropertyChangedEventHandler firstStatusChangedHandler;
        private PropertyChangedEventHandler secondStatusChangedHandler;
        private PropertyChangedEventHandler firstCommandChangedHandler;
        private PropertyChangedEventHandler secondCommandChangedHandler;
        private PropertyChangedEventHandler reconnectionTimeChangedHandler;
        private PropertyChangedEventHandler disconnectionTimeChangedHandler;
        private PropertyChangedEventHandler timeWindowChangedHandler;
        private ListChangedEventHandler inputListChangedHandler;
        private ListChangedEventHandler outputListChangedHandler;

        private void initHandlers()
        {
            // The model reports one property for the wiring mode, but the view also binds to two
            // derived flags, so both are raised as well.
            propertyChangedHandler = (s, e) =>
            {
                // The model reports one property for the wiring mode, but the two presence flags
                // derive from it and must be refreshed together with it.
                if (e.PropertyName == "StatusSignalsConfiguration")
                {
                    OnPropertyChanged("StatusSignalsConfiguration");
                    OnPropertyChanged("FirstStatusSignalPresent");
                    OnPropertyChanged("SecondStatusSignalPresent");
                }
                else
                    OnPropertyChanged(e.PropertyName);
            };

            firstStatusChangedHandler = (s, e) =>
            {
                // A new input name changes which inputs are in use, so the Busy flags are
                // recomputed as well as the property being raised.
                if (e.PropertyName == "InputName")
                {
                    OnPropertyChanged("FirstStatusSignalName");
                    updateBusySignals();
                }
                if (e.PropertyName == "Polarity")
                    OnPropertyChanged("FirstStatusSignalPolarity");
                if (e.PropertyName == "Delay")
                    OnPropertyChanged("FirstStatusSignalDelay");
            };

            secondStatusChangedHandler = (s, e) =>
            {
                if (e.PropertyName == "InputName")
                {
                    OnPropertyChanged("SecondStatusSignalName");
                    updateBusySignals();
                }
                if (e.PropertyName == "Polarity")
                    OnPropertyChanged("SecondStatusSignalPolarity");
                if (e.PropertyName == "Delay")
                    OnPropertyChanged("SecondStatusSignalDelay");
            };

            // Commands relay only their output name; a contact type change is not forwarded by
            // this handler.
            firstCommandChangedHandler = (s, e) =>
            {
                if (e.PropertyName == "OutputName")
                {
                    OnPropertyChanged("FirstCommandName");
                    updateBusySignals();
                }
            };

            secondCommandChangedHandler = (s, e) =>
            {
                if (e.PropertyName == "OutputName")
                {
                    OnPropertyChanged("SecondCommandName");
                    updateBusySignals();
                }
            };

            // The time wrappers report their payload as "Value". It is renamed to the view model
            // property that exposes it.
            reconnectionTimeChangedHandler = (s, e) =>
            {
                if (e.PropertyName == "Value")
                    OnPropertyChanged("ReconnectionTime");
            };

            disconnectionTimeChangedHandler = (s, e) =>
            {
                if (e.PropertyName == "Value")
                    OnPropertyChanged("DisconnectionTime");
            };

            timeWindowChangedHandler = (s, e) =>
            {
                if (e.PropertyName == "Value")
                    OnPropertyChanged("TimeWindow");
            };

            // Attached both to the load controller's inputs and to the candidate's inputs. Only
            // item changes that name Present or Busy pass the filter.
            inputListChangedHandler = (s, e) =>
            {
                if ((e.ListChangedType == ListChangedType.ItemChanged) && (e.PropertyDescriptor != null))
                {
                    if ((e.PropertyDescriptor.Name == "Present") || (e.PropertyDescriptor.Name == "Busy"))
                    {
                        // Flags are recomputed only when the candidate's list changed. The writes
                        // updateBusySignals makes on the load controller's own inputs arrive from
                        // a different list, so they are only re-raised here and do not call it
                        // again.
                        if ((Candidate != null) && ReferenceEquals(s, Candidate.DigitalInputs))
                            updateBusySignals();
                        riseInputListChanged(ListChangedType.ItemChanged);
                    }
                }
            };

            // Mirrors the input handler for outputs, with the same sender check.
            outputListChangedHandler = (s, e) =>
            {
                if ((e.ListChangedType == ListChangedType.ItemChanged) && (e.PropertyDescriptor != null))
                {
                    if ((e.PropertyDescriptor.Name == "Present") || (e.PropertyDescriptor.Name == "Busy"))
                    {
                        if ((Candidate != null) && ReferenceEquals(s, Candidate.DigitalOutputs))
                            updateBusySignals();
                        riseOutputListChanged(ListChangedType.ItemChanged);
                    }
                }
            };
        }

        private void onLoadChanging()
        {
            unsubscribeFromLoadChanges();
        }

        /// <summary>
        /// Flags are recomputed before the events fire, so listeners that re-read the channels
        /// after the Reset see current values. No PropertyChanged is raised for the forwarded
        /// properties; only LoadChanged and the two resets announce the new load.
        /// </summary>
        private void onLoadChanged()
        {
            subscribeToLoadChanges();
            updateBusySignals();
            riseLoadChanged();
            riseInputListChanged(ListChangedType.Reset);
            riseOutputListChanged(ListChangedType.Reset);
        }

        /// <summary>
        /// Attaches exactly the ten handlers that unsubscribeFromLoadChanges removes. Any
        /// sub-object added here must also be detached there, or the old load keeps calling into
        /// this view model.
        /// </summary>
        private void subscribeToLoadChanges()
        {
            if (_load != null)
            {
                _load.PropertyChanged += propertyChangedHandler;
                _load.FirstStatusSignal.PropertyChanged += firstStatusChangedHandler;
                _load.SecondStatusSignal.PropertyChanged += secondStatusChangedHandler;
                _load.FirstCommand.PropertyChanged += firstCommandChangedHandler;
                _load.SecondCommand.PropertyChanged += secondCommandChangedHandler;
                _load.ReconnectionTime.PropertyChanged += reconnectionTimeChangedHandler;
                _load.DisconnectionTime.PropertyChanged += disconnectionTimeChangedHandler;
                _load.TimeWindow.PropertyChanged += timeWindowChangedHandler;
                _load.LoadController.DigitalInputs.ListChanged += inputListChangedHandler;
                _load.LoadController.DigitalOutputs.ListChanged += outputListChangedHandler;
            }
        }

        private void unsubscribeFromLoadChanges()
        {
            if (_load != null)
            {
                _load.PropertyChanged -= propertyChangedHandler;
                _load.FirstStatusSignal.PropertyChanged -= firstStatusChangedHandler;
                _load.SecondStatusSignal.PropertyChanged -= secondStatusChangedHandler;
                _load.FirstCommand.PropertyChanged -= firstCommandChangedHandler;
                _load.SecondCommand.PropertyChanged -= secondCommandChangedHandler;
                _load.ReconnectionTime.PropertyChanged -= reconnectionTimeChangedHandler;
                _load.DisconnectionTime.PropertyChanged -= disconnectionTimeChangedHandler;
                _load.TimeWindow.PropertyChanged -= timeWindowChangedHandler;
                _load.LoadController.DigitalInputs.ListChanged -= inputListChangedHandler;
                _load.LoadController.DigitalOutputs.ListChanged -= outputListChangedHandler;
            }
        }

        private void onCandidateChanging()
        {
            unsubscribeFromCandidateChanges();
        }

        /// <summary>
        /// Unlike a load change, LoadChanged is not raised, because the wrapped load is the same.
        /// </summary>
        private void onCandidateChanged()
        {
            subscribeToCandidateChanges();
            updateBusySignals();
            riseInputListChanged(ListChangedType.Reset);
            riseOutputListChanged(ListChangedType.Reset);
        }

        /// <summary>
        /// Does nothing without a load. statusSignals and commandSignals gather the first and
        /// second signals of every load on the same controller, this one included. They are
        /// deferred queries that are evaluated again for each channel.
        /// </summary>
        private void updateBusySignals()
        {
            if(_load != null)
            {
                var loads = _load.LoadController.Loads;
                var statusSignals = loads.Select(x => x.FirstStatusSignal).Union(loads.Select(x => x.SecondStatusSignal));
                var commandSignals = loads.Select(x => x.FirstCommand).Union(loads.Select(x => x.SecondCommand));

                foreach(var input in Inputs)
                {
                    // Present copies the flag of the candidate's channel with the same FullName.
                    // It is true when there is no candidate or no such channel.
                    input.Present = (Candidate != null && Candidate.DigitalInputs.Any(x => x.FullName == input.FullName)) ? Candidate.DigitalInputs.First(x => x.FullName == input.FullName).Present : true;
                    // For example, if load A's first status uses input "I1" and load B's second
                    // status uses "I3", then I1 and I3 become Busy and I2 does not.
                    input.Busy = statusSignals.Any(x => x.InputName == input.FullName);
                }

                foreach (var output in Outputs)
                {
                    output.Present = (Candidate != null && Candidate.DigitalOutputs.Any(x => x.FullName == output.FullName)) ? Candidate.DigitalOutputs.First(x => x.FullName == output.FullName).Present : true;
                    // Busy compares command output names with the channel's FullName, just as
                    // inputs do with status input names.
                    output.Busy = commandSignals.Any(x => x.OutputName == output.FullName);
                }
            }
        }

        /// <summary>
        /// Reads through the Candidate property, so the caller must invoke it before _candidate is
        /// replaced.
        /// </summary>
        private void unsubscribeFromCandidateChanges()
        {
            if (Candidate != null)
            {
                Candidate.DigitalInputs.ListChanged -= inputListChangedHandler;
                Candidate.DigitalOutputs.ListChanged -= outputListChangedHandler;
            }
        }

        private void subscribeToCandidateChanges()
        {
            if (Candidate != null)
            {
                Candidate.DigitalInputs.ListChanged += inputListChangedHandler;
                Candidate.DigitalOutputs.ListChanged += outputListChangedHandler;
            }
        }

        private void riseLoadChanged()
        {
            LoadChanged?.Invoke(this, EventArgs.Empty);
        }

        private void riseInputListChanged(ListChangedType listChangedType)
        {
            // Index -1 marks a notification that refers to no single item, which fits both the
            // Reset and the flag-refresh uses.
            InputListChanged?.Invoke(this, new ListChangedEventArgs(listChangedType, -1));
        }

        private void riseOutputListChanged(ListChangedType listChangedType)
        {
            OutputListChanged?.Invoke(this, new ListChangedEventArgs(listChangedType, -1));
        }
    }

    /// <summary>
    /// BindingList built over the given list. Only the view models present at construction are
    /// hooked to LoadChanged.
    /// </summary>
    public class LoadViewModelCollection : BindingList<LoadViewModel>
    {
        public LoadViewModelCollection(IList<LoadViewModel> list) : base(list)
        {
            foreach(var vm in list)
                vm.LoadChanged += (s, e) => OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, IndexOf(vm), TypeDescriptor.GetProperties(vm)["Load"]));
        }
    }
}
