namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    ///  Tipo di collegamento 
    /// </summary>
    public enum configType
    {
        /// <summary>
        /// None and Unknown bracket the real sections; new sections go between them so the existing
        /// numeric values stay stable.
        /// </summary>
        None,
        Plant,  //Impianto 
        Voltage, //Protezioni tensione 
        Frequency, //Protezioni frequenza
        VoltageRestrained, //Protezioni tensione ritenuta 
        InputsOutputs, //Sezione Contatti ingressi/Uscite 
        ReclosingConfiguration, //Sezione Ciclo automatico 
        SpecialParams, //Parametri speciali 
        Test, //Test
        _4KModule,
        Unknown
    }
}
