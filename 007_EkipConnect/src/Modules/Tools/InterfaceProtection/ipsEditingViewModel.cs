/*
 * Edits one interface-protection configuration and carries it to a connected breaker. Assigning
 * InterfaceProtection passes the same model instance to nine child configurator view models and
 * relays the model's PropertyChanged events through this view model. ConfiguratorType picks which
 * child is active: changing it sends a PollMessage, and ConfigurePoll then hands polling to the
 * matching child. Transfer confirms the action and checks the target device, then copies the
 * edited settings into the candidate device's model. It writes them on a worker thread behind a
 * progress dialog and can then show a report that buildPages assembles from the current model
 * values.
 */
namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DevExpress.Mvvm;
    using EkipConnect.Helpers;
    using EkipConnect.Models;
    using EkipConnect.Models.InterfaceProtection;
    using EkipConnect.Services;
    using EkipConnect.Services.Dialogs;
    using EkipConnect.Services.Message;
    using EkipConnect.Services.Notification;
    using EkipConnect.Services.Reporting;
    using EkipConnect.Services.Sentinel;
    using DialogService = Services.Dialogs.DialogService;
    using MessageService = Services.Message.MessageService;
    using NotificationService = Services.Notification.NotificationService;
    using SharedLocals = EkipConnect.Resources.Localization.SharedLocals;

    /// <summary>
    /// Editing surface for interface protection; inherits the candidate device and breaker, handler
    /// setup and base polling from ipsChildViewModel.
    /// </summary>
    public class ipsEditingViewModel : ipsChildViewModel
    {
        /// <summary>
        /// The configuration being edited; the nine child view models get this same reference, so
        /// edits made in any child are seen by all the others.
        /// </summary>
        protected InterfaceProtectionBase _interfaceProtection;
        /// <summary>
        /// Backing field for ConfiguratorVisible; kept apart from ConfiguratorType so the panel can
        /// be hidden and reset in two separate steps.
        /// </summary>
        protected bool _configuratorVisible;
        protected configType _configuratorType;
        /// <summary>
        /// One child view model per configurator page, created once in initChildViewModels and
        /// reused for every later assignment of InterfaceProtection and
        /// CandidateInterfaceProtector.
        /// </summary>
        protected configVoltageViewModel _voltage;
        protected configFrequencyViewModel _frequency;
        protected configVoltageRestrainedViewModel _voltageRestrained;
        protected configContactsViewModel _contacts;
        protected configReclosingViewModel _reclosing;
        protected configSpecialParamsViewModel _specialParams;
        protected configTestViewModel _test;
        protected configPlantViewModel _plant;
        protected config4KModuleViewModel _4Kmodule;

        /// <summary>
        /// Relay delegate kept in a field so that the exact same instance that was added with +=
        /// can later be removed with -= from the old model.
        /// </summary>
        protected PropertyChangedEventHandler _interfaceProtectionChangesHandler;
        /// <summary>
        /// Shared by the transfer dialog and the progress callback in writeInterfaceProtection;
        /// Transfer resets it before each write so values from an earlier run are not shown.
        /// </summary>
        protected ProgressViewModel _progressViewModel = new ProgressViewModel();

        #region Construction

        /// <summary>
        /// Only the child view models are created here; until InterfaceProtection is assigned,
        /// members that read _interfaceProtection (Enabled, the description, buildPages) have no
        /// model to work with.
        /// </summary>
        public ipsEditingViewModel()
        {
            initChildViewModels();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reassigning the same instance does nothing. A new instance goes through unsubscribe,
        /// store, then push to children, subscribe and raise InterfaceProtectionChanged. No
        /// PropertyChanged is raised for this property itself.
        /// </summary>
        public InterfaceProtectionBase InterfaceProtection
        {
            get
            {
                return _interfaceProtection;
            }
            set
            {
                // Compares references rather than values, so a different object with equal
                // contents still counts as a change and gets the full rewiring.
                if (!ReferenceEquals(_interfaceProtection, value))
                {
                    // Runs before the field is overwritten, because unsubscribing needs the old
                    // instance still in _interfaceProtection to detach the handler from it.
                    onInterfaceProtectionChanging();
                    _interfaceProtection = value;
                    onInterfaceProtectionChanged();
                }
            }
        }

        /// <summary>
        /// The reclosing page of the report depends on this flag; only the GeneratorProtection
        /// scenario includes it, and every other scenario leaves reclosing out.
        /// </summary>
        private bool reclosingPresent => _interfaceProtection.Scenario == InterfaceProtectionScenario.GeneratorProtection;

        /// <summary>
        /// Chooses the device family by runtime type and then the role by scenario: the default
        /// enum value selects the main-feeder or main-breaker wording, and any other scenario
        /// selects the generator wording.
        /// </summary>
        public string InterfaceProtectionDescription
        {
            get
            {
                // EkipUpPlus is tested before EkipUp, so a device that passes both type tests gets
                // the first branch. Any parent device that is neither type, including null, falls
                // through to the Emax2 wording.
                if (_interfaceProtection.ParentDevice is EkipUpPlus)
                {
                    return _interfaceProtection.Scenario == default(InterfaceProtectionScenario) ? $"{SharedLocals.EkipUpPlus} {SharedLocals.IPSMainFeederRelay}"
                                                                                                 : $"{SharedLocals.EkipUpPlus} {SharedLocals.IPSGeneratorRelay}";
                }
                else if (_interfaceProtection.ParentDevice is EkipUp)
                {
                    return _interfaceProtection.Scenario == default(InterfaceProtectionScenario) ? $"{SharedLocals.EkipUp} {SharedLocals.IPSMainFeederRelay}"
                                                                                                 : $"{SharedLocals.EkipUp} {SharedLocals.IPSGeneratorRelay}";
                }
                else
                {
                    return _interfaceProtection.Scenario == default(InterfaceProtectionScenario) ? $"{SharedLocals.Emax2} {SharedLocals.IPSMicroMainBreaker}"
                                                                                                 : $"{SharedLocals.Emax2} {SharedLocals.IPSLocalGenBreaker}";
                }
            }
        }

        /// <summary>
        /// Reads and writes go straight to the model without raising a notification here. If the
        /// model raises PropertyChanged for Enabled, the relay handler re-raises it under the same
        /// name for bindings.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return _interfaceProtection.Enabled;
            }
            set
            {
                _interfaceProtection.Enabled = value;
            }
        }

        /// <summary>
        /// SetProperty stores the value and raises PropertyChanged only when the value actually
        /// changes.
        /// </summary>
        public bool ConfiguratorVisible
        {
            get { return _configuratorVisible; }
            set
            {
                SetProperty(ref _configuratorVisible, value);
            }
        }

        /// <summary>
        /// A real change triggers a poll request and then a PropertyChanged notification, in that
        /// order; setting the same value again does neither.
        /// </summary>
        public configType ConfiguratorType
        {
            get
            {
                return _configuratorType;
            }
            set
            {
                if (_configuratorType != value)
                {
                    _configuratorType = value;
                    onConfiguratorTypeChanged();
                }
            }
        }

        public configPlantViewModel Plant
        {
            get { return _plant; }
        }

        public configVoltageViewModel Voltage
        {
            get
            {
                return _voltage;
            }
        }

        public configFrequencyViewModel Frequency
        {
            get { return _frequency; }
        }

        public configVoltageRestrainedViewModel VoltageRestrained
        {
            get { return _voltageRestrained; }
        }

        public configContactsViewModel Contacts
        {
            get { return _contacts; }
        }

        public configReclosingViewModel Reclosing
        {
            get { return _reclosing; }
        }

        public configSpecialParamsViewModel SpecialParams
        {
            get { return _specialParams; }
        }

        public configTestViewModel Test
        {
            get { return _test; }
        }

        public config4KModuleViewModel _4KModule
        {
            get { return _4Kmodule; }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// The relay is created before base.initHandlers runs, so the delegate already exists by
        /// the time the base setup continues.
        /// </summary>
        protected override void initHandlers()
        {
            _interfaceProtectionChangesHandler = (s, e) =>
            {
                // Forwards the model's property name unchanged, so a binding to a same-named
                // property on this view model refreshes whenever the model reports that property.
                OnPropertyChanged(e.PropertyName);
            };
            base.initHandlers();
        }

        /// <summary>
        /// Virtual, so a derived class can replace the children. Every field set here is used
        /// without a null check in setChildInterfaceProtection, setChildCandidateInterfaceProtector
        /// and ConfigurePoll.
        /// </summary>
        protected virtual void initChildViewModels()
        {
            _voltage = new configVoltageViewModel();
            _frequency = new configFrequencyViewModel();
            _voltageRestrained = new configVoltageRestrainedViewModel();
            _contacts = new configContactsViewModel();
            _reclosing = new configReclosingViewModel();
            _specialParams = new configSpecialParamsViewModel();
            _test = new configTestViewModel();
            _plant = new configPlantViewModel();
            _4Kmodule = new config4KModuleViewModel();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Detaches from the model that is about to be replaced, so it can no longer push
        /// notifications into this view model.
        /// </summary>
        private void onInterfaceProtectionChanging()
        {
            unsubscribeFromInterfaceProtectionChanges();
        }

        /// <summary>
        /// Children get the new model before notifications start, so a relayed change or a listener
        /// to InterfaceProtectionChanged already finds the children pointing at the new instance.
        /// </summary>
        private void onInterfaceProtectionChanged()
        {
            setChildInterfaceProtection();
            subscribeToInterfaceProtectionChanges();
            raiseInterfaceProtectionChanged();
        }

        /// <summary>
        /// The null guard covers the first assignment and any earlier assignment of null, where
        /// there is no model to detach from.
        /// </summary>
        private void unsubscribeFromInterfaceProtectionChanges()
        {
            if (_interfaceProtection != null)
            {
                _interfaceProtection.PropertyChanged -= _interfaceProtectionChangesHandler;
            }
        }

        /// <summary>
        /// When null is assigned, nothing is subscribed, but the children still receive null and
        /// the change event still fires.
        /// </summary>
        private void subscribeToInterfaceProtectionChanges()
        {
            if (_interfaceProtection != null)
            {
                _interfaceProtection.PropertyChanged += _interfaceProtectionChangesHandler;
            }
        }

        /// <summary>
        /// Gives all nine children the same instance, so changes made on one configurator page show
        /// up on every other page.
        /// </summary>
        private void setChildInterfaceProtection()
        {
            _plant.InterfaceProtection = _interfaceProtection;
            _voltage.InterfaceProtection = _interfaceProtection;
            _frequency.InterfaceProtection = _interfaceProtection;
            _voltageRestrained.InterfaceProtection = _interfaceProtection;
            _contacts.InterfaceProtection = _interfaceProtection;
            _specialParams.InterfaceProtection = _interfaceProtection;
            _reclosing.InterfaceProtection = _interfaceProtection;
            _test.InterfaceProtection = _interfaceProtection;
            _4Kmodule.InterfaceProtection = _interfaceProtection;
        }

        /// <summary>
        /// Raised only from the InterfaceProtection setter, after children are updated and the
        /// relay is attached.
        /// </summary>
        private void raiseInterfaceProtectionChanged()
        {
            InterfaceProtectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Children get the new candidate before the base handling runs, so any base logic that
        /// follows already sees consistent children.
        /// </summary>
        protected override void onCandidateInterfaceProtectorChanged()
        {
            setChildCandidateInterfaceProtector();
            base.onCandidateInterfaceProtectorChanged();
        }

        private void setChildCandidateInterfaceProtector()
        {
            // C# evaluates chained assignment from right to left, and each assignment yields the
            // assigned value, so all nine children receive the same CandidateInterfaceProtector
            // reference.
            Plant.CandidateInterfaceProtector = Voltage.CandidateInterfaceProtector = Frequency.CandidateInterfaceProtector =
                VoltageRestrained.CandidateInterfaceProtector = Contacts.CandidateInterfaceProtector = Reclosing.CandidateInterfaceProtector =
                SpecialParams.CandidateInterfaceProtector = Test.CandidateInterfaceProtector = _4KModule.CandidateInterfaceProtector = CandidateInterfaceProtector;
        }

        /// <summary>
        /// Checks the license key before a transfer and returns true only when every check passes.
        /// Each failure shows a message and returns false at once. On the way it may bind an
        /// unbound key to the breaker by writing the breaker's serial into the key.
        /// </summary>
        private bool checkDravevioKey()
        {
            // When the service is missing, the user can open the folder at
            // PathHelper.SentinelServicePath. The method returns false whatever the answer is, so
            // the transfer stops either way.
            if (!Sentinel.ServiceExists)
            {
                DialogResult result = MessageService.ShowYesNo(SharedLocals.InstallSentinelService);

                if (result == DialogResult.Yes)
                {
                    Process.Start("explorer.exe", PathHelper.SentinelServicePath);
                }

                return false;
            }

            // Any status other than Running counts as failure, including start-pending or paused
            // states.
            if (Sentinel.ServiceStatus != ServiceControllerStatus.Running)
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.SentinelServiceNotRunning),
                                                     NotificationType.Warning);
                return false;
            }

            if (!Sentinel.TryConnectToSentinelApi())
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.UnableConnectToSentinelAPI, Environment.NewLine),
                                                     NotificationType.Warning);
                return false;
            }

            // Exactly one key is required: zero keys and more than one key are both rejected, so
            // the code never has to choose between several keys.
            if (!Sentinel.Keys.Any())
            {
                NotificationService.ShowNotification(SharedLocals.LicenseKeyNotPresent, NotificationType.Warning);
                return false;
            }

            if (Sentinel.Keys.Count() > 1)
            {
                NotificationService.ShowNotification(SharedLocals.MultipleLicenseKeyWarning, NotificationType.Warning);
                return false;
            }

            Key key = Sentinel.Keys.First();

            // The key memory must be read in full before the product and block checks below,
            // because they work on the contents that were read.
            if (!key.Memory.ReadAll())
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.ReadingKeyMemoryFailed, Environment.NewLine),
                                                     NotificationType.Warning);
                return false;
            }

            // Product id 7 must be present on the key; if it is missing, the same long
            // notification (10000) is shown as when the block below is absent.
            if (key.ExistProduct(7) == false)
            {
                NotificationService.ShowNotification(Resources.Localization.InterfaceProtectionLocals.KeyLicenseNotFound, NotificationType.Warning, 10000);
                return false;
            }

            // Only the first InterfaceProtectionBlock found in the key memory is used; if there is
            // none, the check fails.
            InterfaceProtectionBlock block = key.Memory.Blocks.OfType<InterfaceProtectionBlock>().FirstOrDefault();

            if (block == null)
            {
                NotificationService.ShowNotification(Resources.Localization.InterfaceProtectionLocals.KeyLicenseNotFound, NotificationType.Warning, 10000);
                return false;
            }

            // The breaker serial has to exist before the comparison and binding below, since it is
            // either compared with the stored serial or written into the key.
            if (string.IsNullOrEmpty(CandidateBreaker.SerialNumber))
            {
                NotificationService.ShowNotification(Resources.Localization.MarketplaceLocals.BreakerSerialNumberMissing,
                                                     NotificationType.Warning);
                return false;
            }

            // Slot 0 of the block holds the breaker serial the key is bound to; an empty or null
            // value means the key is not bound yet.
            string serialIp = block.GetSerialNumber(0);

            // A key bound to another breaker is rejected. For example, if the stored serial is A
            // and the breaker reports B, the transfer stops; if both are A, it continues.
            if (!string.IsNullOrEmpty(serialIp) && serialIp != CandidateBreaker.SerialNumber)
            {
                NotificationService.ShowNotification(SharedLocals.LicenseKeySNMismatch, NotificationType.Warning);
                return false;
            }

            // First use binds the key: the breaker serial goes into slot 0 and the block is
            // written back, so later checks against this breaker pass on the comparison above.
            if (string.IsNullOrEmpty(serialIp))
            {
                block.SetSerialNumber(0, CandidateBreaker.SerialNumber);

                // If the write-back fails, the method returns false even though the serial was
                // already set on the in-memory block.
                if (!block.Write())
                {
                    NotificationService.ShowNotification(SharedLocals.WriteSNOnKeyFailed, NotificationType.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs as the shownTask of the transfer dialog. With no candidate it finishes without
        /// doing anything. Only InvalidOperationException is caught and shown as an error; any
        /// other exception leaves this method.
        /// </summary>
        private async Task writeInterfaceProtection()
        {
            try
            {
                if (CandidateInterfaceProtector != null)
                {
                    // Progress<T> captures the synchronization context at the point it is created,
                    // so updates reported from the worker thread reach _progressViewModel through
                    // that captured context.
                    Progress<ProgressInfo> progress = new Progress<ProgressInfo>(x =>
                    {
                        _progressViewModel.Progress = x.Progress;
                        _progressViewModel.Caption = x.Caption;
                        _progressViewModel.Description = x.Description;
                    });

                    // Task.Run keeps the blocking device write off the calling thread.
                    // ConfigureAwait(true) resumes on the captured context, so the catch block can
                    // show its message box there.
                    await Task.Run(() => CandidateInterfaceProtector.InterfaceProtection.Write(progress)).ConfigureAwait(true);
                }
            }
            catch (InvalidOperationException ex)
            {
                // Shows the exception message in an error box instead of letting the exception
                // reach the dialog that started the task.
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The poll request goes out before the property notification, so whatever reacts to
        /// PollMessage runs before bindings on ConfiguratorType refresh.
        /// </summary>
        private void onConfiguratorTypeChanged()
        {
            requestPoll();
            riseConfiguratorTypeChanged();
        }

        private void requestPoll()
        {
            // Broadcast through the DevExpress default messenger; ConfigurePoll in this class
            // picks the child that matches the current ConfiguratorType.
            Messenger.Default.Send(new PollMessage());
        }

        private void riseConfiguratorTypeChanged()
        {
            OnPropertyChanged(nameof(ConfiguratorType));
        }

        /// <summary>
        /// Builds the report fresh on every call from the current model values. Pages come in a
        /// fixed order: device info (only with a parent device and an Information page), plant,
        /// voltage, frequency, voltage-restrained, contacts, reclosing (generator scenario only),
        /// then special settings.
        /// </summary>
        private ReportPageCollection buildPages()
        {
            ReportPageCollection reportPages = new ReportPageCollection();

            #region Device Info

            // With no parent device, the report starts at the plant page and has no device
            // information page.
            if (_interfaceProtection.ParentDevice != null)
            {
                if (_interfaceProtection.ParentDevice.ModbusMap.Pages["Information"] != null)
                {
                    Page infoPage = _interfaceProtection.ParentDevice.ModbusMap.Pages["Information"];
                    // Reads the page from the device before its values are shown, so the
                    // device-info section reflects the device at report time rather than an
                    // earlier poll.
                    infoPage.Read();

                    ReportPage infoReportPage = new ReportPage()
                    {
                        Name = SharedLocals.DeviceInformation
                    };

                    ReportGroup infoReportGroup = new ReportGroup()
                    {
                        Name = SharedLocals.DeviceType
                    };

                    ValueReportItem typeReportItem = new ValueReportItem()
                    {
                        Name = SharedLocals.DeviceType,
                        Value = _interfaceProtection.ParentDevice.FamilyName
                    };

                    infoReportGroup.Items.Add(typeReportItem);

                    infoReportPage.Groups.Add(infoReportGroup);

                    // A group qualifies if it is visible and has at least one read-only variable;
                    // the variables inside are not checked for visibility here, so a group whose
                    // read-only variables are all hidden still gets an empty heading.
                    foreach (VariableGroup group in infoPage.VariableGroups.Where(x => x.Visible && x.Variables.Any(y => y.MapItem.Access == Services.Communication.AccessType.ReadOnly)))
                    {
                        infoReportGroup = new ReportGroup()
                        {
                            Name = group.Name
                        };

                        // Only visible read-only variables are listed, using their Display text
                        // rather than the raw value.
                        foreach (Variable variable in group.Variables.Where(x => x.Visible && x.MapItem.Access == Services.Communication.AccessType.ReadOnly))
                        {
                            ValueReportItem reportItem = new ValueReportItem()
                            {
                                Name = variable.Name,
                                Value = variable.Display
                            };

                            infoReportGroup.Items.Add(reportItem);
                        }

                        infoReportPage.Groups.Add(infoReportGroup);
                    }

                    reportPages.Add(infoReportPage);
                }
            }

            #endregion
            #region Plant Settings

            // The plant voltages are printed with their default formatting and a V suffix, without
            // the F2 rounding used on the protection pages.
            ReportPage plantReportPage = new ReportPage()
            {
                Name = SharedLocals.PlantSettings
            };

            ReportGroup plantReportGroup = new ReportGroup()
            {
                Name = SharedLocals.PlantVoltages
            };

            plantReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.PrimaryNominalVoltage,
                Value = $"{_interfaceProtection.PrimaryVoltageLowVoltageSide} V"
            });

            plantReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.SecondaryNominalVoltage,
                Value = $"{_interfaceProtection.SecondaryVoltageLowVoltageSide} V"
            });

            plantReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.OpenLoopNominalVoltage,
                Value = $"{_interfaceProtection.OpenLoopVoltageMediumVoltageSide} V"
            });

            plantReportPage.Groups.Add(plantReportGroup);

            reportPages.Add(plantReportPage);

            #endregion
            #region Voltage Protection Settings

            ReportPage voltageReportPage = new ReportPage()
            {
                Name = SharedLocals.VoltageProtection
            };

            ReportGroup voltageReportGroup = new ReportGroup()
            {
                Name = SharedLocals.OverVoltageANSI59
            };

            // Thresholds use two decimals and a Un suffix; for example, a stored 1.1 prints as
            // 1.10 Un. Trip times use the same format with an s suffix.
            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59S1Threshold,
                Value = $"{_interfaceProtection.Threshold59S1:F2} Un"
            });

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59S1TripTime,
                Value = $"{_interfaceProtection.Time59S1:F2} s"
            });

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59S2Threshold,
                Value = $"{_interfaceProtection.Threshold59S2:F2} Un"
            });

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59S2TripTime,
                Value = $"{_interfaceProtection.Time59S2:F2} s"
            });

            voltageReportPage.Groups.Add(voltageReportGroup);

            voltageReportGroup = new ReportGroup()
            {
                Name = SharedLocals.UnderVoltageANSI27
            };

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._27S1Threshold,
                Value = $"{_interfaceProtection.Threshold27S1:F2} Un"
            });

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._27S1TripTime,
                Value = $"{_interfaceProtection.Time27S1:F2} s"
            });

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._27S2Threshold,
                Value = $"{_interfaceProtection.Threshold27S2:F2} Un"
            });

            voltageReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._27S2TripTime,
                Value = $"{_interfaceProtection.Time27S2:F2} s"
            });

            voltageReportPage.Groups.Add(voltageReportGroup);

            reportPages.Add(voltageReportPage);

            #endregion
            #region Frequency Protection Settings

            ReportPage frequencyReportPage = new ReportPage()
            {
                Name = SharedLocals.FrequencyProtection
            };

            ReportGroup frequencyReportGroup = new ReportGroup()
            {
                Name = SharedLocals.OverFrequencyANSI81H
            };

            // Frequency thresholds are multiplied by 50 before the Hz suffix is added, so a stored
            // 1.02 prints as 51.00 Hz.
            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81gtS1Threshold,
                Value = $"{_interfaceProtection.Threshold81gtS1 * 50:F2} Hz"
            });

            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81gtS1Time,
                Value = $"{_interfaceProtection.Time81gtS1:F2} s"
            });

            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81gtS2Threshold,
                Value = $"{_interfaceProtection.Threshold81gtS2 * 50:F2} Hz"
            });

            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81gtS2Time,
                Value = $"{_interfaceProtection.Time81gtS2:F2} s"
            });

            frequencyReportPage.Groups.Add(frequencyReportGroup);

            frequencyReportGroup = new ReportGroup()
            {
                Name = SharedLocals.UnderFrequencyANSI81L
            };

            // In the under-frequency group, stage 2 is listed before stage 1, unlike the
            // over-frequency and voltage groups.
            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81ltS2Threshold,
                Value = $"{_interfaceProtection.Threshold81ltS2 * 50:F2} Hz"
            });

            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81ltS2Time,
                Value = $"{_interfaceProtection.Time81ltS2:F2} s"
            });

            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81ltS1Threshold,
                Value = $"{_interfaceProtection.Threshold81ltS1 * 50:F2} Hz"
            });

            frequencyReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81ltS1Time,
                Value = $"{_interfaceProtection.Time81ltS1:F2} s"
            });

            frequencyReportPage.Groups.Add(frequencyReportGroup);

            reportPages.Add(frequencyReportPage);

            #endregion
            #region Voltage Restrained Protection Settings

            ReportPage restrainedReportPage = new ReportPage()
            {
                Name = SharedLocals.VoltageRestrainedProtection
            };

            ReportGroup restrainedReportGroup = new ReportGroup()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59V0Max0SeqVoltage
            };

            // The zero-sequence threshold carries an Urn suffix, while the negative- and
            // positive-sequence thresholds below carry Un.
            restrainedReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59V0Threshold,
                Value = $"{_interfaceProtection.Threshold59V0:F2} Urn"
            });

            restrainedReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59V0ResetTime,
                Value = $"{_interfaceProtection.ResetTime59V0:F2} s"
            });

            restrainedReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59V0TripTime,
                Value = $"{_interfaceProtection.Time59V0:F2} s"
            });

            restrainedReportPage.Groups.Add(restrainedReportGroup);

            restrainedReportGroup = new ReportGroup()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59ViMaxNegSeqVoltage
            };

            restrainedReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._59ViThreshold,
                Value = $"{_interfaceProtection.Threshold59Vi:F2} Un"
            });

            restrainedReportPage.Groups.Add(restrainedReportGroup);

            restrainedReportGroup = new ReportGroup()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._27VdMinPosSeqVoltage
            };

            restrainedReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._27VdThreshold,
                Value = $"{_interfaceProtection.Threshold27Vd:F2} Un"
            });

            restrainedReportPage.Groups.Add(restrainedReportGroup);

            restrainedReportGroup = new ReportGroup()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81VVoltageRestrained
            };

            // The reset time is printed without F2 formatting, so it shows however many digits the
            // value has.
            restrainedReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals._81VResetTime,
                Value = $"{_interfaceProtection.ResetTime81V} s"
            });

            restrainedReportPage.Groups.Add(restrainedReportGroup);

            reportPages.Add(restrainedReportPage);

            #endregion
            #region Contacts Settings

            ReportPage contactsReportPage = new ReportPage()
            {
                Name = SharedLocals.Contacts
            };

            ReportGroup contactsReportGroup = new ReportGroup()
            {
                Name = SharedLocals._4KModule
            };

            // The module type is shown through its ToDescription text rather than the raw enum
            // name.
            contactsReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals._4KModuleType,
                Value = _interfaceProtection._4KModuleType.ToDescription()
            });

            contactsReportPage.Groups.Add(contactsReportGroup);

            contactsReportGroup = new ReportGroup()
            {
                Name = SharedLocals.Inputs
            };

            contactsReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.InputLocalCommand,
                Value = _interfaceProtection.LocalCommandInputName
            });

            contactsReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.InputRemoteDisconnection,
                Value = _interfaceProtection.RemoteDisconnectionInputName
            });

            contactsReportPage.Groups.Add(contactsReportGroup);

            contactsReportGroup = new ReportGroup()
            {
                Name = SharedLocals.Outputs
            };

            contactsReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.OutputUndervoltageRelease,
                Value = _interfaceProtection.UndervoltageReleaseOutputName
            });

            contactsReportGroup.Items.Add(new ValueReportItem()
            {
                Name = SharedLocals.OutputBackupFunction,
                Value = _interfaceProtection.BackupFunctionOutputName
            });

            contactsReportPage.Groups.Add(contactsReportGroup);

            reportPages.Add(contactsReportPage);

            #endregion
            #region Reclosing Settings

            // Only in the generator scenario; for every other scenario the report has no reclosing
            // page at all.
            if (reclosingPresent)
            {
                ReportPage reclosingReportPage = new ReportPage()
                {
                    Name = SharedLocals.Reclosing
                };

                ReportGroup reclosingReportGroup = new ReportGroup
                {
                    Name = SharedLocals.VoltageStability
                };

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.Source,
                    Value = _interfaceProtection.VoltageStability.Source.ToDescription()
                });

                // The interval is printed as lower bound then upper bound with Un units, without
                // fixed decimals, for example 0.85 Un - 1.1 Un.
                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.Interval,
                    Value = $"{_interfaceProtection.VoltageStability.ThresholdDown} Un - {_interfaceProtection.VoltageStability.ThresholdUp} Un"
                });

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.Time,
                    Value = $"{_interfaceProtection.VoltageStability.Time} s"
                });

                reclosingReportPage.Groups.Add(reclosingReportGroup);

                reclosingReportGroup = new ReportGroup
                {
                    Name = SharedLocals.FrequencyStability
                };

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.Source,
                    Value = _interfaceProtection.FrequencyStability.Source.ToDescription()
                });

                // Frequency bounds use the same multiply-by-50 scaling as the frequency page, so
                // 0.99 and 1.01 print as 49.5 Hz - 50.5 Hz.
                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.Interval,
                    Value = $"{_interfaceProtection.FrequencyStability.ThresholdDown * 50} Hz - {_interfaceProtection.FrequencyStability.ThresholdUp * 50} Hz"
                });

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.Time,
                    Value = $"{_interfaceProtection.FrequencyStability.Time} s"
                });

                reclosingReportPage.Groups.Add(reclosingReportGroup);

                reclosingReportGroup = new ReportGroup
                {
                    Name = SharedLocals.InputsOutputs
                };

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.ReclosingResetOutput,
                    Value = _interfaceProtection.ReclosingResetOutputName
                });

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.TripSignallingInput,
                    Value = _interfaceProtection.ReclosingTripSignallingInputName
                });

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.ReadyToCloseInput,
                    Value = _interfaceProtection.ReclosingReadyToCloseInputName
                });

                reclosingReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.ReclosingEnableInput,
                    Value = _interfaceProtection.ReclosingEnableInputName
                });

                reclosingReportPage.Groups.Add(reclosingReportGroup);

                reportPages.Add(reclosingReportPage);
            }

            #endregion
            #region Special Parameters

            ReportPage specialReportPage = new ReportPage()
            {
                Name = SharedLocals.SpecialSettings
            };

            ReportGroup specialReportGroup = new ReportGroup()
            {
                Name = Resources.Localization.InterfaceProtectionLocals.ForceTimesReclosing
            };

            // The literal strings Yes and No are used here rather than localized text.
            specialReportGroup.Items.Add(new ValueReportItem()
            {
                Name = Resources.Localization.InterfaceProtectionLocals.ForceTimesReclosingDescription,
                Value = _interfaceProtection.ForceDownstreamTransformerTimesAfterReclosing ? "Yes" : "No"
            });

            // The interval and SPI lines appear only when forcing is on; when it is off, the group
            // holds just the single No line.
            if (_interfaceProtection.ForceDownstreamTransformerTimesAfterReclosing)
            {
                specialReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = Resources.Localization.InterfaceProtectionLocals.ForceIntervalReclosing,
                    Value = $"{_interfaceProtection.DownstreamTransformerForceInterval} s"
                });

                specialReportGroup.Items.Add(new ValueReportItem()
                {
                    Name = SharedLocals.DisableSpiWhenIdOpenCaption,
                    Value = _interfaceProtection.DisableSpiWhenIdOpen ? "Yes" : "No"
                });
            }

            specialReportPage.Groups.Add(specialReportGroup);
            reportPages.Add(specialReportPage);

            #endregion

            // The collection may hold five to seven pages, depending on the device-info and
            // reclosing conditions above.
            return reportPages;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Setting the type to None can also trigger a poll request; ConfigurePoll then has no
        /// child to call because None falls into the default branch.
        /// </summary>
        public virtual void HideConfigurator()
        {
            ConfiguratorVisible = false;
            ConfiguratorType = configType.None;
        }

        /// <summary>
        /// Enabling asks for confirmation with a warning box first; any answer other than Yes
        /// leaves the model unchanged.
        /// </summary>
        public void EnableInterfaceProtection()
        {
            DialogResult result = MessageService.ShowYesNo(Resources.Localization.InterfaceProtectionLocals.WarningSynchroSettings, ConfirmationBoxImageType.Warning);

            if (result == DialogResult.Yes)
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Disabling is immediate and does not ask for confirmation.
        /// </summary>
        public void DisableInterfaceProtection()
        {
            Enabled = false;
        }

        /// <summary>
        /// The suggested file name is InterfaceProtection followed by a 12-digit local timestamp
        /// (two-digit year, month, day, 24-hour time). The dialog is disposed when the using block
        /// ends.
        /// </summary>
        public void SaveProject()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "Interface Protection Files (.ips)|*.ips|All Files (*.*)|*.*",
                FileName = $"{"InterfaceProtection"}{DateTime.Now:yyMMddHHmmss}"
            })
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Nothing is written if the user cancels, because serialization runs only on OK.
                InterfaceProtectionSerializer.Serialize(InterfaceProtection, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Asks for confirmation, then checks the target: it needs a candidate, and on an inactive
        /// target a license check unless the breaker is EkipUpPlus, plus a matching 4K module type.
        /// It then copies the settings, writes them behind a progress dialog and offers a report.
        /// </summary>
        public void Transfer()
        {
            // Only an explicit No cancels here; any other result lets the transfer continue.
            if (MessageService.ShowYesNo(Resources.Localization.InterfaceProtectionLocals.TransferWarningMessage, ConfirmationBoxImageType.Warning) == DialogResult.No)
            {
                return;
            }

            // With a candidate, an already active target skips the key check because &&
            // short-circuits. Otherwise checkDravevioKey runs, with its messages and possible
            // serial write, before the EkipUpPlus test, so an EkipUpPlus continues even when the
            // key check fails.
            if (CandidateInterfaceProtector == null)
            {
                NotificationService.ShowNotification(SharedLocals.NoDeviceAvailableForTransfer, NotificationType.Information);
                return;
            }
            else if (!CandidateInterfaceProtector.InterfaceProtection.Active && !checkDravevioKey() && !(CandidateBreaker is EkipUpPlus))
            {
                return;
            }

            // The 4K module type on the breaker must equal the type in the edited configuration;
            // otherwise the transfer stops with an error before anything is copied or marked
            // active.
            if (_candidateBreaker.Modules._4K._4KModuleType != InterfaceProtection._4KModuleType)
            {
                NotificationService.ShowNotification(Resources.Localization.InterfaceProtectionLocals._4KModuleMismatchOnTransfer, NotificationType.Error);
                return;
            }

            // The target model is marked active before the copy and write, so a later transfer to
            // the same model skips the license check.
            CandidateInterfaceProtector.InterfaceProtection.Active = true;

            // Clears the shared progress view model so the new dialog does not start from the
            // values left by an earlier transfer.
            _progressViewModel.Reset();

            // Copies the edited settings into the candidate's own model; writeInterfaceProtection
            // then writes that target model, not the edited one.
            InterfaceProtectionBase.Copy(InterfaceProtection, CandidateInterfaceProtector.InterfaceProtection);
            // The dialog runs writeInterfaceProtection as its shown task and closes once that task
            // finishes.
            DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog,
                                           _progressViewModel,
                                           $"{SharedLocals.Transfer} {SharedLocals.InterfaceProtection}...",
                                           shownTask: writeInterfaceProtection,
                                           closeAfterShownTask: true);

            // The report is offered after the dialog call returns and is built from the edited
            // model, not read back from the device.
            if (MessageService.ShowYesNo(Resources.Localization.InterfaceProtectionLocals.GenerateReportConfirm) == DialogResult.Yes)
            {
                ShowReport();
            }
        }

        /// <summary>
        /// Resets the shared model after confirmation; the children see the defaults through the
        /// same instance, and relayed notifications refresh this view model.
        /// </summary>
        public void RestoreDefaults()
        {
            if (MessageService.ShowYesNo(Resources.Localization.InterfaceProtectionLocals.RestoreDefaultConfirm) == DialogResult.Yes)
            {
                InterfaceProtection.RestoreDefaults();
            }
        }

        /// <summary>
        /// Each call builds a new report view model and page set, which includes a fresh read of
        /// the device Information page.
        /// </summary>
        public void ShowReport()
        {
            ReportViewModel viewModel = new ReportViewModel
            {
                Title = Resources.Localization.InterfaceProtectionLocals.Report
            };

            viewModel.Pages.AddRange(buildPages());

            DialogService.ShowFlyoutDialog(DialogType.InterfaceProtectionReport, viewModel);
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised after a new model has been pushed to the children and subscribed, including when
        /// the new value is null.
        /// </summary>
        public event EventHandler InterfaceProtectionChanged;

        #endregion

        #region Protocol

        /// <summary>
        /// Base polling is always configured first; then only the child that matches the current
        /// ConfiguratorType adds its own polling.
        /// </summary>
        public override void ConfigurePoll()
        {
            base.ConfigurePoll();

            switch (ConfiguratorType)
            {
                case configType.Plant:
                    _plant.ConfigurePoll();
                    break;
                case configType.Voltage:
                    _voltage.ConfigurePoll();
                    break;
                case configType.Frequency:
                    _frequency.ConfigurePoll();
                    break;
                case configType.VoltageRestrained:
                    _voltageRestrained.ConfigurePoll();
                    break;
                case configType.InputsOutputs:
                    _contacts.ConfigurePoll();
                    break;
                case configType.ReclosingConfiguration:
                    _reclosing.ConfigurePoll();
                    break;
                case configType.SpecialParams:
                    _specialParams.ConfigurePoll();
                    break;
                case configType.Test:
                    _test.ConfigurePoll();
                    break;
                case configType._4KModule:
                    _4KModule.ConfigurePoll();
                    break;
                // None, and any type without its own case, adds no child polling beyond the base
                // configuration.
                default:
                    break;
            }
        }
        #endregion
    }
}
