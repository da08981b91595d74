namespace EkipConnect.Modules.Tools.Reports
{
    /// <summary>
    /// Specifica dove caricare i report prodotti dalle varie schemate per il Rt/UpTest
    /// Disk: l'utente fa prima un report sul disco, e poi questo report viene 
    /// caricato sul cloud
    /// Cloud: il report viene fatto direttamente su cloud, senza caricare nessun 
    /// documento sul dispositivo/server dell'utente
    /// </summary>
    public enum ReportStorageType { Disk, Cloud };
}
