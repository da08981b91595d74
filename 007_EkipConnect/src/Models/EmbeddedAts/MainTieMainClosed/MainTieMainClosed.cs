using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.FileService;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Models.EmbeddedAts.MainTieMainClosed
{
    /// <summary>
    /// Gestionnaire des conditions
    /// </summary>
    public class ConditionManagerFactory : EmbeddedAts.ConditionManagerFactory
    {
        /// <summary>
        /// Crée un gestionnaire de conditions à partir du type de disjoncteur spécifié.
        /// </summary>
        /// <param name="breakerType"></param>
        /// <returns></returns>
        public override ConditionManager Create(Type breakerType)
        {
            // Types are compared exactly, so a subclass of these types falls through to null; this
            // list must match IsCompatibleBreaker.
            if (breakerType == typeof(EkipTouch))
                return new TouchConditionManager();
            else if (breakerType == typeof(EkipTouchM4))
                return new TouchM4ConditionManager();
            else if (breakerType == typeof(XT7))
                return new XT7ConditionManager();
            else if (breakerType == typeof(XT5))
                return new XT5ConditionManager();
            else if (breakerType == typeof(XT24))
                return new XT24ConditionManager();

            return null;
        }
    }

    /// <summary>
    /// Gestionnaire des conditions des appareils de type "Touch".
    /// </summary>
    public class TouchConditionManager : ConditionManager
    {
        /// <summary>
        /// Peuple la liste de conditions avec les conditions spécifiques aux appareils de type "Touch".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            conditions.AddRange(new RoleCondition[]
            {
                // Conditions automatiques.
                new AutomaticCondition { ConditionId = "Touch", Description = AtsLocals.TouchBreaker },
                new AutomaticCondition { ConditionId = "EkipMeasuringPresent", Description = SharedLocals.EkipMeasuring + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipSupplyPresent", Description = SharedLocals.EkipSupply + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipLinkPresent", Description = SharedLocals.EkipLink + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipSynchrocheckPresent", Description = SharedLocals.EkipSynchrocheck + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "Ekip4KPresent", Description = SharedLocals.Ekip4k + " " + SharedLocals.Present },

                // Conditions manuelles.
                new ManualCondition { ConditionId = "EkipCOMActuatorPresent", Description = SharedLocals.EkipComActuator + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "YOPresent", Description = SharedLocals.YoOpeningCoil + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "YCPresent", Description = SharedLocals.YcClosingCoil + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "MPresent", Description = SharedLocals.MotorOperator + " " + SharedLocals.Present }
            });
        }

        /// <summary>
        /// Vérifie l'état des conditions automatiques des appareils de type "Touch".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void VerifyConditions(ConditionCollection conditions, Breaker breaker)
        {
            // Conversion.
            EkipTouch touch = breaker as EkipTouch;

            // Each value is read from the device before it is used, so the check reflects the
            // breaker's current state.
            touch.Information.ReadProperty("TripUnitType");
            touch.Status.Bits["EkipMeasuringPresent"].ReadProperty("IsOn");
            touch.Status.Bits["SupplyFromVaux"].ReadProperty("IsOn");
            touch.Status.Bits["EkipLinkPresent"].ReadProperty("IsOn");
            touch.Status.Bits["EkipSynchrocheckPresent"].ReadProperty("IsOn");
            touch.Status.Bits["EkipSignalling4KPresent"].ReadProperty("IsOn");

            // Vérification de l'état des conditions.
            conditions["Touch"].Verified = touch.Information.TripUnitType.Contains("Ekip Touch") ||
                touch.Information.TripUnitType.Contains("Ekip G Touch") ||
                touch.Information.TripUnitType.Contains("Ekip Hi-Touch") ||
                touch.Information.TripUnitType.Contains("Ekip G Hi-Touch");
            // This reads the same status bits as the other managers under the same condition ids,
            // so the UI sees the same ids for every breaker type.
            conditions["EkipMeasuringPresent"].Verified = touch.Status.Bits["EkipMeasuringPresent"].IsOn;
            // The "EkipSupplyPresent" condition is fed by the SupplyFromVaux bit.
            conditions["EkipSupplyPresent"].Verified = touch.Status.Bits["SupplyFromVaux"].IsOn;
            conditions["EkipLinkPresent"].Verified = touch.Status.Bits["EkipLinkPresent"].IsOn;
            conditions["EkipSynchrocheckPresent"].Verified = touch.Status.Bits["EkipSynchrocheckPresent"].IsOn;
            conditions["Ekip4KPresent"].Verified = touch.Status.Bits["EkipSignalling4KPresent"].IsOn;
        }
    }

    /// <summary>
    /// Gestionnaire des conditions des appareils de type "Touch M4".
    /// </summary>
    public class TouchM4ConditionManager : ConditionManager
    {
        /// <summary>
        /// Peuple la liste de conditions avec les conditions spécifiques aux appareils de type "Touch M4".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            conditions.AddRange(new RoleCondition[]
            {
                // Conditions automatiques.
                new AutomaticCondition { ConditionId = "VoltageMeasureActive", Description = AtsLocals.MeasuringPkgActive },
                new AutomaticCondition { ConditionId = "VoltageProtectionActive", Description = AtsLocals.VoltageProtPkgActive },
                new AutomaticCondition { ConditionId = "EkipSupplyPresent", Description = SharedLocals.EkipSupply + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipLinkPresent", Description = SharedLocals.EkipLink + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipSynchrocheckPresent", Description = SharedLocals.EkipSynchrocheck + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "Ekip4KPresent", Description = SharedLocals.Ekip4k + " " + SharedLocals.Present },

                // Conditions manuelles.
                new ManualCondition { ConditionId = "EkipCOMActuatorPresent", Description = SharedLocals.EkipComActuator + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "YOPresent", Description = SharedLocals.YoOpeningCoil + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "YCPresent", Description = SharedLocals.YcClosingCoil + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "MPresent", Description = SharedLocals.MotorOperator + " " + SharedLocals.Present }
            });
        }

        /// <summary>
        /// Vérifie l'état des conditions automatiques des appareils de type "Touch M4".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void VerifyConditions(ConditionCollection conditions, Breaker breaker)
        {
            // Conversion.
            EkipTouchM4 touchM4 = breaker as EkipTouchM4;

            // Both reserved configuration flags are read from the device before they are used
            // below.
            touchM4.ReservedConfiguration.ReadProperty("VoltageMeasureActive");
            touchM4.ReservedConfiguration.ReadProperty("VoltageProtectionActive");
            touchM4.Status.Bits["SupplyFromVaux"].ReadProperty("IsOn");
            touchM4.Status.Bits["EkipLinkPresent"].ReadProperty("IsOn");
            touchM4.Status.Bits["EkipSynchrocheckPresent"].ReadProperty("IsOn");
            touchM4.Status.Bits["EkipSignalling4KPresent"].ReadProperty("IsOn");

            // Vérification de l'état des conditions.
            conditions["VoltageMeasureActive"].Verified = touchM4.ReservedConfiguration.VoltageMeasureActive;
            conditions["VoltageProtectionActive"].Verified = touchM4.ReservedConfiguration.VoltageProtectionActive;
            conditions["EkipSupplyPresent"].Verified = touchM4.Status.Bits["SupplyFromVaux"].IsOn;
            conditions["EkipLinkPresent"].Verified = touchM4.Status.Bits["EkipLinkPresent"].IsOn;
            conditions["EkipSynchrocheckPresent"].Verified = touchM4.Status.Bits["EkipSynchrocheckPresent"].IsOn;
            conditions["Ekip4KPresent"].Verified = touchM4.Status.Bits["EkipSignalling4KPresent"].IsOn;
        }
    }

    /// <summary>
    /// Gestionnaire des conditions des appareils de type "XT24".
    /// </summary>
    public class XT24ConditionManager : XTConditionManager
    {
        /// <summary>
        /// Peuple la liste de conditions avec les conditions spécifiques aux appareils de type "XT24".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker)
        {
            // The base list is added first; the cast below assumes Configuration is an
            // Emax2DisplayConfiguration.
            base.PopulateConditions(conditions);
            // This adds MPresent, which base.PopulateConditions does not include.
            conditions.Add(new ManualCondition { ConditionId = "MPresent", Description = SharedLocals.MotorOperator + " " + SharedLocals.Present });

            // Conversion.
            Emax2DisplayConfiguration emax2Configuration = breaker.Configuration as Emax2DisplayConfiguration;

            // Mise à jour de la valeur de la propriété.
            emax2Configuration.ReadProperty("CircuitBreakerExecution");

            // Vérification du type de grappe du disjoncteur.
            if (emax2Configuration.CircuitBreakerExecution == CircuitBreakerExecution.Withdrawable)
                conditions.Add(new ManualCondition { ConditionId = "AUPInserted", Description = AtsLocals.AUPInserted });
        }
    }

    /// <summary>
    /// Gestionnaire des conditions des appareils de type "XT5".
    /// </summary>
    public class XT5ConditionManager : XTConditionManager
    {
        /// <summary>
        /// Peuple la liste de conditions avec les conditions spécifiques aux appareils de type "XT5".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker)
        {
            // The base list is added first; the cast below assumes Configuration is an
            // Emax2DisplayConfiguration.
            base.PopulateConditions(conditions);
            conditions.Add(new ManualCondition { ConditionId = "MPresent", Description = SharedLocals.MotorOperator + " " + SharedLocals.Present });

            // Conversion.
            Emax2DisplayConfiguration emax2Configuration = breaker.Configuration as Emax2DisplayConfiguration;

            // Mise à jour de la valeur de la propriété.
            emax2Configuration.ReadProperty("CircuitBreakerExecution");

            // Vérification du type de grappe du disjoncteur.
            if (emax2Configuration.CircuitBreakerExecution == CircuitBreakerExecution.Withdrawable)
                conditions.Add(new ManualCondition { ConditionId = "AUPInserted", Description = AtsLocals.AUPInserted });
        }
    }

    /// <summary>
    /// Gestionnaire des conditions des appareils de type "XT7".
    /// </summary>
    public class XT7ConditionManager : XTConditionManager
    {
        /// <summary>
        /// Peuple la liste de conditions avec les conditions spécifiques aux appareils de type "XT7".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            // XT7 adds COM actuator, coil and motor conditions on top of the shared XT set.
            base.PopulateConditions(conditions);
            conditions.AddRange(new RoleCondition[]
            {
                // Conditions manuelles.
                new ManualCondition { ConditionId = "EkipCOMActuatorPresent", Description = SharedLocals.EkipComActuator + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "MPresent", Description = SharedLocals.MotorOperator + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "YOPresent", Description = SharedLocals.YoOpeningCoil + " " + SharedLocals.Present },
                new ManualCondition { ConditionId = "YCPresent", Description = SharedLocals.YcClosingCoil + " " + SharedLocals.Present },
            });
        }
    }

    /// <summary>
    /// Gestionnaire des conditions des appareils de type "Emax2, XT4, XT2" (la mention "XT" est utilisée par défaut).
    /// </summary>
    public class XTConditionManager : ConditionManager
    {
        /// <summary>
        /// Peuple la liste de conditions avec les conditions spécifiques aux appareils de type "XT".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            // Uses 10K3 signalling where Touch uses 4K; the id Ekip10K3Present must match
            // VerifyConditions.
            conditions.AddRange(new RoleCondition[]
            {
                // Conditions automatiques.
                new AutomaticCondition { ConditionId = "VoltageMeasureActive", Description = AtsLocals.MeasuringPkgActive },
                new AutomaticCondition { ConditionId = "VoltageProtectionActive", Description = AtsLocals.VoltageProtPkgActive },
                new AutomaticCondition { ConditionId = "EkipSupplyPresent", Description = SharedLocals.EkipSupply + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipLinkPresent", Description = SharedLocals.EkipLink + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "EkipSynchrocheckPresent", Description = SharedLocals.EkipSynchrocheck + " " + SharedLocals.Present },
                new AutomaticCondition { ConditionId = "Ekip10K3Present", Description = SharedLocals.Ekip10K3 + " " + SharedLocals.Present }
            });
        }

        /// <summary>
        /// Vérifie l'état des conditions automatiques des appareils de type "XT".
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="breaker"></param>
        public override void VerifyConditions(ConditionCollection conditions, Breaker breaker)
        {
            // Conversion.
            XT xt = breaker as XT;

            xt.ReservedConfiguration.ReadProperty("VoltageMeasureActive");
            xt.ReservedConfiguration.ReadProperty("VoltageProtectionActive");
            xt.Status.Bits["SupplyFromVaux"].ReadProperty("IsOn");
            xt.Status.Bits["EkipLinkPresent"].ReadProperty("IsOn");
            xt.Status.Bits["EkipSynchrocheckPresent"].ReadProperty("IsOn");
            // Every bit is read before any condition is set, so all values come from the same
            // round of reads.
            xt.Status.Bits["EkipSignalling10K3Present"].ReadProperty("IsOn");

            // Vérification de l'état des conditions.
            conditions["VoltageMeasureActive"].Verified = xt.ReservedConfiguration.VoltageMeasureActive;
            conditions["VoltageProtectionActive"].Verified = xt.ReservedConfiguration.VoltageProtectionActive;
            conditions["EkipSupplyPresent"].Verified = xt.Status.Bits["SupplyFromVaux"].IsOn;
            conditions["EkipLinkPresent"].Verified = xt.Status.Bits["EkipLinkPresent"].IsOn;
            conditions["EkipSynchrocheckPresent"].Verified = xt.Status.Bits["EkipSynchrocheckPresent"].IsOn;
            conditions["Ekip10K3Present"].Verified = xt.Status.Bits["EkipSignalling10K3Present"].IsOn;
        }
    }

    public class Role : RoleBase
    {
        /// <summary>
        /// Retourne la fabrique de gestionnaires de conditions.
        /// </summary>
        public override EmbeddedAts.ConditionManagerFactory ConditionManagerFactory
        {
            get { return _conditionManagerFactory; }
        }

        /// <summary>
        /// Retourne le sélecteur de compatibilité avec un disjoncteur.
        /// </summary>
        public override Func<Breaker, bool> IsCompatibleBreaker
        {
            // This list must stay aligned with the factory, or a compatible breaker would get a
            // null manager.
            get { return x => x.GetType() == typeof(EkipTouch) || x.GetType() == typeof(EkipTouchM4) ||
                x.GetType() == typeof(XT7) || x.GetType() == typeof(XT5) || x.GetType() == typeof(XT24); }
        }

        /// <summary>
        /// The field is created before any constructor body runs, so the factory is ready by the
        /// time conditions are first read.
        /// </summary>
        protected ConditionManagerFactory _conditionManagerFactory = new ConditionManagerFactory();
    }

    public class Template : TemplateBase
    {
        public Template()
        {
            TemplateId = "MainTieMainClosed";
            TopologyName = AtsLocals.MainTieMain;
            TransitionName = AtsLocals.ClosedTransition;
            Description = AtsLocals.MTMCTDescription;
            DocumentPath = "MainTieMainClosedTransition\\TechnicalSpecification.pdf";
            Image = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainTieMainClosedTransition.TemplateImage.png");
            // This template carries license product identifier 2.
            LicenseProductIdentifier = 2;
            // The assignments inside the array keep typed references, so Main1 can read BusTie
            // settings through the template.
            Roles.AddRange(new RoleBase[] { Main1 = new Main1(), Main2 = new Main2(), BusTie = new BusTie() });
        }

        public Main1 Main1 { get; private set; }
        public Main2 Main2 { get; private set; }
        public BusTie BusTie { get; private set; }
    }

    public class Main1 : Role
    {
        private double _openTimeAfterVoltageDrop;
        private double _parallelTime;
        private double _openDelay;

        public Main1()
        {
            RoleId = "Main1";
            Name = AtsLocals.MainBreaker + " 1";
            DiagramImage = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainTieMainClosedTransition.Main1LogicDiagram.png");
            // Slave 162 needs one entry per product id, because file lookup matches the product id
            // exactly.
            SettingsFiles = new ReadOnlyCollection<SettingsFileInfo>(new SettingsFileInfo[]
            {
                new SettingsFileInfo { SlaveId = DeviceFamily.EKIP_TOUCH, FilePath = "MainTieMainClosedTransition", FileId = "Main1" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.EKIP_TOUCH_M4_ID, FilePath = "MainTieMainClosedTransition", FileId = "Main1" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT7_EKIP_TOUCH_M4, ProductId = DeviceFamily.XT7_ID, FilePath = "MainTieMainClosedTransition", FileId = "Main1" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT5, FilePath = "MainTieMainClosedTransition", FileId = "Main1" },
                new SettingsFileInfo { SlaveId = DeviceFamily.XT2_4, FilePath = "MainTieMainClosedTransition", FileId = "Main1" }
            });
            // The backing fields are set directly, so no change notifications are raised during
            // construction.
            setDefaultValues();
        }

        /// <summary>
        /// Temps d'ouverture de l’AT après vol(s).
        /// </summary>
        public double OpenTimeAfterVoltageDrop
        {
            get { return _openTimeAfterVoltageDrop; }
            set { SetProperty(ref _openTimeAfterVoltageDrop, value); }
        }

        /// <summary>
        /// Temps de disponibilité de la double alimentation.
        /// </summary>
        public double ParallelTime
        {
            get { return _parallelTime; }
            set { SetProperty(ref _parallelTime, value); }
        }

        /// <summary>
        /// Temporisation de l'ouverture automatique de l’AT en cas de double alimentation.
        /// </summary>
        public double OpenDelay
        {
            get { return _openDelay; }
            set { SetProperty(ref _openDelay, value); }
        }

        private Template template { get { return Template as Template; } }

        private void setDefaultValues()
        {
            _openTimeAfterVoltageDrop = 0;
            // Times are in seconds, the same units the map's Display expects.
            _parallelTime = 0.3;
            _openDelay = 1.1;
        }

        /// <summary>
        /// Personnalise le plan modbus avec des valeurs spécifiques.
        /// </summary>
        /// <param name="map"></param>
        protected override void customizeMap(ModbusMap map)
        {
            // Temps d'ouverture de l’AT après vol(s).
            customizeVariable(map, "Outputs", "(10K-1) Out4 parameters", "Delay", OpenTimeAfterVoltageDrop);

            // Temps de disponibilité de la double alimentation.
            customizeVariable(map, "Outputs", "(10K-1) Out8 parameters", "Delay", ParallelTime);

            // Temporisation de l'ouverture automatique de l’AT en cas de double alimentation.
            customizeVariable(map, "Programmable Status", "Prog Status Parameters F", "Delay On", ParallelTime + OpenDelay);
            // The Off delay trails the parallel time by 0.33; with the default 0.3 this gives
            // 0.63.
            customizeVariable(map, "Programmable Status", "Prog Status Parameters G", "Delay Off", ParallelTime + 0.33);

            // Délai pour fermeture du couplage.
            customizeVariable(map, "Programmable Status", "Prog Status Parameters B", "Delay Off", template.BusTie.TimeBeforeBusTieClose1 + 0.5);

            // Information de tension primaire du système.
            _breaker.ModbusMap.DeviceInfo.Read();
            // Un is read fresh and truncated to an integer before formatting; for example, 400.0
            // becomes "400 V".
            customizeVariable(map, "Ekip Synchrocheck", "Installation", "Primary voltage", string.Format("{0} V", (int)_breaker.ModbusMap.DeviceInfo.Un));
        }
    }
}
