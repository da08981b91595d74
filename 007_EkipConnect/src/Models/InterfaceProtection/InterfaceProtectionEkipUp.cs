/*
 * Adapts the Emax2-display interface protection to an Ekip UP device by tightening its
 * preconditions, narrowing the selectable signalling inputs and outputs, and changing several base
 * settings and defaults. Auto-reclosing is encoded as custom triggers on programmable statuses E,
 * F, G, M, N and O. device2Model parses the E and G triggers back into input names. Writing sends
 * the model to the device, then writes the two EkipUpConfiguration properties, then runs the base
 * write. The test read and write add handling of the backup output's signal source and delay.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionEkipUp : InterfaceProtectionEmax2Display
    {
        private readonly EkipUp _ekipUp;
        private DigitalInputCollection _inputs;
        private DigitalOutputCollection _outputs;

        /// <summary>
        /// Minimum mainboard firmware, compared against the parsed "version.subversion" string in
        /// the fourth precondition.
        /// </summary>
        private readonly Version MAINBOARD_MINVERSION = new Version("2.24.4");
        private readonly Version TRIP_UNIT_MINVERSION = new Version("2.24.0");

        /// <summary>
        /// Configuration properties that Write sends one by one, in this order, before the base
        /// write.
        /// </summary>
        private readonly string[] _configurationUpPropertyNames = new string[] {
            nameof(EkipUpConfiguration.CloseBreakerOutput),
            nameof(EkipUpConfiguration.OpenCloseBreakerInputs),
        };

        /// <summary>
        /// Preconditions are rebuilt first. The input and output collections are fixed here from
        /// the signalling modules present at construction time.
        /// </summary>
        public InterfaceProtectionEkipUp(EkipUp ekipUp) : base(ekipUp)
        {
            _ekipUp = ekipUp;

            initPreconditions();
            initInputs();
            initOutputs();
        }

        /// <summary>
        /// The first digital input of the 4K module. It is kept out of Inputs so that users cannot
        /// assign it, because setConfiguration reserves it for opening and closing the breaker.
        /// </summary>
        private DigitalInput _4KI1 => _4K.DigitalInputs[0];

        protected override IEnumerable<DigitalInput> inputsIntervention => new DigitalInput[]
        {
            _4KI1,
            localCommandInput,
            remoteDisconnectionInput,
        };

        public override DigitalInputCollection Inputs => _inputs;
        public override DigitalOutputCollection Outputs => _outputs;

        public override bool AllowReclosingTripSignallingInput => true;
        public override bool AllowReclosingReadyToCloseInput => true;

        private EkipUpConfiguration configuration => _ekipUp.Configuration;

        /// <summary>
        /// Runs the base read first, then recovers input names from the E and G triggers. It strips
        /// the Custom prefix and splits the rest on spaces into 16-bit words. A trigger that does
        /// not match the expected three-word shape leaves the current names unchanged.
        /// </summary>
        protected override void device2Model()
        {
            base.device2Model();

            ushort[] readyToCloseRegisterState = StringHelper.HexStringToWordArray(progStatusE.Trigger.Replace(SharedLocals.Custom, ""), " ".ToCharArray());

            // The E trigger carries the ready-to-close input id in its middle word, between two
            // fixed words written by setAutoReclosing.
            if (readyToCloseRegisterState.Length == 3 && readyToCloseRegisterState[0] == 0xB201 && readyToCloseRegisterState[2] == 0x3720)
            {
                int id = readyToCloseRegisterState[1];
                ReclosingReadyToCloseInputName = DigitalInput.GetNameByInputId(id);
            }

            ushort[] reclosingTripSignallingRegisterState = StringHelper.HexStringToWordArray(progStatusG.Trigger.Replace(SharedLocals.Custom, ""), " ".ToCharArray());
            if (reclosingTripSignallingRegisterState.Length == 3 && reclosingTripSignallingRegisterState[0] == 0xB830)
            {
                // setAutoReclosing masks the trip signalling id with 0x7FFF, so the high bit is
                // set again here; for example, a stored word 0x0004 becomes id 0x8004.
                int id = (int)(reclosingTripSignallingRegisterState[2] | 0x8000);
                ReclosingTripSignallingInputName = DigitalInput.GetNameByInputId(id);
            }
        }

        /// <summary>
        /// Replaces every precondition the base class registered with the seven below, all
        /// constructed with true.
        /// </summary>
        private void initPreconditions()
        {
            _preconditions.Clear();

            // The trip unit check reads _ekipUp.TripUnitType, while its message shows
            // information.TripUnitType.
            _preconditions.AddRange(new Precondition[]
            {
                new Precondition(true)
                    .VerifiedIf(() => (_ekipUp.TripUnitType == "Ekip Protect+") || _ekipUp.TripUnitType == "Ekip Control+")
                    .IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitType, information.TripUnitType, SharedLocals.InterfaceProtection, "Ekip Protect+, Ekip Control+")),

                new Precondition(true)
                    .VerifiedIf(() => information.MeasuringModuleType == MeasuringModuleType.Pro)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule, SharedLocals.MeasuringPro)),

                new Precondition(true)
                    .VerifiedIf(() => Version.TryParse(information.TripUnitSoftwareVersion + "." + information.TripUnitSoftwareSubversion, out Version v) && v.WithMissingBuildAsZero() >= TRIP_UNIT_MINVERSION)
                    .IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionTripUnitVersionBrief, information.TripUnitSoftwareVersion, information.TripUnitSoftwareSubversion, TRIP_UNIT_MINVERSION)),

                new Precondition(true)
                    .VerifiedIf(() => Version.TryParse(information.MainboardSoftwareVersion + "." + information.MainboardSoftwareSubversion, out Version v) && v >= MAINBOARD_MINVERSION)
                    .IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionMainboardVersionBrief, information.MainboardSoftwareVersion, information.MainboardSoftwareSubversion, MAINBOARD_MINVERSION)),

                new Precondition(true)
                    .VerifiedIf(() => SupplyFromVaux)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionAuxiliaryPowerSupply),

                new Precondition(true)
                    .VerifiedIf(() => synchrocheck.Present)
                    .IfNotVerifiedDisplay(SharedLocals.PreconditionSynchro),

                new Precondition(true)
                    .VerifiedIf(() => _2K1.Present)
                    .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionModule, "2K1")),
            });
        }

        /// <summary>
        /// Builds Inputs from every digital input of every signalling module, skipping names
        /// reserved by this class.
        /// </summary>
        private void initInputs()
        {
            string[] forbiddenInputs = new string[]
            {
                "4K I1",
            };

            this._inputs = new DigitalInputCollection
            (
                from x in _ekipUp.SignalingModules.SelectMany(x => x.DigitalInputs)
                where !forbiddenInputs.Contains(x.FullName)
                select x
            );
        }
        /// <summary>
        /// Excludes 4K O1 and 4K O2, which includes the breaker-close output set in
        /// setConfiguration, and the whole listed 10K3 O3x range.
        /// </summary>
        private void initOutputs()
        {
            string[] forbiddenOutputs = new string[]
            {
                "4K O1", "4K O2",
                "10K3 O31","10K3 O32","10K3 O33","10K3 O34","10K3 O35","10K3 O36","10K3 O37","10K3 O38","10K3 O39","10K3 O310"
            };

            this._outputs = new DigitalOutputCollection
            (
                from x in _ekipUp.SignalingModules.SelectMany(x => x.DigitalOutputs)
                where !forbiddenOutputs.Contains(x.FullName)
                select x
            );
        }

        /// <summary>
        /// Each trigger is the Custom prefix followed by three words formatted as 0x plus four hex
        /// digits. For example, an input id of 0x0012 gives "0xB201 0x0012 0x3720" for E.
        /// device2Model parses the E and G forms back. Phantom outputs are set before functions.
        /// </summary>
        protected override void setAutoReclosing()
        {
            progStatusE.Trigger = $"{SharedLocals.Custom} 0x{0xB201:X4} 0x{DigitalInput.GetInputIdByName(ReclosingReadyToCloseInputName):X4} 0x{0x3720:X4}";
            progStatusE.DelayOn = 0.5;

            progStatusF.Trigger = $"{SharedLocals.Custom} 0x{0xB740:X4} 0x{0xA5C0:X4} 0x{0x3880:X4}";
            progStatusF.DelayOn = 0.2;
            progStatusF.DelayOff = 4;

            // The middle word holds the enable input id. The last word holds the trip signalling
            // id with its top bit cleared.
            progStatusG.Trigger = $"{SharedLocals.Custom} 0x{0xB830:X4} 0x{DigitalInput.GetInputIdByName(ReclosingEnableInputName):X4} 0x{DigitalInput.GetInputIdByName(ReclosingTripSignallingInputName) & 0x7FFF:X4}";

            progStatusM.Trigger = $"{SharedLocals.Custom} 0x{0x1630:X4} 0x{0x1734:X4} 0x{0x6500:X4}";

            progStatusN.Trigger = $"{SharedLocals.Custom} 0x{0x9980:X4} 0x{0x1A16:X4} 0x{0x6500:X4}";

            progStatusO.Trigger = $"{SharedLocals.Custom} 0x{0x380C:X4} 0x{0x9801:X4} 0x{0x6500:X4}";
            progStatusO.DelayOn = 1;

            setAutoReclosingPhantomOutputs();
            setAutoReclosingFunctions();
        }
        /// <summary>
        /// After the base configuration, it fixes the Ekip UP breaker wiring: close through 4K O2,
        /// and open or close through 4K I1.
        /// </summary>
        protected override void setConfiguration ()
        {
 	        base.setConfiguration();

            configuration.CloseBreakerOutput = UpCloseBreakerOutput._4KO2;
            configuration.OpenCloseBreakerInputs = UpOpenCloseBreakerInputs.Open4KI1;
        }
        /// <summary>
        /// A 0.3 s delay is applied only when a backup output is assigned. WriteTest later
        /// overwrites this delay with 0 on the device.
        /// </summary>
        protected override void setBackupFunctionOutputProperties()
        {
            base.setBackupFunctionOutputProperties();

            if (backupFunctionOutput != null)
            {
                backupFunctionOutput.Delay = 0.3;
            }
        }
        /// <summary>
        /// 4K I1 is set after the base inputs so that its polarity and 0.1 s delay win over
        /// anything the base assigned.
        /// </summary>
        protected override void setInputs()
        {
            base.setInputs();

            _4KI1.Polarity = SignallingInputPolarity.ActiveClosed;
            _4KI1.Delay = 0.1;
        }
        protected override void setFunctions()
        {
            base.setFunctions();

            tripResetFunction.Delay = 0;
        }
        /// <summary>
        /// Default assignments use only 4K and 2K1 channels, and these two modules are also
        /// required by the preconditions.
        /// </summary>
        public override void RestoreDefaults()
        {
            base.RestoreDefaults();

            UndervoltageReleaseOutputName = "4K O3";
            ReclosingResetOutputName = "4K O4";
            BackupFunctionOutputName = "2K1 O11";
            VoltageRestrainedTestOutputName = "2K1 O12";

            LocalCommandInputName = "4K I2";
            RemoteDisconnectionInputName = "4K I3";
            ReclosingTripSignallingInputName = "4K I4";
            ReclosingReadyToCloseInputName = "2K1 I11";
            ReclosingEnableInputName = "2K1 I12";
        }

        #region "Write"

        /// <summary>
        /// Serializes the model before any device write. If a configuration property fails to
        /// write, the method throws, so base.Write is never reached.
        /// </summary>
        public override void Write(IProgress<ProgressInfo> progress)
        {
            model2Device();

            foreach (string propertyName in _configurationUpPropertyNames)
            {
                // Reports progress 0 for each property; the description is the text returned by
                // the log call.
                progress.Report(new ProgressInfo
                {
                    Progress = 0,
                    Caption = InterfaceProtectionLocals.WritingConfiguration,
                    Description = Log.Information("Writing " + propertyName, LogSender.None),
                });

                if (!configuration.WriteProperty(propertyName, forceWrite))
                {
                    throw new InvalidOperationException(SharedLocals.ErrorWhileWriting + " " + propertyName);
                }
            }

            base.Write(progress);
        }
        
        /// <summary>
        /// Extends the base test write. The backup output's signal source is chosen from the
        /// feedback flag, and its delay is forced to 0. Each of the two writes throws on failure,
        /// and the delay is not written if the source write fails.
        /// </summary>
        public override void WriteTest()
        {
            base.WriteTest();

            if (backupFunctionOutput != null)
            {
                backupFunctionOutput.SignalSource = UseBackupOutputForTestFeedback ? (ushort)0xB780 : (ushort)0x8180;
                if (!backupFunctionOutput.WriteProperty(nameof(backupFunctionOutput.SignalSource), forceWrite))
                {
                    throw new InvalidOperationException("Error while writing backup output signal source.");
                }

                backupFunctionOutput.Delay = 0;
                if (!backupFunctionOutput.WriteProperty(nameof(backupFunctionOutput.Delay), forceWrite))
                {
                    throw new InvalidOperationException("Error while writing backup output delay.");
                }
            }
        }

        #endregion
        #region "Read"

        /// <summary>
        /// Mirrors WriteTest. It reads back the signal source and delay, then rebuilds
        /// UseBackupOutputForTestFeedback by comparing the source with the value WriteTest uses
        /// when the flag is true.
        /// </summary>
        public override void ReadTest()
        {
            base.ReadTest();

            if (backupFunctionOutput != null)
            {
                backupFunctionOutput.ReadProperty(nameof(backupFunctionOutput.SignalSource), forceRead);
                backupFunctionOutput.ReadProperty(nameof(backupFunctionOutput.Delay), forceRead);

                // Any source other than 0xB780, including 0x8180, leaves the flag false.
                UseBackupOutputForTestFeedback = backupFunctionOutput.SignalSource == 0xB780;
            }
        }

        #endregion
    }
}
