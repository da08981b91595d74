using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// Vincolo, ovvero restrizione necessaria per l'aggiornamento del firmware
    /// </summary>
    public abstract class FirmwareConstraint
    {
        /// <summary>
        /// Range che identifica la versione del firmware di destinazione 
        /// </summary>
        public Range<Version> DestinationRange { get; } = new Range<Version>();

        /// <summary>
        /// Stringa (tendeziale)mente univoca da utilizzare per la ricerca del file binario da caricare sul dispositivo
        /// </summary>
        public string FileSearchString { get; set; }

        /// <summary>
        /// Estensioni file eleggibili per il caricamento, a partire dalla posizione di default indicata
        /// </summary>
        public string[] AllowedFileExtensions { get; set; }
    }

    /// <summary>
    /// Collezione di vincoli di aggiornamento
    /// </summary>
    public class FirmwareConstraintCollection : List<FirmwareConstraint> { }

    /// <summary>
    /// Pagina per l'aggiornamento firmware e per l'aggiornamento parametrico
    /// </summary>
    public class FirmwarePage : ParamsPage
    {
        /// <summary>
        /// The collection is bound to this page so every inserted item gets Parent set to it.
        /// </summary>
        public FirmwarePage()
        {
            InfoCollection = new UpdateInfoCollection(this);
        }

        /// <summary>
        /// Informazioni per l'aggiornamento firmware per i vari moduli
        /// </summary>
        public UpdateInfoCollection InfoCollection { get; private set; }
        /// <summary>
        /// Informazioni per l'aggiornamento firmware per la mainboard
        /// </summary>
        public IEnumerable<MainboardUpdateInfo> MainboardModules => InfoCollection.OfType<MainboardUpdateInfo>();
        /// <summary>
        /// Informazioni per l'aggiornamento firmware per l'HMI
        /// </summary>
        public IEnumerable<HmiUpdateInfo> HmiModules => InfoCollection.OfType<HmiUpdateInfo>();
        /// <summary>
        /// Informazioni per l'aggiornamento firmware per i moduli esterni
        /// </summary>
        public IEnumerable<ExternalModuleUpdateInfo> ExternalModules => InfoCollection.OfType<ExternalModuleUpdateInfo>();

        /// <summary>
        /// Estensioni file eleggibili per il caricamento, a partire dalla posizione di default indicata
        /// </summary>
        public string[] AllowedFileExtensions { get; set; }

        /// <summary>
        /// Informaizoni per un aggiornamento firmware assente nella pagina
        /// </summary>
        /// <returns></returns>
        public bool AnyInfo() => VariableGroups.Any();

        /// <summary>
        /// Returns false for every role, keeping this page out of the profile-driven views.
        /// </summary>
        public override bool VisibleByProfile(Services.Profiling.RoleType profileType) => false;
    }
}
