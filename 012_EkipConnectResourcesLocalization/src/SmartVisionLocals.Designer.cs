namespace EkipConnect.Resources.Localization {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca, e così via, delle stringhe localizzate.
    /// </summary>
    // Classe generata da un evento Classe StronglyTypedResourceBuilder mediante uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SmartVisionLocals {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SmartVisionLocals() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EkipConnect.Resources.Localization.SmartVisionLocals", typeof(SmartVisionLocals).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a senza descrizione.
        /// </summary>
        public static string AcceptOwnerRequestError {
            get {
                return ResourceManager.GetString("AcceptOwnerRequestError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accesso a TFTP eseguito con successo.
        /// </summary>
        public static string AccessToTFTP {
            get {
                return ResourceManager.GetString("AccessToTFTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Account EDCS creato correttamente.
        /// </summary>
        public static string AccountCreationSuccess {
            get {
                return ResourceManager.GetString("AccountCreationSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero del codice di attivazione.
        /// </summary>
        public static string ActivationCodeRetrieve {
            get {
                return ResourceManager.GetString("ActivationCodeRetrieve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collegare il cavo ethernet tra EkipConnect e porta COM2 dell&apos;hub.
        /// </summary>
        public static string ActiveConfigSessionDescription {
            get {
                return ResourceManager.GetString("ActiveConfigSessionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attiva la sessione di configurazione.
        /// </summary>
        public static string ActiveConfigurationSession {
            get {
                return ResourceManager.GetString("ActiveConfigurationSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Configurazione fallita, il campo Indirizzo contiene caratteri non validi o è vuoto.
        /// </summary>
        public static string AdapterAddressError {
            get {
                return ResourceManager.GetString("AdapterAddressError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta del modulo fallita.
        /// </summary>
        public static string AddDeviceError {
            get {
                return ResourceManager.GetString("AddDeviceError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta del modulo alla fabbrica.
        /// </summary>
        public static string AddDeviceToPlant {
            get {
                return ResourceManager.GetString("AddDeviceToPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta del modulo a.
        /// </summary>
        public static string AddingDeviceTo {
            get {
                return ResourceManager.GetString("AddingDeviceTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta a.
        /// </summary>
        public static string AddingTo {
            get {
                return ResourceManager.GetString("AddingTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo fallito.
        /// </summary>
        public static string AddressFailed {
            get {
                return ResourceManager.GetString("AddressFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo contiene caratteri non validi.
        /// </summary>
        public static string AddressInvalidChar {
            get {
                return ResourceManager.GetString("AddressInvalidChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L&apos;indirizzo deve avere una lunghezza tra 2 e 100 caratteri.
        /// </summary>
        public static string AddressLengthBetween {
            get {
                return ResourceManager.GetString("AddressLengthBetween", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo obbligatorio.
        /// </summary>
        public static string AddressRequired {
            get {
                return ResourceManager.GetString("AddressRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta a.
        /// </summary>
        public static string AddTo {
            get {
                return ResourceManager.GetString("AddTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Automotive.
        /// </summary>
        public static string ApiAutomotive {
            get {
                return ResourceManager.GetString("ApiAutomotive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Building Manager.
        /// </summary>
        public static string ApiBuildingManager {
            get {
                return ResourceManager.GetString("ApiBuildingManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a BUILDINGS.
        /// </summary>
        public static string ApiBuildings {
            get {
                return ResourceManager.GetString("ApiBuildings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cement &amp; Glass.
        /// </summary>
        public static string ApiCementAndGlass {
            get {
                return ResourceManager.GetString("ApiCementAndGlass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chemical.
        /// </summary>
        public static string ApiChemical {
            get {
                return ResourceManager.GetString("ApiChemical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CONSULTANT.
        /// </summary>
        public static string ApiConsultant {
            get {
                return ResourceManager.GetString("ApiConsultant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CRANES.
        /// </summary>
        public static string ApiCranes {
            get {
                return ResourceManager.GetString("ApiCranes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Data Centers.
        /// </summary>
        public static string ApiDataCenters {
            get {
                return ResourceManager.GetString("ApiDataCenters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L&apos;indirizzo specificato contiene errori, il campo Indirizzo non può essere vuoto.
        /// </summary>
        public static string ApiDeviceError {
            get {
                return ResourceManager.GetString("ApiDeviceError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Electric Utility / Power Generation.
        /// </summary>
        public static string ApiElectricUtilityPowerGeneration {
            get {
                return ResourceManager.GetString("ApiElectricUtilityPowerGeneration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Una o più informazioni mancanti.
        /// </summary>
        public static string ApiEmptyField {
            get {
                return ResourceManager.GetString("ApiEmptyField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Energy Manager.
        /// </summary>
        public static string ApiEnergyManager {
            get {
                return ResourceManager.GetString("ApiEnergyManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Energy Supplier.
        /// </summary>
        public static string ApiEnergySupplier {
            get {
                return ResourceManager.GetString("ApiEnergySupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Food &amp; Beverage.
        /// </summary>
        public static string ApiFoodAndBeverage {
            get {
                return ResourceManager.GetString("ApiFoodAndBeverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gas Utilities.
        /// </summary>
        public static string ApiGasUtilities {
            get {
                return ResourceManager.GetString("ApiGasUtilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a HOSPITAL.
        /// </summary>
        public static string ApiHospital {
            get {
                return ResourceManager.GetString("ApiHospital", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hydroelectric Power Plant.
        /// </summary>
        public static string ApiHydroelectricPowerPlant {
            get {
                return ResourceManager.GetString("ApiHydroelectricPowerPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a INDUSTRIAL.
        /// </summary>
        public static string ApiIndustrial {
            get {
                return ResourceManager.GetString("ApiIndustrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Installer.
        /// </summary>
        public static string ApiInstaller {
            get {
                return ResourceManager.GetString("ApiInstaller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IT Manager.
        /// </summary>
        public static string ApiITManager {
            get {
                return ResourceManager.GetString("ApiITManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Maintenance Manager.
        /// </summary>
        public static string ApiMaintenanceManager {
            get {
                return ResourceManager.GetString("ApiMaintenanceManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Automation System Integrator.
        /// </summary>
        public static string ApiManufactoring {
            get {
                return ResourceManager.GetString("ApiManufactoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Marine.
        /// </summary>
        public static string ApiMarine {
            get {
                return ResourceManager.GetString("ApiMarine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Metals.
        /// </summary>
        public static string ApiMetals {
            get {
                return ResourceManager.GetString("ApiMetals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mining.
        /// </summary>
        public static string ApiMining {
            get {
                return ResourceManager.GetString("ApiMining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuclear.
        /// </summary>
        public static string ApiNuclear {
            get {
                return ResourceManager.GetString("ApiNuclear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Oil &amp; Gas.
        /// </summary>
        public static string ApiOilAndGas {
            get {
                return ResourceManager.GetString("ApiOilAndGas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Panel Builder.
        /// </summary>
        public static string ApiPanelBuilder {
            get {
                return ResourceManager.GetString("ApiPanelBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Petrolchemicals.
        /// </summary>
        public static string ApiPetrolchemicals {
            get {
                return ResourceManager.GetString("ApiPetrolchemicals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pharmaceutical &amp; Cosmetics.
        /// </summary>
        public static string ApiPharmaceuticalAndCosmetics {
            get {
                return ResourceManager.GetString("ApiPharmaceuticalAndCosmetics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Project Manager.
        /// </summary>
        public static string ApiProjectManager {
            get {
                return ResourceManager.GetString("ApiProjectManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pulp &amp; Paper.
        /// </summary>
        public static string ApiPulpAndPaper {
            get {
                return ResourceManager.GetString("ApiPulpAndPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Railway.
        /// </summary>
        public static string ApiRailway {
            get {
                return ResourceManager.GetString("ApiRailway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sales Engineer.
        /// </summary>
        public static string ApiSalesEngineer {
            get {
                return ResourceManager.GetString("ApiSalesEngineer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Service Technician.
        /// </summary>
        public static string ApiServiceTechnician {
            get {
                return ResourceManager.GetString("ApiServiceTechnician", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Solar Power Plant.
        /// </summary>
        public static string ApiSolarPower {
            get {
                return ResourceManager.GetString("ApiSolarPower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Technical Promoter.
        /// </summary>
        public static string ApiTechnicalPromoter {
            get {
                return ResourceManager.GetString("ApiTechnicalPromoter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Thermal Power Plant.
        /// </summary>
        public static string ApiThermalPowerStation {
            get {
                return ResourceManager.GetString("ApiThermalPowerStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Waste &amp; Recycling Utility.
        /// </summary>
        public static string ApiWasteAndRecyclingUtility {
            get {
                return ResourceManager.GetString("ApiWasteAndRecyclingUtility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Water &amp; Wastewater Utility.
        /// </summary>
        public static string ApiWaterAndWastewater {
            get {
                return ResourceManager.GetString("ApiWaterAndWastewater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Wholeseller.
        /// </summary>
        public static string ApiWholesaler {
            get {
                return ResourceManager.GetString("ApiWholesaler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Wind Power Plant.
        /// </summary>
        public static string ApiWindPower {
            get {
                return ResourceManager.GetString("ApiWindPower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modalità sniffing.
        /// </summary>
        public static string ArpSniffing {
            get {
                return ResourceManager.GetString("ArpSniffing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca automatica.
        /// </summary>
        public static string AutomaticallySearch {
            get {
                return ResourceManager.GetString("AutomaticallySearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile sostituire il modulo.
        ///
        ///Causa: Il modulo che si intende sostituire non esiste..
        /// </summary>
        public static string CannotReplaceDeviceNoDevice {
            get {
                return ResourceManager.GetString("CannotReplaceDeviceNoDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile sostituire il modulo.
        ///
        ///Causa: Impianto non esistente. Creare prima l&apos;impianto..
        /// </summary>
        public static string CannotReplaceDeviceNoPlant {
            get {
                return ResourceManager.GetString("CannotReplaceDeviceNoPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verifica della configurazione firewall.
        /// </summary>
        public static string CheckingFirewallConfig {
            get {
                return ResourceManager.GetString("CheckingFirewallConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CLIENT SECURITY.
        /// </summary>
        public static string ClientSecurity {
            get {
                return ResourceManager.GetString("ClientSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il nome dell&apos;azienda deve avere una lunghezza tra 2 e 100 caratteri.
        /// </summary>
        public static string CompanyLengthBetween2And100 {
            get {
                return ResourceManager.GetString("CompanyLengthBetween2And100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il nome dell&apos;azienda deve avere una lunghezza tra 2 e 50 caratteri.
        /// </summary>
        public static string CompanyLengthBetween2And50 {
            get {
                return ResourceManager.GetString("CompanyLengthBetween2And50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome azienda obbligatorio.
        /// </summary>
        public static string CompanyNameRequired {
            get {
                return ResourceManager.GetString("CompanyNameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Premere il pulsante Continua per attivare la sessione di configurazione.
        ///
        ///ATTENZIONE: questo processo potrebbe impiegare alcuni minuti..
        /// </summary>
        public static string ConfigSessionEnable {
            get {
                return ResourceManager.GetString("ConfigSessionEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a sul modulo.
        /// </summary>
        public static string ConfigSessionOnDevice {
            get {
                return ResourceManager.GetString("ConfigSessionOnDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a attivare la sessione di configurazione ripetendo la procedura di reset (DIP).
        /// </summary>
        public static string ConfigSessionUsingDip {
            get {
                return ResourceManager.GetString("ConfigSessionUsingDip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Codice di errore configurazione.
        /// </summary>
        public static string ConfigurationErrorCode {
            get {
                return ResourceManager.GetString("ConfigurationErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Configurazione fallita.
        /// </summary>
        public static string ConfigurationFail {
            get {
                return ResourceManager.GetString("ConfigurationFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a configurazione ok.
        /// </summary>
        public static string ConfigurationSuccess {
            get {
                return ResourceManager.GetString("ConfigurationSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collegare tutti i moduli alla porta LAN del PC su una rete con indirizzo 192.168.2.x. Inserire manualmente l&apos;indirizzo IP della scheda ethernet di EkipConnect (eg 192.168.2.1), maschera di rete 255.255.255.0 e nessun gateway e DNS di default..
        /// </summary>
        public static string ConnectDevicesViaLan {
            get {
                return ResourceManager.GetString("ConnectDevicesViaLan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collegare il cavo ethernet tra EkipConnect e porta ETH0 dell&apos;hub.
        /// </summary>
        public static string ConnectEHubViaETH0 {
            get {
                return ResourceManager.GetString("ConnectEHubViaETH0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collegare il cavo ethernet tra EkipConnect e porta ETH1 dell&apos;hub.
        /// </summary>
        public static string ConnectEHubViaETH1 {
            get {
                return ResourceManager.GetString("ConnectEHubViaETH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collegare i moduli alla porta LAN del PC e ripetere la scansione indicando la nuova sottorete assegnata..
        /// </summary>
        public static string ConnectViaLan {
            get {
                return ResourceManager.GetString("ConnectViaLan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Crea account EDCS.
        /// </summary>
        public static string CreateEDCSAccount {
            get {
                return ResourceManager.GetString("CreateEDCSAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a file Data Gathering.
        /// </summary>
        public static string DataGatheringFile {
            get {
                return ResourceManager.GetString("DataGatheringFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a trasferimento Data Gathering fallito..
        /// </summary>
        public static string DataGatheringTransferFailed {
            get {
                return ResourceManager.GetString("DataGatheringTransferFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore nell&apos;esecuzione della pubblicazione.
        /// </summary>
        public static string DataPublishException {
            get {
                return ResourceManager.GetString("DataPublishException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a pubblicazione fallita.
        /// </summary>
        public static string DataPublishFailed {
            get {
                return ResourceManager.GetString("DataPublishFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a file pubblicato.
        /// </summary>
        public static string DataPublishFile {
            get {
                return ResourceManager.GetString("DataPublishFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Eliminazione Data Gathering fallita.
        /// </summary>
        public static string DeleteGatheringError {
            get {
                return ResourceManager.GetString("DeleteGatheringError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore eliminazione del file pubblicato.
        /// </summary>
        public static string DeletePublishError {
            get {
                return ResourceManager.GetString("DeletePublishError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta del dispositivo fallita.
        /// </summary>
        public static string DeviceAddFailed {
            get {
                return ResourceManager.GetString("DeviceAddFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dispositivo già pubblicato.
        /// </summary>
        public static string DeviceAlreadyPublished {
            get {
                return ResourceManager.GetString("DeviceAlreadyPublished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dispositivo Config non disponibile.
        /// </summary>
        public static string DeviceConfigNotAvailable {
            get {
                return ResourceManager.GetString("DeviceConfigNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riattivazione completata per il modulo.
        /// </summary>
        public static string DeviceHubReactivated {
            get {
                return ResourceManager.GetString("DeviceHubReactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riattivazione fallita.
        /// </summary>
        public static string DeviceHubReactivationFailed {
            get {
                return ResourceManager.GetString("DeviceHubReactivationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostituzione completata per il modulo.
        /// </summary>
        public static string DeviceHubReplaced {
            get {
                return ResourceManager.GetString("DeviceHubReplaced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostituzione fallita.error.
        /// </summary>
        public static string DeviceHubReplaceFailed {
            get {
                return ResourceManager.GetString("DeviceHubReplaceFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a utilizzare &quot;Let EkipConnect handle device parameter configuration&quot; per chiedere a EkipConnect di verificare e configurare, se necessario, i parametri comunicazione Modbus del dispositivo e la sintonizzazione di rete. Usare &quot;Check device information only&quot; per non far modificare nessuno dei parametri di rete.
        /// </summary>
        public static string DeviceInfoCheckDescription {
            get {
                return ResourceManager.GetString("DeviceInfoCheckDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &quot;Device parameter configuration&quot;.
        /// </summary>
        public static string DeviceInformationCheck {
            get {
                return ResourceManager.GetString("DeviceInformationCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dispositivo non connesso.
        /// </summary>
        public static string DeviceNotConnected {
            get {
                return ResourceManager.GetString("DeviceNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parent device not set.
        /// </summary>
        public static string DeviceParentNotSet {
            get {
                return ResourceManager.GetString("DeviceParentNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a provisioning module.
        /// </summary>
        public static string DeviceProvisioning {
            get {
                return ResourceManager.GetString("DeviceProvisioning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riattivazione fallita.
        /// </summary>
        public static string DeviceReactivationFailed {
            get {
                return ResourceManager.GetString("DeviceReactivationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostituzione fallita.
        /// </summary>
        public static string DeviceReplaceFailed {
            get {
                return ResourceManager.GetString("DeviceReplaceFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La sostituzione non è stata completata poiché non è stato possibile rimuovere il vecchio dispositivo..
        /// </summary>
        public static string DeviceReplaceFailedFinish {
            get {
                return ResourceManager.GetString("DeviceReplaceFailedFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a dispositivi trovati.
        /// </summary>
        public static string DevicesFound {
            get {
                return ResourceManager.GetString("DevicesFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cercare nuovi moduli.
        /// </summary>
        public static string DiscoverModules {
            get {
                return ResourceManager.GetString("DiscoverModules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non fare nulla.
        /// </summary>
        public static string DoNothing {
            get {
                return ResourceManager.GetString("DoNothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Download dei dati delle API fallito.
        /// </summary>
        public static string DownloadApiFailed {
            get {
                return ResourceManager.GetString("DownloadApiFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a impossibile scaricare le informazioni Data Gathering dal Cloud.
        /// </summary>
        public static string DownloadDataGatheringError {
            get {
                return ResourceManager.GetString("DownloadDataGatheringError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a impossibile scaricare la configurazione dei dispositivi dal Cloud.
        /// </summary>
        public static string DownloadPublishError {
            get {
                return ResourceManager.GetString("DownloadPublishError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a EKIPCONNECT deve essere inizializzato con privilegi di amministratore.
        /// </summary>
        public static string ECAdministratorRun {
            get {
                return ResourceManager.GetString("ECAdministratorRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a EkipConnect non sta provando ad inviare informazioni al cloud.
        ///
        ///Per inviare informazioni al cloud è necessario registrarsi a SmartVision, creare una fabbrica e aggiungere il dispositivo connesso tramite EkipConnect e pubblicare..
        /// </summary>
        public static string ECNotUploadToCloud {
            get {
                return ResourceManager.GetString("ECNotUploadToCloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a  you are using the Ekip Hub programming interface.
        /// </summary>
        public static string EHubConfigSession {
            get {
                return ResourceManager.GetString("EHubConfigSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Campo vuoto.
        /// </summary>
        public static string EmptyField {
            get {
                return ResourceManager.GetString("EmptyField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore recuperando dati sulle fabbriche..
        /// </summary>
        public static string ErrorGettingEDCSPlants {
            get {
                return ResourceManager.GetString("ErrorGettingEDCSPlants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a errore nell&apos;apertura delle porte richieste per il protocollo TFTP.
        /// </summary>
        public static string ErrorOpeningPorts {
            get {
                return ResourceManager.GetString("ErrorOpeningPorts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore accettando i termini e condizioni..
        /// </summary>
        public static string ErrorPlatformTerms {
            get {
                return ResourceManager.GetString("ErrorPlatformTerms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore creando la fabbrica o pubblicando i dati sul Cloud.
        /// </summary>
        public static string ErrorPublishPlant {
            get {
                return ResourceManager.GetString("ErrorPublishPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riattivazione fallita.
        ///
        ///Causa: Problema nella riapertura della sessione TFTP. Chiudere e riavviare EkipConnect..
        /// </summary>
        public static string ErrorReactivation {
            get {
                return ResourceManager.GetString("ErrorReactivation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore .
        /// </summary>
        public static string ErrorReactivationPhase {
            get {
                return ResourceManager.GetString("ErrorReactivationPhase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostituzione fallita.
        ///
        ///Causa: Il precedente hub non è stato rimosso correttamente
        /// </summary>
        public static string ErrorReplaceHub {
            get {
                return ResourceManager.GetString("ErrorReplaceHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Account non configurato. Inserire email e password eseguire nuovamente il login..
        /// </summary>
        public static string ErrorSettingAccount {
            get {
                return ResourceManager.GetString("ErrorSettingAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a errore nella sessione TFTP.
        /// </summary>
        public static string ErrorTFTPSession {
            get {
                return ResourceManager.GetString("ErrorTFTPSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a errore nella sessione TFTP Data Gathering.
        /// </summary>
        public static string ErrorTFTPSessionDataGathering {
            get {
                return ResourceManager.GetString("ErrorTFTPSessionDataGathering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore recuperando account EDCS.
        /// </summary>
        public static string ExceptionGettingAccount {
            get {
                return ResourceManager.GetString("ExceptionGettingAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore recuperando dispositivi EDCS.
        /// </summary>
        public static string ExceptionGettingDevices {
            get {
                return ResourceManager.GetString("ExceptionGettingDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore recuperando impianti EDCS.
        /// </summary>
        public static string ExceptionGettingPlants {
            get {
                return ResourceManager.GetString("ExceptionGettingPlants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a è stata rilevata un&apos;eccezione nel processo di aggiunta dell&apos;hub.
        ///
        ///Verificare di essere connessi ad internet..
        /// </summary>
        public static string ExceptionHubNotAvailable {
            get {
                return ResourceManager.GetString("ExceptionHubNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modulo non presente.
        ///Se l&apos;hub fa parte dell&apos;impianto, scollegarlo dall&apos;interfaccia Data Collection e ripetere l&apos;inserimento manualmente..
        /// </summary>
        public static string ExceptionHubNotSelected {
            get {
                return ResourceManager.GetString("ExceptionHubNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero seriale del modulo principale non specificato.
        ///
        ///Causa: Il dispositivo non è stato installato tramite EkipConnect e la policy SmartVision impone la specifica del numero seriale dell&apos;hub..
        /// </summary>
        public static string ExceptionMainSerialNumber {
            get {
                return ResourceManager.GetString("ExceptionMainSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore comunicazione servizio esterno.
        ///
        ///Assicurarsi di essere connessi ad Internet.
        ///
        ///Se non si è connessi ad Internet e si vuole comunque installare l&apos;hub, disabilitare la configurazione firewall.
        ///
        ///Se la rete disponibile non è Internet, configurare la rete come privata e disabilitare la configurazione del firewall..
        /// </summary>
        public static string ExceptionOccurred {
            get {
                return ResourceManager.GetString("ExceptionOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il provisioning del provider di comunicazione Ekip Com Hub. Il codice di errore è: {0}.
        /// </summary>
        public static string ExceptionProvisioning {
            get {
                return ResourceManager.GetString("ExceptionProvisioning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore pubblicando sul cloud.
        /// </summary>
        public static string ExceptionPublishingHub {
            get {
                return ResourceManager.GetString("ExceptionPublishingHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero di serie del modulo temporaneo uguale di quello principale.
        ///
        ///Causa: Errore di configurazione..
        /// </summary>
        public static string ExceptionSameDevSerialNumber {
            get {
                return ResourceManager.GetString("ExceptionSameDevSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero di serie del modulo è uguale a quello dell&apos;hub.
        ///
        ///Errore interno, impossibile completare la configurazione..
        /// </summary>
        public static string ExceptionSameSerialNumber {
            get {
                return ResourceManager.GetString("ExceptionSameSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è stato possibile completare la configurazione dell&apos;account.
        /// </summary>
        public static string ExceptionSettingAccount {
            get {
                return ResourceManager.GetString("ExceptionSettingAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Si è verificata un&apos;eccezione durante la verifica della coppia : {0} e {1}.
        /// </summary>
        public static string ExceptionVerifyingSerialAndPassword {
            get {
                return ResourceManager.GetString("ExceptionVerifyingSerialAndPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hub: eccezione durante la verifica della coppia Seriale-Password.
        /// </summary>
        public static string ExceptionVerifyPassword {
            get {
                return ResourceManager.GetString("ExceptionVerifyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modulo esterno.
        /// </summary>
        public static string ExternalModule {
            get {
                return ResourceManager.GetString("ExternalModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Caricamento delle impostazioni Data Gathering fallito.
        /// </summary>
        public static string FailedToLoadManualData {
            get {
                return ResourceManager.GetString("FailedToLoadManualData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Installazione completata.
        /// </summary>
        public static string FirewallConfigComplete {
            get {
                return ResourceManager.GetString("FirewallConfigComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a impossibile verificare la configurazione firewall..
        /// </summary>
        public static string FirewallNotConfigured {
            get {
                return ResourceManager.GetString("FirewallNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verificare la connessione tra EkipConnect e l&apos;hub.
        /// </summary>
        public static string FollowInstactionOnHMI {
            get {
                return ResourceManager.GetString("FollowInstactionOnHMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a found.
        /// </summary>
        public static string Found {
            get {
                return ResourceManager.GetString("Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero account EDCS in corso..
        /// </summary>
        public static string GetEDCSAccount {
            get {
                return ResourceManager.GetString("GetEDCSAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero dispositivi EDCS in corso..
        /// </summary>
        public static string GetEDCSDevices {
            get {
                return ResourceManager.GetString("GetEDCSDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero impianti EDCS in corso..
        /// </summary>
        public static string GetEDCSPlants {
            get {
                return ResourceManager.GetString("GetEDCSPlants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero dati Data Gathering dal Cloud.
        /// </summary>
        public static string GetLastData {
            get {
                return ResourceManager.GetString("GetLastData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dati Data Gathering correnti.
        /// </summary>
        public static string GetLastGatheringData {
            get {
                return ResourceManager.GetString("GetLastGatheringData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero dati fabbrica dal Cloud.
        /// </summary>
        public static string GetPlantProfile {
            get {
                return ResourceManager.GetString("GetPlantProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore indirizzo modulo.
        /// </summary>
        public static string HubAddressError {
            get {
                return ResourceManager.GetString("HubAddressError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La comunicazione con il modulo è abilitata. Disabilitare la comunicazione MODBUS dal Controllate prima di continuare con l&apos;aggiunta del modulo.
        /// </summary>
        public static string HubCommunicationDisabled {
            get {
                return ResourceManager.GetString("HubCommunicationDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore indirizzo modulo. L&apos;indirizzo IP digitato non corrisponde all&apos;interfaccia ethernet di comunicazione del provider verso il firmware.
        /// </summary>
        public static string HubIpAddressNotValid {
            get {
                return ResourceManager.GetString("HubIpAddressNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hub null.
        /// </summary>
        public static string HubIsNull {
            get {
                return ResourceManager.GetString("HubIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Manutenzione hub.
        /// </summary>
        public static string HubMaintenance {
            get {
                return ResourceManager.GetString("HubMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a il Modbus del dispositivo non è collegato, assicurarsi che il dispositivo sia collegato e che comunichi correttamente..
        /// </summary>
        public static string HubModbusNotConnected {
            get {
                return ResourceManager.GetString("HubModbusNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il protocollo MODBUS del dispositivo non è abilitato, effettuare la sottoscrizone manuale del dispositivo..
        /// </summary>
        public static string HubModbusNotEnabled {
            get {
                return ResourceManager.GetString("HubModbusNotEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il protocollo MODBUS non è presente nel dispositivo, necessario effettuare la sottoscrizone manuale del dispositivo..
        /// </summary>
        public static string HubModbusNotPresent {
            get {
                return ResourceManager.GetString("HubModbusNotPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La porta Modbus non è attiva, effettuare la sottoscrizone manuale del dispositivo..
        /// </summary>
        public static string HubModbusPortNotEnabled {
            get {
                return ResourceManager.GetString("HubModbusPortNotEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hub non connesso / temporaneamente non disponibile.
        /// </summary>
        public static string HubNotConnected {
            get {
                return ResourceManager.GetString("HubNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a provisioning modulo.
        /// </summary>
        public static string HubProvisioning {
            get {
                return ResourceManager.GetString("HubProvisioning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Configurazione modulo in corso, lasciare l&apos;hub acceso durante la configurazione..
        /// </summary>
        public static string HubProvisioningDescription {
            get {
                return ResourceManager.GetString("HubProvisioningDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero seriale hub.
        /// </summary>
        public static string HubSerialNumber {
            get {
                return ResourceManager.GetString("HubSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a [D6F1]-[D6F2]-[D6F3]-[D6F4].
        /// </summary>
        public static string InsertEkipHubActivationCode {
            get {
                return ResourceManager.GetString("InsertEkipHubActivationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modulo interno.
        /// </summary>
        public static string InternalModule {
            get {
                return ResourceManager.GetString("InternalModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il nome dell&apos;azienda contiene caratteri non validi.
        /// </summary>
        public static string InvalidCompanyChar {
            get {
                return ResourceManager.GetString("InvalidCompanyChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo IP non valido.
        ///
        ///Causa: Indirizzo non è un indirizzo IP valido.
        ///
        ///Soluzione: Cercare di configurare nuovamente un indirizzo IP corretto..
        /// </summary>
        public static string InvalidIpAddress {
            get {
                return ResourceManager.GetString("InvalidIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il luogo contiene caratteri non validi.
        /// </summary>
        public static string InvalidLocationChar {
            get {
                return ResourceManager.GetString("InvalidLocationChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il nome contiene caratteri non validi.
        /// </summary>
        public static string InvalidNameChar {
            get {
                return ResourceManager.GetString("InvalidNameChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il CAP contiene caratteri non validi.
        /// </summary>
        public static string InvalidPostalCodeChar {
            get {
                return ResourceManager.GetString("InvalidPostalCodeChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero seriale hub non valido. Il codice seriale deve essere di 10 cifre e compatibile con i seguenti pattern : .
        /// </summary>
        public static string InvalidSerialNumber {
            get {
                return ResourceManager.GetString("InvalidSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il cognome contiene caratteri non validi.
        /// </summary>
        public static string InvalidSurnameChar {
            get {
                return ResourceManager.GetString("InvalidSurnameChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La città contiene caratteri non validi.
        /// </summary>
        public static string InvalidZoneChar {
            get {
                return ResourceManager.GetString("InvalidZoneChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L&apos;indirizzo IoT specificato è errato.
        /// </summary>
        public static string IoTDirectoryError {
            get {
                return ResourceManager.GetString("IoTDirectoryError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo IP non valido.
        /// </summary>
        public static string IpAddressNotValid {
            get {
                return ResourceManager.GetString("IpAddressNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo IP obbligatorio.
        /// </summary>
        public static string IpAddressRequired {
            get {
                return ResourceManager.GetString("IpAddressRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Generatore.
        /// </summary>
        public static string IsGenerator {
            get {
                return ResourceManager.GetString("IsGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Principale.
        /// </summary>
        public static string IsMain {
            get {
                return ResourceManager.GetString("IsMain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Premere il pulsante DIP e verificare che il led A blampeggi più velicemente prima di rilasciarlo..
        /// </summary>
        public static string LedBlinking {
            get {
                return ResourceManager.GetString("LedBlinking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca sottorete fallita due o più schede di rete presentano l&apos;indirizzo fornito, Accertarsi che EkipConnect abbia un&apos;indirizzo IP statico e che i moduli siano collegati alla porta ethernet dedicata..
        /// </summary>
        public static string LocalDevicesStaticIp {
            get {
                return ResourceManager.GetString("LocalDevicesStaticIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il luogo deve avere una lunghezza tra 2 e 50 caratteri.
        /// </summary>
        public static string LocationLenghtBetween {
            get {
                return ResourceManager.GetString("LocationLenghtBetween", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Luogo obbligatorio.
        /// </summary>
        public static string LocationRequired {
            get {
                return ResourceManager.GetString("LocationRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a HUB.
        /// </summary>
        public static string ManageHub {
            get {
                return ResourceManager.GetString("ManageHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ricerca manuale.
        /// </summary>
        public static string ManualDiscovery {
            get {
                return ResourceManager.GetString("ManualDiscovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Configurazione ricerca manuale.
        /// </summary>
        public static string ManualDiscoverySettings {
            get {
                return ResourceManager.GetString("ManualDiscoverySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca manuale.
        ///
        ///PROCEDURA:
        ///
        ///1 - Spegnere il rack del sistema elettrico.
        ///2 - Per ogni modulo, impostare Modbus RTU address utilizzando i DIP switch, la porta di comunicazione alla quale lo stesso modulo è collegato a bus ECP e il numero di seriale come di seguito:
        ///
        ///
        ///EHub:
        ///
        ///
        ///Porta	Slave Address	Numero seriale
        ///---------------------------------------------
        ///ECP0	1……….16	n
        ///ECP1..
        /// </summary>
        public static string ManualSearch {
            get {
                return ResourceManager.GetString("ManualSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca dispositivi Modbus.
        /// </summary>
        public static string ModbusScan {
            get {
                return ResourceManager.GetString("ModbusScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca moduli in corso.
        /// </summary>
        public static string ModuleDiscovering {
            get {
                return ResourceManager.GetString("ModuleDiscovering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzi statici moduli.
        /// </summary>
        public static string ModulesStaticIpAddress {
            get {
                return ResourceManager.GetString("ModulesStaticIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lunghezza del nome.
        /// </summary>
        public static string NameLength {
            get {
                return ResourceManager.GetString("NameLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il nome deve avere una lunghezza tra 2 e 100 caratteri.
        /// </summary>
        public static string NameLengthBetween2And100 {
            get {
                return ResourceManager.GetString("NameLengthBetween2And100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il nome deve avere una lunghezza tra 2 e 50 caratteri.
        /// </summary>
        public static string NameLengthBetween2And50 {
            get {
                return ResourceManager.GetString("NameLengthBetween2And50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome obbligatorio.
        /// </summary>
        public static string NameRequired {
            get {
                return ResourceManager.GetString("NameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rete.
        /// </summary>
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interfaccia di rete.
        /// </summary>
        public static string NetworkInterfaces {
            get {
                return ResourceManager.GetString("NetworkInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuovo dispositivo.
        /// </summary>
        public static string NewDevice {
            get {
                return ResourceManager.GetString("NewDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Creazione nuovo dispositivo fallita.
        /// </summary>
        public static string NewDeviceFailed {
            get {
                return ResourceManager.GetString("NewDeviceFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero seriale nuovo hub.
        /// </summary>
        public static string NewHubSerialNumber {
            get {
                return ResourceManager.GetString("NewHubSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuovo impianto.
        /// </summary>
        public static string NewPlant {
            get {
                return ResourceManager.GetString("NewPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun dispositivo trovato.
        /// </summary>
        public static string NoDeviceFound {
            get {
                return ResourceManager.GetString("NoDeviceFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile pubblicare il dispositivo sul cloud. Assicurarsi di avere un account EDCS collegato a SmartVision e creare un nuovo impianto nella sezione gestione impianti..
        /// </summary>
        public static string NoDeviceToPublish {
            get {
                return ResourceManager.GetString("NoDeviceToPublish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Hub non trovato.
        /// </summary>
        public static string NoHubFound {
            get {
                return ResourceManager.GetString("NoHubFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a nessuna.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero seriale vecchio.
        /// </summary>
        public static string OldHubSerialNumber {
            get {
                return ResourceManager.GetString("OldHubSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1 dispositivo trovato.
        /// </summary>
        public static string OneDeviceFound {
            get {
                return ResourceManager.GetString("OneDeviceFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a sottoinsieme pubblicato.
        /// </summary>
        public static string OnlySomePublished {
            get {
                return ResourceManager.GetString("OnlySomePublished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a su porta.
        /// </summary>
        public static string OnPort {
            get {
                return ResourceManager.GetString("OnPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore nell&apos;accettare la richiesta.
        /// </summary>
        public static string OwnerRequestError {
            get {
                return ResourceManager.GetString("OwnerRequestError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore nell&apos;accettazione delle terms and condition.
        /// </summary>
        public static string OwnerTermsError {
            get {
                return ResourceManager.GetString("OwnerTermsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero di telefono deve avere il formato +xxxxxxxxxxx..
        /// </summary>
        public static string PhoneNumberFormat {
            get {
                return ResourceManager.GetString("PhoneNumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telefono obbligatorio.
        /// </summary>
        public static string PhoneRequired {
            get {
                return ResourceManager.GetString("PhoneRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo.
        /// </summary>
        public static string PlantAddress {
            get {
                return ResourceManager.GetString("PlantAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Società.
        /// </summary>
        public static string PlantCompany {
            get {
                return ResourceManager.GetString("PlantCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attivazione completata per sul cloud..
        /// </summary>
        public static string PlantDeviceReactivated {
            get {
                return ResourceManager.GetString("PlantDeviceReactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attivazione completata per sul cloud..
        /// </summary>
        public static string PlantDeviceReplaced {
            get {
                return ResourceManager.GetString("PlantDeviceReplaced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;invio dell&apos;invito alla fabbrica.
        /// </summary>
        public static string PlantInvitationError {
            get {
                return ResourceManager.GetString("PlantInvitationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Luogo.
        /// </summary>
        public static string PlantLocation {
            get {
                return ResourceManager.GetString("PlantLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome.
        /// </summary>
        public static string PlantName {
            get {
                return ResourceManager.GetString("PlantName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo.
        /// </summary>
        public static string PlantType {
            get {
                return ResourceManager.GetString("PlantType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il CAP deve avere una lunghezza tra 2 e 20 caratteri.
        /// </summary>
        public static string PostalCodeBetween {
            get {
                return ResourceManager.GetString("PostalCodeBetween", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CAP obbligatorio.
        /// </summary>
        public static string PostalCodeRequired {
            get {
                return ResourceManager.GetString("PostalCodeRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Premere Continua oppure selezionare No per salvare le impostazioni per ulteriori modifiche..
        /// </summary>
        public static string PressContinue {
            get {
                return ResourceManager.GetString("PressContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Premere continua.
        /// </summary>
        public static string PressContinueDeviceConfig {
            get {
                return ResourceManager.GetString("PressContinueDeviceConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Premere Continua per procedere con l&apos;installazione nel firewall..
        /// </summary>
        public static string PressContinueFirewallConfig {
            get {
                return ResourceManager.GetString("PressContinueFirewallConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a provisioning completato.
        /// </summary>
        public static string ProvisioningCompleted {
            get {
                return ResourceManager.GetString("ProvisioningCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a porte pubbliche hub .
        /// </summary>
        public static string PublicEHub2Ports {
            get {
                return ResourceManager.GetString("PublicEHub2Ports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a porte di comunicazione pubbliche Hub (COM0/COM1).
        /// </summary>
        public static string PublicEHubPorts {
            get {
                return ResourceManager.GetString("PublicEHubPorts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porte di rete pubbliche .
        /// </summary>
        public static string PublicNetworkPorts {
            get {
                return ResourceManager.GetString("PublicNetworkPorts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pubblicazione fallita.
        /// </summary>
        public static string PublishFailed {
            get {
                return ResourceManager.GetString("PublishFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pubblicazione della fabbrica.
        /// </summary>
        public static string PublishingPlant {
            get {
                return ResourceManager.GetString("PublishingPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riattivazione terminata.
        /// </summary>
        public static string ReactivationCompleted {
            get {
                return ResourceManager.GetString("ReactivationCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riattivazione fallita..
        /// </summary>
        public static string ReactivationFailedFinish {
            get {
                return ResourceManager.GetString("ReactivationFailedFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lettura dati dispositivo in corso.
        /// </summary>
        public static string ReadingDeviceInfo {
            get {
                return ResourceManager.GetString("ReadingDeviceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiornamento remoto del firmware del dispositivo o configurazione delle porte MODBUS.
        /// </summary>
        public static string RemoteFirmwareUpdate {
            get {
                return ResourceManager.GetString("RemoteFirmwareUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostituzione terminata.
        /// </summary>
        public static string ReplaceCompleted {
            get {
                return ResourceManager.GetString("ReplaceCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Slave address.
        /// </summary>
        public static string ReportSlaveId {
            get {
                return ResourceManager.GetString("ReportSlaveId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Richiedi accesso a.
        /// </summary>
        public static string RequestAccessTo {
            get {
                return ResourceManager.GetString("RequestAccessTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero vecchia configurazione.
        /// </summary>
        public static string RetrievingOldConfiguration {
            get {
                return ResourceManager.GetString("RetrievingOldConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non puoi pubblicare la fabbrica perchè non sei l&apos;owner del dispositivo. Chiedi autorizzazione pubblicare : .
        /// </summary>
        public static string RightToPublish {
            get {
                return ResourceManager.GetString("RightToPublish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non puoi pubblicare il dispositivo perchè non sei l&apos;owner del dispositivo. Chiedi autorizzazione pubblicare : .
        /// </summary>
        public static string RightToPublishDevice {
            get {
                return ResourceManager.GetString("RightToPublishDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Due o più schede di rete presentano l&apos;indirizzo fornito. Accertarsi che EkipConnect abbia un&apos;indirizzo IP statico e che i moduli siano collegati alla porta ethernet dedicata..
        /// </summary>
        public static string SameLocalNetwork {
            get {
                return ResourceManager.GetString("SameLocalNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ricerca IP.
        /// </summary>
        public static string ScanIP {
            get {
                return ResourceManager.GetString("ScanIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca dispositivi in corso.
        /// </summary>
        public static string ScanningForDevice {
            get {
                return ResourceManager.GetString("ScanningForDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Range di ricerca indirizzi IP.
        /// </summary>
        public static string ScanRangeIP {
            get {
                return ResourceManager.GetString("ScanRangeIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca slave address I moduli si trovano in una sottorete 192.168.{0}.x, 192.168.1.x è usato per la comunicazione con il provider, da 192.168.2.x per i moduli esterni.
        /// </summary>
        public static string ScanSlaveAddress {
            get {
                return ResourceManager.GetString("ScanSlaveAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Per motivi di sicurezza, è necessario attivare la sessione di configurazione Data Gathering.
        /// </summary>
        public static string SecureConfigSessionDip {
            get {
                return ResourceManager.GetString("SecureConfigSessionDip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invio richiesta.
        /// </summary>
        public static string SendingOwnerRequest {
            get {
                return ResourceManager.GetString("SendingOwnerRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invio invito alla fabbrica.
        /// </summary>
        public static string SendingPlantInvitation {
            get {
                return ResourceManager.GetString("SendingPlantInvitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero seriale contiene caratteri non validi.
        ///
        ///I caratteri validi sono i valori esadecimali ed il trattino -..
        /// </summary>
        public static string SerialNumberCharsInvalid {
            get {
                return ResourceManager.GetString("SerialNumberCharsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero seriale duplicato.
        /// </summary>
        public static string SerialNumberDuplicate {
            get {
                return ResourceManager.GetString("SerialNumberDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero seriale deve essere compreso tra 12 e 13 caratteri..
        /// </summary>
        public static string SerialNumberLength {
            get {
                return ResourceManager.GetString("SerialNumberLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero seriale non è presnte in fabbrica.
        ///
        ///Soluzione: controllare che il numero seriale sia corretto o verificare che il dispositivo sia presente in fabbrica..
        /// </summary>
        public static string SerialNumberNotPresent {
            get {
                return ResourceManager.GetString("SerialNumberNotPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Configurazione account EDCS in corso.
        /// </summary>
        public static string SettingAccount {
            get {
                return ResourceManager.GetString("SettingAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a lo stato della sessione di configurazione è cambiato durante le operazioni di riprovisioning.
        ///
        ///Controllare il valore del DIP prima di procedere..
        /// </summary>
        public static string SniffInterfaces {
            get {
                return ResourceManager.GetString("SniffInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo IP statico assegnato sulla scheda di rete. Tutti i moduli sono connessi in LAN tramite la scheda di rete {0}. Impianto pronto per pubblicazione..
        /// </summary>
        public static string StaticIpAssigned {
            get {
                return ResourceManager.GetString("StaticIpAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il cognome deve avere una lunghezza tra 2 e 100 caratteri.
        /// </summary>
        public static string SurnameLengthBetween {
            get {
                return ResourceManager.GetString("SurnameLengthBetween", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cognome obbligatorio.
        /// </summary>
        public static string SurnameRequired {
            get {
                return ResourceManager.GetString("SurnameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a controllo di sistema.
        /// </summary>
        public static string SystemCheck {
            get {
                return ResourceManager.GetString("SystemCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verifica risorse di sistema in corso.
        /// </summary>
        public static string SystemCheckDescription {
            get {
                return ResourceManager.GetString("SystemCheckDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il tag contiene caratteri non validi.
        ///
        ///I caratteri validi sono i valori esadecimali ed il trattino -..
        /// </summary>
        public static string TagCharsInvalid {
            get {
                return ResourceManager.GetString("TagCharsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il tag deve avere una lunghezza di 19 caratteri..
        /// </summary>
        public static string TagLength {
            get {
                return ResourceManager.GetString("TagLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile estrarre il Tag del dispositivo, non e&apos; possibile assegnare uno Slave Address al device..
        /// </summary>
        public static string TagNameNotPresent {
            get {
                return ResourceManager.GetString("TagNameNotPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a alla coppia Numero seriale - Password COM hub.
        /// </summary>
        public static string TakeNotePasswordCOMHub {
            get {
                return ResourceManager.GetString("TakeNotePasswordCOMHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a alla coppia Numero Seriale - Password ETH0 hub.
        /// </summary>
        public static string TakeNotePasswordEHub {
            get {
                return ResourceManager.GetString("TakeNotePasswordEHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a alla coppia Numero Seriale - Password ETH1 hub.
        /// </summary>
        public static string TakeNotePasswordEHub2 {
            get {
                return ResourceManager.GetString("TakeNotePasswordEHub2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collegare tutti i moduli alla porta LAN del PC e ripetere la scansione indicando la nuova sottorete assegnata. Se si utilizza la porta ethernet del PC per collegarsi ad internet, disconnettere il cavo ethernet..
        /// </summary>
        public static string TCPAndCOMSameNetwork {
            get {
                return ResourceManager.GetString("TCPAndCOMSameNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rete Locale.
        /// </summary>
        public static string TitleLocalNetwork {
            get {
                return ResourceManager.GetString("TitleLocalNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile verificare se EkipConnect è stato aggiunto alle eccezioni del firewall. Se il servizio è già presente come eccezione in tutte le reti, premere continna. Diversamente riprovare a lanciare EkipConnect come amministratore, disabilitando eventuali antivirus..
        /// </summary>
        public static string UnableVerifyFirewall {
            get {
                return ResourceManager.GetString("UnableVerifyFirewall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a impossibile verificare la coppia seriale-password, riprovare ancora o accettare l&apos;errore.
        /// </summary>
        public static string UnableVerifySerialAndPassword {
            get {
                return ResourceManager.GetString("UnableVerifySerialAndPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiornamento modulo fallito.
        /// </summary>
        public static string UpdateDeviceError {
            get {
                return ResourceManager.GetString("UpdateDeviceError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiornamento modulo nella fabbrica.
        /// </summary>
        public static string UpdateDeviceOnPlant {
            get {
                return ResourceManager.GetString("UpdateDeviceOnPlant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiornamento modulo in corso sul cloud.
        /// </summary>
        public static string UpdatingDeviceIn {
            get {
                return ResourceManager.GetString("UpdatingDeviceIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a upload configurazione Data Gathering fallito.
        /// </summary>
        public static string UploadDataGatheringFailed {
            get {
                return ResourceManager.GetString("UploadDataGatheringFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verifica della coppia Serial Number - Password.
        /// </summary>
        public static string VerifyingSerialAndPassword {
            get {
                return ResourceManager.GetString("VerifyingSerialAndPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verificando numero seriale.
        /// </summary>
        public static string VerifyingSerialNumber {
            get {
                return ResourceManager.GetString("VerifyingSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Warning: The settings are changed in the device. Errors might be present for cloud visualization..
        /// </summary>
        public static string WarningConfigurationSettings {
            get {
                return ResourceManager.GetString("WarningConfigurationSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a If any error is present, the configuration is performed but cloud connection can have issues..
        /// </summary>
        public static string WarningTransferSettings {
            get {
                return ResourceManager.GetString("WarningTransferSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore scrittura dati Data Gathering nel dispositivo.
        /// </summary>
        public static string WriteDataError {
            get {
                return ResourceManager.GetString("WriteDataError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a impossibile caricare la configurazione Data Gathering sul Cloud.
        /// </summary>
        public static string WriteDataGatheringError {
            get {
                return ResourceManager.GetString("WriteDataGatheringError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore scrittura password hub.
        /// </summary>
        public static string WriteEncryptedError {
            get {
                return ResourceManager.GetString("WriteEncryptedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a errore scrittura password TFTP per Data Gathering.
        /// </summary>
        public static string WriteEncryptedGatheringError {
            get {
                return ResourceManager.GetString("WriteEncryptedGatheringError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La città deve avere una lunghezza tra 2 e 50 caratteri.
        /// </summary>
        public static string ZoneLenghtBetween {
            get {
                return ResourceManager.GetString("ZoneLenghtBetween", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Città obbligatoria.
        /// </summary>
        public static string ZoneRequired {
            get {
                return ResourceManager.GetString("ZoneRequired", resourceCulture);
            }
        }
    }
}
