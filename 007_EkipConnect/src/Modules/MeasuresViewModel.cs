/*
 * Builds the Emax2 measures page: at construction it adds one child view model for each measure
 * group the device's measure collection reports, each under a fixed string id, then subscribes to
 * change notifications from the 3T1 and 3T2 modules. Typed getters look children up by those ids,
 * while the Visible flags read the device on every get. ConfigurePoll starts validity polling on
 * whichever 3T modules exist and then passes the call on to every child that implements IPollable.
 */
using EkipConnect.Models;
using DevExpress.Mvvm;
using System.Linq;
using EkipConnect.Modules._3T;

namespace EkipConnect.Modules {
    public class MeasuresViewModel : DeviceViewModel, IPollable {

        private readonly Emax2 _emax2;

        public MeasuresViewModel(Emax2 emax2)
            : base(emax2) {
            _emax2 = emax2;
            createChildViewModels();
            subscribeToModelChanges();
        }

        private void createChildViewModels() {
            if (_emax2.MeasureCollection.HasCurrents) {
                // The Id strings set here are the keys the typed getters below look up, so
                // renaming one here without changing the matching getter makes that getter return
                // null.
                Children.Add(new CurrentsViewModelEmax2(_emax2) { Id = "Currents" });
            }
            if (_emax2.MeasureCollection.HasVoltages) {
                Children.Add(new VoltagesViewModelEmax2(_emax2) { Id = "Voltages" });
            }
            if (_emax2.MeasureCollection.HasPowers) {
                Children.Add(new PowersViewModelEmax2(_emax2) { Id = "Powers" });
            }
            if (_emax2.MeasureCollection.HasEnergies) {
                Children.Add(new EnergiesViewModelEmax2(_emax2) { Id = "Energies" });
            }
            if (_emax2.MeasureCollection.HasFrequency) {
                Children.Add(new MeasureValueViewModel(_emax2, "Frequency",
                    delegate {
                        double frequency = _emax2.MeasureCollection["Frequency"].Value;
                        return string.Format("{0:F1} Hz", frequency);
                    }, null) { Id = "Frequency", BottomVisible = false });
            }
            if (_emax2.MeasureCollection.HasPowerFactor) {
                Children.Add(new MeasureValueViewModel(_emax2, "PowerFactor",
                    delegate {
                        double powerFactor = _emax2.MeasureCollection["PowerFactor"].Value;
                        // A NaN factor is shown as N/A; any other value gets three decimals, so
                        // 0.8567 becomes "0.857".
                        if (!double.IsNaN(powerFactor)) {
                            return string.Format("{0:F3}", powerFactor);
                        }
                        else {
                            return "N/A";
                        }
                    }, null) { Id = "PowerFactor", BottomVisible = false });
            }
        }

        /// <summary>
        /// Each getter returns null when no child with that id is registered or when the child
        /// under that id is of another type, so callers must handle null.
        /// </summary>
        public CurrentsViewModelEmax2 CurrentsViewModel {
            get { return Children.Contains("Currents") ? Children["Currents"] as CurrentsViewModelEmax2 : null; }
        }

        public VoltagesViewModelEmax2 VoltagesViewModel {
            get { return Children.Contains("Voltages") ? Children["Voltages"] as VoltagesViewModelEmax2 : null; }
        }

        public PowersViewModelEmax2 PowersViewModel {
            get { return Children.Contains("Powers") ? Children["Powers"] as PowersViewModelEmax2 : null; }
        }

        public EnergiesViewModelEmax2 EnergiesViewModel {
            get { return Children.Contains("Energies") ? Children["Energies"] as EnergiesViewModelEmax2 : null; }
        }

        public MeasureValueViewModel FrequencyViewModel {
            get { return Children.Contains("Frequency") ? Children["Frequency"] as MeasureValueViewModel : null; }
        }

        public MeasureValueViewModel PowerFactorViewModel {
            get { return Children.Contains("PowerFactor") ? Children["PowerFactor"] as MeasureValueViewModel : null; }
        }

        public _3T1MeasuresViewModel _3T1ViewModel {
            get { return Children.Contains("3T1") ? Children["3T1"] as _3T1MeasuresViewModel : null; }
        }

        public _3T2MeasuresViewModel _3T2ViewModel {
            get { return Children.Contains("3T2") ? Children["3T2"] as _3T2MeasuresViewModel : null; }
        }

        /// <summary>
        /// These flags read the device on each get rather than checking Children; the same flags
        /// decided at construction which children were created.
        /// </summary>
        public bool CurrentsVisible {
            get { return _emax2.MeasureCollection.HasCurrents; }
        }

        public bool VoltagesVisible {
            get { return _emax2.MeasureCollection.HasVoltages; }
        }

        public bool PowersVisible {
            get { return _emax2.MeasureCollection.HasPowers; }
        }

        public bool EnergiesVisible {
            get { return _emax2.MeasureCollection.HasEnergies; }
        }

        public bool FrequencyVisible {
            get { return _emax2.MeasureCollection.HasFrequency; }
        }

        public bool PowerFactorVisible {
            get { return _emax2.MeasureCollection.HasPowerFactor; }
        }

        /// <summary>
        /// True when either 3T module is both installed and reporting Present.
        /// </summary>
        public bool _3TVisible {
            get { return _3T1Visible || _3T2Visible; }
        }

        public bool _3T1Visible {
            get { return _emax2.Modules.Has3T1 && _emax2.Modules._3T1.Present; }
        }

        public bool _3T2Visible {
            get { return _emax2.Modules.Has3T2 && _emax2.Modules._3T2.Present; }
        }

        private void subscribeToModelChanges() {
            if (_emax2.Modules.Has3T1) {
                // Any property change on the module raises _3T1Visible, but _3TVisible is raised
                // only when Present changes, since Present is the only module property it reads;
                // when Has3T1 is false there is no subscription, and _3T1Visible returns false
                // without touching _3T1.
                _emax2.Modules._3T1.PropertyChanged += (s, e) => {
                    if (e.PropertyName == "Present") OnPropertyChanged("_3TVisible");
                    OnPropertyChanged("_3T1Visible");
                };
            }
            if (_emax2.Modules.Has3T2) {
                _emax2.Modules._3T2.PropertyChanged += (s, e) => {
                    if (e.PropertyName == "Present") OnPropertyChanged("_3TVisible");
                    OnPropertyChanged("_3T2Visible");
                };
            }
        }

        public void ConfigurePoll() {
            // Validity polling on each installed 3T module starts before the children configure
            // their own polling.
            if (_emax2.Modules.Has3T1) {
                _emax2.Modules._3T1.PollValidity();
            }
            if (_emax2.Modules.Has3T2) {
                _emax2.Modules._3T2.PollValidity();
            }
            // OfType skips children that don't implement IPollable.
            foreach (IPollable child in Children.OfType<IPollable>()) {
                child.ConfigurePoll();
            }
        }
    }
}
