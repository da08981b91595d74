/*
 * Presents the four protection test records of the current device maintenance record (long time,
 * short time, instantaneous, ground fault) as flat, non-nullable properties that a form can bind
 * to. Each getter reads through to the model and turns a missing record or an unset nullable value
 * into 0, false or null. Each setter writes straight into the model and raises a change
 * notification, and does nothing when no record is loaded. The records are looked up again on
 * every access, so replacing DeviceMaintenance in the base class redirects every property without
 * copying anything. When DeviceMaintenanceChanged fires, the short time, instantaneous and ground
 * fault tests have SetIsEnabled called, and three Reset methods each clear one test.
 */
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Profiling;
using EkipConnect.Resources;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Keeps no fields of its own: every value here is read from, and written to, the
    /// ProtectionTest objects reached through the inherited DeviceMaintenance, so each accepted
    /// edit is stored in the model at the moment its setter runs.
    /// </summary>
    public class ProtectionTestViewModel : DeviceMaintenanceChildViewModel
    {
        /// <summary>
        /// The handler is attached in the constructor, so each instance subscribes exactly once to
        /// its own DeviceMaintenanceChanged event.
        /// </summary>
        public ProtectionTestViewModel() : base() { subscribeToModelChanges(); }

        // Properties
        #region Protection tests

        private ProtectionTest LongTimeProtection { get { return DeviceMaintenance == null ? null : DeviceMaintenance.LongTimeProtection; } }
        /// <summary>
        /// These accessors are evaluated on every property access rather than cached, so they
        /// follow whichever DeviceMaintenance is current; a null record yields null here, and every
        /// public property below checks for that null before touching the test.
        /// </summary>
        private ProtectionTest ShortTimeProtection { get { return DeviceMaintenance == null ? null : DeviceMaintenance.ShortTimeProtection; } }
        private ProtectionTest InstantaneousProtection { get { return DeviceMaintenance == null ? null : DeviceMaintenance.InstantaneousProtection; } }
        private ProtectionTest GroundFaultProtection { get { return DeviceMaintenance == null ? null : DeviceMaintenance.GroundFaultProtection; } }

        /// <summary>
        /// This setter has no equality check, unlike the numeric and curve setters, so it notifies
        /// on every accepted assignment; when DeviceMaintenance is null the value is dropped, no
        /// notification is raised and the getter keeps returning null.
        /// </summary>
        public string Tester
        {
            get { return DeviceMaintenance == null ? null : DeviceMaintenance.Tester; }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.Tester = value;
                    OnPropertyChanged(nameof(Tester));
                }
            }
        }

        // Long time protection
        #region Long time protection

        public double LongTimeI
        {
            // Two different states collapse to 0 here: no LongTimeProtection record at all, and a
            // record whose I1 has never been set; neither can be told apart from a genuine 0
            // through this getter.
            get { return LongTimeProtection == null || !LongTimeProtection.I1.HasValue ? 0 : LongTimeProtection.I1.Value; }
            set
            {
                // Without a record the assigned value is discarded and no notification is raised.
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.I1;
                    var newValue = value;
                    // The comparison lifts value to double?, so an unset I1 (null) differs from
                    // every number. Writing 0 over null stores 0 and notifies, even though the
                    // getter already showed 0. Writing 12.5 over a stored 12.5 does nothing.
                    if (oldValue != newValue)
                    {
                        // The model field is double?, so the double converts implicitly and the
                        // field becomes non-null from here on; no setter in this class ever
                        // assigns null back to it.
                        LongTimeProtection.I1 = value;
                        OnPropertyChanged(nameof(LongTimeI));
                    }
                }
            }
        }
        public double LongTimeT
        {
            // T1 follows the same rules as I1: it reads 0 for a missing record or an unset value,
            // and the setter notifies only when the stored value actually changes, with null
            // counting as different from every number.
            get { return LongTimeProtection == null || !LongTimeProtection.T1.HasValue ? 0 : LongTimeProtection.T1.Value; }
            set
            {
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.T1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        LongTimeProtection.T1 = value;
                        OnPropertyChanged(nameof(LongTimeT));
                    }
                }
            }
        }
        public string LongTimeCurve
        {
            // Returns null, not an empty string, when there is no record; otherwise the model's
            // Curve is passed through unchanged.
            get { return LongTimeProtection == null ? null : LongTimeProtection.Curve; }
            set
            {
                // string != compares contents, so assigning an equal curve name is a no-op with no
                // notification, while null and an empty string count as different values.
                if (LongTimeProtection != null && LongTimeProtection.Curve != value)
                {
                    LongTimeProtection.Curve = value;
                    OnPropertyChanged(nameof(LongTimeCurve));
                }
            }
        }
        public double LongTimeIf
        {
            // Same 0-for-unset read and change-checked write as LongTimeI, applied to the model's
            // If value.
            get { return LongTimeProtection == null || !LongTimeProtection.If.HasValue ? 0 : LongTimeProtection.If.Value; }
            set
            {
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.If;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        LongTimeProtection.If = value;
                        OnPropertyChanged(nameof(LongTimeIf));
                    }
                }
            }
        }
        /// <summary>
        /// L1, L2, L3 and Ne repeat the I1 pattern on their own model fields; each setter raises
        /// only its own property name, so editing one never refreshes another.
        /// </summary>
        public double LongTimeL1
        {
            get { return LongTimeProtection == null || !LongTimeProtection.L1.HasValue ? 0 : LongTimeProtection.L1.Value; }
            set
            {
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.L1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        LongTimeProtection.L1 = value;
                        OnPropertyChanged(nameof(LongTimeL1));
                    }
                }
            }
        }
        public double LongTimeL2
        {
            get { return LongTimeProtection == null || !LongTimeProtection.L2.HasValue ? 0 : LongTimeProtection.L2.Value; }
            set
            {
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.L2;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        LongTimeProtection.L2 = value;
                        OnPropertyChanged(nameof(LongTimeL2));
                    }
                }
            }
        }
        public double LongTimeL3
        {
            // Reads 0 both when L3 is unset and when the long time record is missing.
            get { return LongTimeProtection == null || !LongTimeProtection.L3.HasValue ? 0 : LongTimeProtection.L3.Value; }
            set
            {
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.L3;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        LongTimeProtection.L3 = value;
                        OnPropertyChanged(nameof(LongTimeL3));
                    }
                }
            }
        }
        public double LongTimeNe
        {
            // Ne is handled like L1 to L3: it reads 0 when unset and is written only when it
            // differs from the stored value.
            get { return LongTimeProtection == null || !LongTimeProtection.Ne.HasValue ? 0 : LongTimeProtection.Ne.Value; }
            set
            {
                if (LongTimeProtection != null)
                {
                    var oldValue = LongTimeProtection.Ne;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        LongTimeProtection.Ne = value;
                        OnPropertyChanged(nameof(LongTimeNe));
                    }
                }
            }
        }

        #endregion

        // Short time protection
        #region Short time protection

        public bool ShortTimeIsEnabled
        {
            // false stands for both a missing record and an IsEnabled that was never set, so a
            // test in an unknown state shows as disabled.
            get { return ShortTimeProtection == null || !ShortTimeProtection.IsEnabled.HasValue ? false : ShortTimeProtection.IsEnabled.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    // There is no equality check: assigning the value already held still raises
                    // the notification, and assigning false over null stores an explicit false.
                    ShortTimeProtection.IsEnabled = value;
                    OnPropertyChanged(nameof(ShortTimeIsEnabled));
                }
            }
        }
        /// <summary>
        /// The short time I, T, Curve, If, L1, L2, L3 and Ne properties mirror the long time set
        /// line for line, differing only in reaching the record through ShortTimeProtection.
        /// </summary>
        public double ShortTimeI
        {
            get { return ShortTimeProtection == null || !ShortTimeProtection.I1.HasValue ? 0 : ShortTimeProtection.I1.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.I1;
                    var newValue = value;
                    // As with the long time values, null in the model differs from any number, so
                    // the first edit of an unset I1 is always stored and announced.
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.I1 = value;
                        OnPropertyChanged(nameof(ShortTimeI));
                    }
                }
            }
        }
        public double ShortTimeT
        {
            get { return ShortTimeProtection == null || !ShortTimeProtection.T1.HasValue ? 0 : ShortTimeProtection.T1.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.T1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.T1 = value;
                        OnPropertyChanged(nameof(ShortTimeT));
                    }
                }
            }
        }
        public string ShortTimeCurve
        {
            get { return ShortTimeProtection == null ? null : ShortTimeProtection.Curve; }
            set
            {
                // The same content comparison as LongTimeCurve applies; with no short time record
                // the assignment is ignored.
                if (ShortTimeProtection != null && ShortTimeProtection.Curve != value)
                {
                    ShortTimeProtection.Curve = value;
                    OnPropertyChanged(nameof(ShortTimeCurve));
                }
            }
        }
        public double ShortTimeIf
        {
            get { return ShortTimeProtection == null || !ShortTimeProtection.If.HasValue ? 0 : ShortTimeProtection.If.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.If;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.If = value;
                        OnPropertyChanged(nameof(ShortTimeIf));
                    }
                }
            }
        }
        public double ShortTimeL1
        {
            get { return ShortTimeProtection == null || !ShortTimeProtection.L1.HasValue ? 0 : ShortTimeProtection.L1.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.L1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.L1 = value;
                        OnPropertyChanged(nameof(ShortTimeL1));
                    }
                }
            }
        }
        public double ShortTimeL2
        {
            get { return ShortTimeProtection == null || !ShortTimeProtection.L2.HasValue ? 0 : ShortTimeProtection.L2.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.L2;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.L2 = value;
                        OnPropertyChanged(nameof(ShortTimeL2));
                    }
                }
            }
        }
        public double ShortTimeL3
        {
            get { return ShortTimeProtection == null || !ShortTimeProtection.L3.HasValue ? 0 : ShortTimeProtection.L3.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.L3;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.L3 = value;
                        OnPropertyChanged(nameof(ShortTimeL3));
                    }
                }
            }
        }
        public double ShortTimeNe
        {
            // Missing record or unset Ne both read as 0.
            get { return ShortTimeProtection == null || !ShortTimeProtection.Ne.HasValue ? 0 : ShortTimeProtection.Ne.Value; }
            set
            {
                if (ShortTimeProtection != null)
                {
                    var oldValue = ShortTimeProtection.Ne;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        ShortTimeProtection.Ne = value;
                        OnPropertyChanged(nameof(ShortTimeNe));
                    }
                }
            }
        }

        #endregion

        // Instantaneous protection
        #region Instantaneous protection

        public bool InstantaneousIsEnabled
        {
            // Reads false for a missing record or an unset flag; the setter, like
            // ShortTimeIsEnabled, notifies on every assignment without comparing values.
            get { return InstantaneousProtection == null || !InstantaneousProtection.IsEnabled.HasValue ? false : InstantaneousProtection.IsEnabled.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    InstantaneousProtection.IsEnabled = value;
                    OnPropertyChanged(nameof(InstantaneousIsEnabled));
                }
            }
        }
        /// <summary>
        /// The instantaneous group has no T or Curve property, so that record's T1 and Curve are
        /// neither shown nor changed through this view model.
        /// </summary>
        public double InstantaneousI
        {
            get { return InstantaneousProtection == null || !InstantaneousProtection.I1.HasValue ? 0 : InstantaneousProtection.I1.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    var oldValue = InstantaneousProtection.I1;
                    var newValue = value;
                    // An edit from 3.0 to 3.0 is skipped; an edit from null to 3.0, or from 3.0 to
                    // 4.0, is stored and announced.
                    if (oldValue != newValue)
                    {
                        InstantaneousProtection.I1 = value;
                        OnPropertyChanged(nameof(InstantaneousI));
                    }
                }
            }
        }
        public double InstantaneousIf
        {
            get { return InstantaneousProtection == null || !InstantaneousProtection.If.HasValue ? 0 : InstantaneousProtection.If.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    var oldValue = InstantaneousProtection.If;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        InstantaneousProtection.If = value;
                        OnPropertyChanged(nameof(InstantaneousIf));
                    }
                }
            }
        }
        public double InstantaneousL1
        {
            get { return InstantaneousProtection == null || !InstantaneousProtection.L1.HasValue ? 0 : InstantaneousProtection.L1.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    var oldValue = InstantaneousProtection.L1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        InstantaneousProtection.L1 = value;
                        OnPropertyChanged(nameof(InstantaneousL1));
                    }
                }
            }
        }
        public double InstantaneousL2
        {
            get { return InstantaneousProtection == null || !InstantaneousProtection.L2.HasValue ? 0 : InstantaneousProtection.L2.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    var oldValue = InstantaneousProtection.L2;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        InstantaneousProtection.L2 = value;
                        OnPropertyChanged(nameof(InstantaneousL2));
                    }
                }
            }
        }
        public double InstantaneousL3
        {
            // Reads 0 when there is no instantaneous record or L3 is unset.
            get { return InstantaneousProtection == null || !InstantaneousProtection.L3.HasValue ? 0 : InstantaneousProtection.L3.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    var oldValue = InstantaneousProtection.L3;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        InstantaneousProtection.L3 = value;
                        OnPropertyChanged(nameof(InstantaneousL3));
                    }
                }
            }
        }
        public double InstantaneousNe
        {
            // Ne uses the same null-to-0 read and change-checked write as the other instantaneous
            // values.
            get { return InstantaneousProtection == null || !InstantaneousProtection.Ne.HasValue ? 0 : InstantaneousProtection.Ne.Value; }
            set
            {
                if (InstantaneousProtection != null)
                {
                    var oldValue = InstantaneousProtection.Ne;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        InstantaneousProtection.Ne = value;
                        OnPropertyChanged(nameof(InstantaneousNe));
                    }
                }
            }
        }

        #endregion

        // Ground fault protection
        #region Ground fault protection

        public bool GroundFaultIsEnabled
        {
            // Reads false for a missing ground fault record or an unset flag; the setter below
            // stores and notifies on every assignment.
            get { return GroundFaultProtection == null || !GroundFaultProtection.IsEnabled.HasValue ? false : GroundFaultProtection.IsEnabled.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    GroundFaultProtection.IsEnabled = value;
                    OnPropertyChanged(nameof(GroundFaultIsEnabled));
                }
            }
        }
        /// <summary>
        /// The ground fault group has the full set of flag, I, T, Curve, If, L1, L2, L3 and Ne,
        /// each with the same null handling as its long and short time counterparts.
        /// </summary>
        public double GroundFaultI
        {
            get { return GroundFaultProtection == null || !GroundFaultProtection.I1.HasValue ? 0 : GroundFaultProtection.I1.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.I1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.I1 = value;
                        OnPropertyChanged(nameof(GroundFaultI));
                    }
                }
            }
        }
        public double GroundFaultT
        {
            get { return GroundFaultProtection == null || !GroundFaultProtection.T1.HasValue ? 0 : GroundFaultProtection.T1.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.T1;
                    var newValue = value;
                    // A T1 still null in the model counts as different from any value, so the
                    // first assignment is stored even when it is 0.
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.T1 = value;
                        OnPropertyChanged(nameof(GroundFaultT));
                    }
                }
            }
        }
        public string GroundFaultCurve
        {
            get { return GroundFaultProtection == null ? null : GroundFaultProtection.Curve; }
            set
            {
                // The content comparison skips equal names; null and an empty string count as
                // different.
                if (GroundFaultProtection != null && GroundFaultProtection.Curve != value)
                {
                    GroundFaultProtection.Curve = value;
                    OnPropertyChanged(nameof(GroundFaultCurve));
                }
            }
        }
        public double GroundFaultIf
        {
            get { return GroundFaultProtection == null || !GroundFaultProtection.If.HasValue ? 0 : GroundFaultProtection.If.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.If;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.If = value;
                        OnPropertyChanged(nameof(GroundFaultIf));
                    }
                }
            }
        }
        public double GroundFaultL1
        {
            get { return GroundFaultProtection == null || !GroundFaultProtection.L1.HasValue ? 0 : GroundFaultProtection.L1.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.L1;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.L1 = value;
                        OnPropertyChanged(nameof(GroundFaultL1));
                    }
                }
            }
        }
        public double GroundFaultL2
        {
            get { return GroundFaultProtection == null || !GroundFaultProtection.L2.HasValue ? 0 : GroundFaultProtection.L2.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.L2;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.L2 = value;
                        OnPropertyChanged(nameof(GroundFaultL2));
                    }
                }
            }
        }
        public double GroundFaultL3
        {
            get { return GroundFaultProtection == null || !GroundFaultProtection.L3.HasValue ? 0 : GroundFaultProtection.L3.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.L3;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.L3 = value;
                        OnPropertyChanged(nameof(GroundFaultL3));
                    }
                }
            }
        }
        public double GroundFaultNe
        {
            // Reads 0 when the ground fault record is missing or Ne is unset.
            get { return GroundFaultProtection == null || !GroundFaultProtection.Ne.HasValue ? 0 : GroundFaultProtection.Ne.Value; }
            set
            {
                if (GroundFaultProtection != null)
                {
                    var oldValue = GroundFaultProtection.Ne;
                    var newValue = value;
                    if (oldValue != newValue)
                    {
                        GroundFaultProtection.Ne = value;
                        OnPropertyChanged(nameof(GroundFaultNe));
                    }
                }
            }
        }

        #endregion

        #endregion

        // Event handling
        private void subscribeToModelChanges()
        {
            // The protection accessors are evaluated when the handler runs, so SetIsEnabled acts
            // on the records that DeviceMaintenance refers to at the moment the event is raised.
            DeviceMaintenanceChanged += (s, e) =>
            {
                // Only the three groups that expose an IsEnabled property are updated here; the
                // long time record is left untouched.
                ShortTimeProtection.SetIsEnabled();
                InstantaneousProtection.SetIsEnabled();
                GroundFaultProtection.SetIsEnabled();
            };
        }


        /// <summary>
        /// Resets the short time record of whichever DeviceMaintenance is current at the time of
        /// the call; what Reset changes is defined by ProtectionTest.
        /// </summary>
        public void ResetProtectionS()
        {
            ShortTimeProtection.Reset();
        }

        /// <summary>
        /// Resets only the instantaneous record of the current DeviceMaintenance.
        /// </summary>
        public void ResetProtectionI()
        {
            InstantaneousProtection.Reset();
        }

        /// <summary>
        /// Resets only the ground fault record of the current DeviceMaintenance.
        /// </summary>
        public void ResetProtectionG()
        {
            GroundFaultProtection.Reset();
        }
    }
}
