namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Categorie delle Shape
    /// </summary>
    public enum shapeCategoryType
    {
        /// <summary>
        /// LogicBlock is a composite shape with no protection of its own, unlike the protection and
        /// contacts categories after it.
        /// </summary>
        LogicBlock, //Gruppo composto da rettangolo + immagine
        VoltageRestrained, //Protezioni tensione ritenuta
        Voltage, //Protezioni tensione
        Frequency, //Protezioni frequenza
        Contacts //Sezione Contatti ingressi/Uscite
    }
}
