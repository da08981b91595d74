/*
 * Three manager subclasses only pass a specific breaker model to LoadSheddingManagerXT, while the
 * adaptive and basic configurations move load-shedding settings between editable properties and
 * device-side objects of an Emax2Display. Each configuration's Write first copies the property
 * model into device objects, then transfers them one group at a time: reserved flags, general
 * parameters, then nested objects. It reports integer percentage progress before each step and
 * throws on the first failed write. The adaptive Read gets the same groups back from the device
 * and ends by rebuilding frequency limits and load signal settings from the data it has just read.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadControl;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using System;
using System.Collections.Generic;
using System.Linq;


namespace EkipConnect.Models.LoadShedding
{
    #region SUBCLASSES

    /// <summary>
    /// Adds nothing to the base manager; the constructor only fixes the device argument to an XT24,
    /// and the XT5 and XT7 classes below do the same for their models.
    /// </summary>
    public class LoadSheddingManagerXT24:LoadSheddingManagerXT
    {
        public LoadSheddingManagerXT24(XT24 xt24) : base(xt24) { }

    }

    public class LoadSheddingManagerXT5 : LoadSheddingManagerXT
    {
        public LoadSheddingManagerXT5(XT5 xt5) : base(xt5) { }
    }

    public class LoadSheddingManagerXT7 : LoadSheddingManagerXT
    {
        public LoadSheddingManagerXT7(XT7 xt7) : base(xt7) { }
    }

    /// <summary>
    /// Extends the base configuration with under-frequency limits, directional and power
    /// parameters, and solar plant and ATS data, and keeps them in step with two frequency warning
    /// sets on the device.
    /// </summary>
    public class AdaptiveLoadShedding : LoadSheddingBase
    {

        #region CONSTRUCTOR

        public AdaptiveLoadShedding(Emax2Display emax2d) : base(emax2d)
        {
            // Runs after the base constructor, so these defaults replace any value the base may
            // have set in the same fields.
            setDefaultParams();
        }

        #endregion

        #region PROPERTIES

        //ADAPTIVE LOAD SHEDDING
        public DirectionalTripType DirectionalTypeActivation
        {
            get { return _directionalTypeActivation; }
            // Each setter goes through SetProperty with the property name, so the base's change
            // handling runs on every assignment, including those made by Copy and device2Model.
            set { SetProperty(ref _directionalTypeActivation, value, nameof(DirectionalTypeActivation)); }
        }
        public double FrequencySlope
        {
            get { return _frequencySlope; }
            set { SetProperty(ref _frequencySlope, value, nameof(FrequencySlope)); }
        }
        public double DropoutVoltage//Fine sblocco tensione
        {
            get { return _dropoutVoltage; }
            set { SetProperty(ref _dropoutVoltage, value, nameof(DropoutVoltage)); }
        }
        public double MinimumPowerLoad//Minima potenza carichi
        {
            get { return _minimumPowerLoad; }
            set { SetProperty(ref _minimumPowerLoad, value, nameof(MinimumPowerLoad)); }
        }
        /// <summary>
        /// Backup limit: written as the second under-frequency threshold of both warning sets, and
        /// refreshed from the active set after a Read.
        /// </summary>
        public double FrequencyBackupLimit
        {
            get { return _frequencyBackupLimit; }
            set { SetProperty(ref _frequencyBackupLimit, value, nameof(FrequencyBackupLimit)); }
        }
        /// <summary>
        /// First limit: written as the first under-frequency threshold of both warning sets, and
        /// refreshed from the active set after a Read.
        /// </summary>
        public double FrequencyFirstLimit
        {
            get { return _frequencyFirstLimit; }
            set { SetProperty(ref _frequencyFirstLimit, value, nameof(FrequencyFirstLimit)); }
        }

        #endregion

        #region BACKING FIELDS

        private DirectionalTripType _directionalTypeActivation;
        private double _frequencySlope;
        private double _dropoutVoltage;
        private double _minimumPowerLoad;
        private double _frequencyBackupLimit;
        private double _frequencyFirstLimit;

        #endregion

        #region METHODS

        /// <summary>
        /// Writes the backing fields directly, so SetProperty is not called during construction.
        /// The default first limit of 0.95 sits above the backup limit of 0.93, but no code here
        /// enforces that order.
        /// </summary>
        private void setDefaultParams()
        {
            _directionalTypeActivation = DirectionalTripType.Forward;
            _frequencySlope = 0.6;
            _dropoutVoltage = 30;
            _minimumPowerLoad = 90.0;
            _frequencyBackupLimit = 0.93;
            _frequencyFirstLimit = 0.95;
        }

        /// <summary>
        /// Converts the current instance from property model to device model.
        /// </summary>
        private void model2Device()
        {
            // The reserved flags and frequency warnings are filled in here. setLoads, setInputs
            // and setOutputs come from LoadSheddingBase and run after them. Write calls this
            // before any transfer so that the transfer sends the current property values.
            setReservedConfiguration();
            setWarnings();
            setLoads();
            setInputs();
            setOutputs();
        }

        private void setReservedConfiguration()
        {
            // These four assignments match the four names in _reservedPropertyNames, which Write
            // sends one by one. A flag set here but missing from that array is never transferred.
            reservedConfiguration.ActivationMode = ActivationMode.ByParameters;
            reservedConfiguration.LoadSheddingActive = true;
            reservedConfiguration.AdaptiveLoadSheddingActive = true;
            reservedConfiguration.FrequencyWarningActive = true;
        }
        private void setWarnings()
        {
            // Sets A and B get identical enabled flags, directions and thresholds, so the limits
            // apply whichever protection set the device uses. setFrequencyLimits reads back only
            // the set in use.
            setA_FrequencyWarning.FirstEnabled = setB_FrequencyWarning.FirstEnabled = true;
            setA_FrequencyWarning.FirstDirection = setB_FrequencyWarning.FirstDirection = FrequencyWarningDirection.UnderFrequency;
            setA_FrequencyWarning.FirstThreshold = setB_FrequencyWarning.FirstThreshold = FrequencyFirstLimit;
            setA_FrequencyWarning.SecondEnabled = setB_FrequencyWarning.SecondEnabled = true;
            setA_FrequencyWarning.SecondDirection = setB_FrequencyWarning.SecondDirection = FrequencyWarningDirection.UnderFrequency;
            setA_FrequencyWarning.SecondThreshold = setB_FrequencyWarning.SecondThreshold = FrequencyBackupLimit;
        }

        /// <summary>
        /// Converts the current instance from device model to property model.
        /// </summary>
        private void device2Model()
        {
            // Runs only at the end of Read, after the protection set in use and both warning sets
            // have been read, because setFrequencyLimits depends on them.
            setFrequencyLimits();
            setLoadStatusSignals();
            setLoadCommandSignals();
        }

        private void setFrequencyLimits()
        {
            // If ProtectionSetInUse is neither SettingsA nor SettingsB, neither branch runs and
            // both limits keep their previous values.
            if (information.ProtectionSetInUse == ProtectionSettingsType.SettingsA)
            {
                FrequencyFirstLimit = setA_FrequencyWarning.FirstThreshold;
                FrequencyBackupLimit = setA_FrequencyWarning.SecondThreshold;
            }
            if (information.ProtectionSetInUse == ProtectionSettingsType.SettingsB)
            {
                FrequencyFirstLimit = setB_FrequencyWarning.FirstThreshold;
                FrequencyBackupLimit = setB_FrequencyWarning.SecondThreshold;
            }
        }

        private void setLoadStatusSignals()
        {
            // Each status signal is matched to a digital input by comparing the input's FullName
            // with the signal's InputName. FirstOrDefault takes the first match if names repeat.
            // With no match, the signal keeps its earlier polarity and delay.
            foreach (var load in Loads)
            {
                DigitalInput di1 = inputs.FirstOrDefault(x => x.FullName == load.FirstStatusSignal.InputName);
                DigitalInput di2 = inputs.FirstOrDefault(x => x.FullName == load.SecondStatusSignal.InputName);
                if (di1 != null)
                {
                    load.FirstStatusSignal.Polarity = di1.Polarity;
                    load.FirstStatusSignal.Delay = di1.Delay;
                }
                if (di2 != null)
                {
                    load.SecondStatusSignal.Polarity = di2.Polarity;
                    load.SecondStatusSignal.Delay = di2.Delay;
                }
            }
        }

        private void setLoadCommandSignals()
        {

            foreach (var load in Loads)
            {
                // Where is lazy, so each Count() call and each First() call below enumerates
                // DigitalOutputs again.
                var loadOutputs = DigitalOutputs.Where(x => x.SignalSource == load.OutputSignalSource);

                // Outputs are assigned in enumeration order: for three matching outputs OUT1, OUT2
                // and OUT3, FirstCommand gets OUT1, SecondCommand gets OUT2, and OUT3 is ignored.
                // With no match, both output names stay unchanged.
                if (loadOutputs.Count() > 0)
                {

                    load.FirstCommand.OutputName = loadOutputs.First().FullName;
                }
                if (loadOutputs.Count() > 1)
                {
                    load.SecondCommand.OutputName = loadOutputs.Skip(1).First().FullName;
                }
            }
        }
        #endregion
        #region READ AND WRITE
        public void Read(IProgress<ProgressInfo> progress)
        {
            // Progress is ++i * 100 / iteration in integer arithmetic. With 2 modules, iteration
            // is 23 and the first report is 100 / 23 = 4. Six fixed steps plus one report per load
            // and per module are made, so the last report equals 100 only when Loads holds 15
            // entries.
            int iteration = 21 + signallingModules.Count();

            int i = 0;
            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.GeneralParameters, LogSender.LoadShedding),
                Description = string.Empty,
                Progress = ++i * 100 / iteration
            });

            // Reads only this object's own properties; the related objects are read separately
            // below so that each one gets its own progress report.
            ReadProperties(new ReadOptions()
            {
                ReadNestedObjects = false
            });

            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.Information, LogSender.LoadShedding),
                Description = string.Empty,
                Progress = ++i * 100 / iteration
            });
            // Must be read before device2Model runs, because setFrequencyLimits uses it to choose
            // which warning set supplies the limits.
            information.ReadProperty(nameof(information.ProtectionSetInUse));

            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.FrequencyWarnings, LogSender.LoadShedding),
                Description = SharedLocals.FrequencyWarnings + " A",
                Progress = ++i * 100 / iteration,
            });
            // Both warning sets are read no matter which one is in use, so either can serve as the
            // source in setFrequencyLimits.
            setA_FrequencyWarning.ReadProperties();

            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.FrequencyWarnings, LogSender.LoadShedding),
                Description = SharedLocals.FrequencyWarnings + " B",
                Progress = ++i * 100 / iteration,
            });
            setB_FrequencyWarning.ReadProperties();

            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + AtsLocals.AtsParams, LogSender.LoadShedding),
                Description = string.Empty,
                Progress = ++i * 100 / iteration
            });
            AtsInfo.ReadProperties();

            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.SolarPlantParams, LogSender.LoadShedding),
                Description = string.Empty,
                Progress = ++i * 100 / iteration
            });
            SolarPlant.ReadProperties();

            foreach (Load load in Loads)
            {
                progress.Report(new ProgressInfo()
                {
                    Caption = SharedLocals.Reading + " " + SharedLocals.Loads,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Load + " " + load.Id, LogSender.LoadShedding),
                    Progress = ++i * 100 / iteration,
                });
                load.ReadProperties();
            }

            foreach (var sm in signallingModules)
            {
                progress.Report(new ProgressInfo()
                {
                    Caption = SharedLocals.Reading + " " + SharedLocals.SignallingModules,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Module + " " + sm.ModuleId, LogSender.None),
                    Progress = ++i * 100 / iteration
                });
                // The module's validity is read before its properties, for every module in
                // signallingModules.
                sm.ReadValidity();
                sm.ReadProperties();
            }

            // Last step: it turns the device values read above into FrequencyFirstLimit,
            // FrequencyBackupLimit and the load signal settings.
            device2Model();
        }

        public void Write(IProgress<ProgressInfo> progress)
        {
            // Fills the device objects from the current properties before anything is sent,
            // including the reserved flags and the thresholds of both warning sets.
            model2Device();
           
            ProgressInfo progressInfo = new ProgressInfo() { Progress = 0 };
            // One report per reserved name, five fixed steps, one per load and one per module, so
            // the last report is exactly 100. For example, with 4 names, 10 loads and 2 modules,
            // 21 reports give 21 * 100 / 21 = 100.
            int iteration = _reservedPropertyNames.Length + 5 + Loads.Count + _emax2d.SignalingModules.Count();
            int i = 0;

            foreach (var property in _reservedPropertyNames)
            {
                progress.Report(new ProgressInfo()
                {
                    Progress = ++i * 100 / iteration,
                    Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.ReservedConfiguration, LogSender.LoadShedding),
                    Description = string.Empty
                });
                // Each reserved flag is written by name. The first failure throws an
                // InvalidOperationException carrying the logged message, and every later step is
                // skipped, so the device keeps whatever was written before the failure.
                if (!reservedConfiguration.WriteProperty(property))
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + property, LogSender.LoadShedding));
            }


            progress.Report(new ProgressInfo()
            {
                Progress = ++i * 100 / iteration,
                Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.GeneralParameters, LogSender.LoadShedding),
                Description = string.Empty,
            });
            // Sends only this object's own properties; the warning sets, ATS, solar plant, loads
            // and modules follow as separate steps, each with its own failure check.
            if (!WriteProperties(new WriteOptions() { WriteNestedObjects = false }))
                throw new InvalidOperationException(
                    Log.Error(SharedLocals.ErrorWhileTransfer + " " + SharedLocals.LoadShedding +" "+SharedLocals.GeneralParameters,LogSender.LoadShedding));

            progress.Report(new ProgressInfo()
            {
                Progress = ++i * 100 / iteration,
                Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.FrequencyWarnings + " A", LogSender.LoadShedding),
                Description = string.Empty,
            });
            if (!setA_FrequencyWarning.WriteProperties())
                throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + SharedLocals.FrequencyWarnings, LogSender.LoadShedding));

            progress.Report(new ProgressInfo()
            {
                Progress = ++i * 100 / iteration,
                Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.FrequencyWarnings + " B", LogSender.LoadShedding),
                Description = string.Empty,
            });
            if (!setB_FrequencyWarning.WriteProperties())
                throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + SharedLocals.FrequencyWarnings, LogSender.LoadShedding));

            progress.Report(new ProgressInfo()
            {
                Progress = ++i * 100 / iteration,
                Caption = Log.Information(SharedLocals.Transfer + " " + AtsLocals.AtsParams, LogSender.LoadShedding),
                Description = string.Empty,
            });
            if (!AtsInfo.WriteProperties())
                throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + AtsLocals.AtsParams, LogSender.LoadShedding));

            progress.Report(new ProgressInfo()
            {
                Progress = ++i * 100 / iteration,
                Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.SolarPlantParams, LogSender.LoadShedding),
                Description = string.Empty
            });
            // Called immediately before the solar plant write, on every transfer.
            SolarPlant.RefreshRawSolarPowers();
            if (!SolarPlant.WriteProperties())
                throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + SharedLocals.SolarPlantParams, LogSender.LoadShedding));

            foreach (var load in Loads)
            {
                progress.Report(new ProgressInfo()
                {
                    Progress = ++i * 100 / iteration,
                    Caption = SharedLocals.Transfer + " " + SharedLocals.Loads,
                    Description = Log.Information(SharedLocals.Transfer + " " + SharedLocals.Load + " " + load.Id, LogSender.None),
                });
                // A configured load sends all of its properties. An unconfigured load sends only
                // its Configured flag, so its other settings are not transferred. A failure in
                // either case throws.
                if ((load.Configured && !load.WriteProperties()) || (!load.Configured && !load.WriteProperty(nameof(load.Configured))))
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + load.Id, LogSender.LoadShedding));
            }

            
            // Each module is written after all loads; a failed module write stops the transfer
            // with an exception.
            foreach (var sm in _emax2d.SignalingModules)
            {
                progress.Report(new ProgressInfo()
                {
                    Progress = ++i * 100 / iteration,
                    Caption = SharedLocals.Transfer + " " + SharedLocals.SignallingModules,
                    Description = Log.Information(SharedLocals.Transfer + " " + SharedLocals.Module + " " + sm.ModuleId, LogSender.None),
                });
                if (!sm.WriteProperties())
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + sm.ModuleId, LogSender.LoadShedding));
            }
        }
        /// <summary>
        /// The base fields are copied first, then the adaptive parameters through the public
        /// setters. SolarPlant and AtsInfo are get-only, so their values are copied into the
        /// target's existing instances instead of being shared.
        /// </summary>
        public static void Copy(AdaptiveLoadShedding source, AdaptiveLoadShedding target)
        {
            LoadSheddingBase.Copy(source, target);
            target.DirectionalTypeActivation = source.DirectionalTypeActivation;
            target.FrequencySlope = source.FrequencySlope;
            target.DropoutVoltage = source.DropoutVoltage;
            target.MinimumPowerLoad = source.MinimumPowerLoad;
            target.FrequencyBackupLimit = source.FrequencyBackupLimit;
            target.FrequencyFirstLimit = source.FrequencyFirstLimit;
            SolarPlantInfo.Copy(source.SolarPlant, target.SolarPlant);
            AtsInfo.Copy(source.AtsInfo, target.AtsInfo);

        }

        #endregion

        #region RESERVED METHODS AND PROPERTIES

        /// <summary>
        /// List of reserved property names.
        /// </summary>
        /// <remarks>
        /// Modifying this list could alter the behavior of the class (the listed properties are modified during the reading and writing operations). In most cases this can be considered an error.
        /// </remarks>
        protected string[] _reservedPropertyNames = new string[]
        {
            nameof(reservedConfiguration.ActivationMode),
            nameof(reservedConfiguration.LoadSheddingActive),
            nameof(reservedConfiguration.AdaptiveLoadSheddingActive),
            nameof(reservedConfiguration.FrequencyWarningActive)
        };

        #endregion

        /// <summary>
        /// Created with the instance and never replaced. Read, Write and Copy all work on these
        /// same objects.
        /// </summary>
        public SolarPlantInfo SolarPlant { get; } = new SolarPlantInfo();
        public AtsInfo AtsInfo { get; } = new AtsInfo();

    }

    /// <summary>
    /// Holds the ATS presence flag and generator power; the defaults are true and 1.0. Reading and
    /// writing are done through the DeviceBindableBase calls used by AdaptiveLoadShedding.
    /// </summary>
    public class AtsInfo : DeviceBindableBase
    {
        private bool _present = true;   
        public bool Present {
            get { return _present; }
            set { SetProperty(ref _present, value, nameof(Present)); }
        }
        private double _generatorPower = 1.0;
        public double GeneratorPower {
            get { return _generatorPower; }
            set { SetProperty(ref _generatorPower, value, nameof(GeneratorPower)); }
        }
        /// <summary>
        /// Copies through the setters, so the target's SetProperty handling runs for both values.
        /// </summary>
        public static void Copy(AtsInfo source, AtsInfo target)
        {
            target.Present = source.Present;
            target.GeneratorPower = source.GeneratorPower;
        }
    }

    /// <summary>
    /// Load shedding without the frequency warnings. Its reserved names leave out
    /// FrequencyWarningActive, and its Read does not rebuild properties from device data.
    /// </summary>
    public class BasicLoadShedding : LoadSheddingBase
    {
        public BasicLoadShedding(Emax2Display emax2d) : base(emax2d) { }

        /// <summary>
        /// List of reserved property names.
        /// </summary>
        protected string[] _reservedPropertyNames = new string[]
        {
            nameof(reservedConfiguration.ActivationMode),
            nameof(reservedConfiguration.LoadSheddingActive),
            nameof(reservedConfiguration.AdaptiveLoadSheddingActive)
        };

        /// <summary>
        /// Same sequence as the adaptive version but without setWarnings, so the frequency warning
        /// sets are neither changed nor written here.
        /// </summary>
        private void model2Device()
        {
            setReservedConfiguration();
            setLoads();
            setInputs();
            setOutputs();
        }

        private void setReservedConfiguration()
        {
            reservedConfiguration.ActivationMode = ActivationMode.ByParameters;
            reservedConfiguration.LoadSheddingActive = true;
            // Written explicitly as false, so a device left in adaptive mode is switched out of it
            // by Write.
            reservedConfiguration.AdaptiveLoadSheddingActive = false;
        }

        public void Read(IProgress<ProgressInfo> progress)
        {
            // One fixed report plus one per load and per module. With the constant 16, the last
            // report is 100 only when Loads holds 15 entries; with 3 modules, iteration is 19 and
            // the first report is 100 / 19 = 5.
            int iteration = 16 + signallingModules.Count();
            int i = 0;

            progress.Report(new ProgressInfo()
            {
                Caption = Log.Information(SharedLocals.Reading + " " + SharedLocals.GeneralParameters, LogSender.LoadShedding),
                Description = string.Empty,
                Progress = ++i * 100 / iteration
            });

            // Only the own properties and the loads and modules below are read; no
            // device-to-property conversion follows.
            ReadProperties(new ReadOptions()
            {
                ReadNestedObjects = false
            });

            foreach (Load load in Loads)
            {
                progress.Report(new ProgressInfo()
                {
                    Caption = SharedLocals.Reading + " " + SharedLocals.Loads,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Load + " " + load.Id, LogSender.LoadShedding),
                    Progress = ++i * 100 / iteration
                });
                load.ReadProperties();
            }

            foreach (var sm in signallingModules)
            {
                progress.Report(new ProgressInfo()
                {
                    Caption = SharedLocals.Reading + " " + SharedLocals.SignallingModules,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Module + " " + sm.ModuleId, LogSender.LoadShedding),
                    Progress = ++i * 100 / iteration
                });
                sm.ReadValidity();
                sm.ReadProperties();
            }
        }

        public void Write(IProgress<ProgressInfo> progress)
        {
            model2Device();

            ProgressInfo progressInfo = new ProgressInfo() { Progress = 0 };
            // Three reserved names, one general step, one per load and one per module. For
            // example, 8 loads and 1 module give 13, and the thirteenth report is 100.
            int iteration = _reservedPropertyNames.Length + 1 + Loads.Count + _emax2d.SignalingModules.Count();
            int i = 0;

            foreach (var property in _reservedPropertyNames)
            {
                progress.Report(new ProgressInfo()
                {
                    Progress = ++i * 100 / iteration,
                    Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.ReservedConfiguration, LogSender.LoadShedding),
                    Description = string.Empty
                });
                // The first flag that fails to write throws, and no later flag, parameter, load or
                // module is sent.
                if (!reservedConfiguration.WriteProperty(property))
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + property + ".", LogSender.LoadShedding));
            }

            progress.Report(new ProgressInfo()
            {
                Progress = ++i * 100 / iteration,
                Caption = Log.Information(SharedLocals.Transfer + " " + SharedLocals.GeneralParameters, LogSender.LoadShedding),
                Description = string.Empty,
            });
            if (!WriteProperties(new WriteOptions() { WriteNestedObjects = false }))
                throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + SharedLocals.LoadShedding + ".", LogSender.LoadShedding));

            foreach (var load in Loads)
            {
                progress.Report(new ProgressInfo()
                {
                    Progress = ++i * 100 / iteration,
                    Caption = SharedLocals.Transfer + " " + SharedLocals.Loads,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Load + " " + load.Id, LogSender.LoadShedding),
                });
                // Same rule as in the adaptive Write: unconfigured loads send only their
                // Configured flag, and a failed write throws with the load's Id.
                if ((load.Configured && !load.WriteProperties()) || (!load.Configured && !load.WriteProperty(nameof(load.Configured))))
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + load.Id + ".", LogSender.LoadShedding));
            }

            foreach (SignallingModule sm in _emax2d.SignalingModules)
            {
                progress.Report(new ProgressInfo()
                {
                    Progress = ++i * 100 / iteration,
                    Caption = SharedLocals.Transfer + " " + SharedLocals.SignallingModules,
                    Description = Log.Information(SharedLocals.Reading + " " + SharedLocals.Module + " " + sm.ModuleId, LogSender.LoadShedding),
                });
                // Modules come from _emax2d.SignalingModules, the same source used to size
                // iteration above, so the module count in the progress total matches this loop.
                if (!sm.WriteProperties())
                    throw new InvalidOperationException(Log.Error(SharedLocals.ErrorWhileTransfer + " " + sm.ModuleId + ".", LogSender.LoadShedding));
            }
        }
    }
    /// <summary>
    /// ReadOnlyCollection wraps the given list without copying it, so later changes to that list
    /// appear through this collection, but no items can be added or removed through it.
    /// </summary>
    public class CommandSignalCollection : System.Collections.ObjectModel.ReadOnlyCollection<LoadCommandSignal>
    {
        public CommandSignalCollection(IList<LoadCommandSignal> list) : base(list) { }
    }



    #endregion
}
