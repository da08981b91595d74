namespace EkipConnect.Models.Quavilia
{
    /// <summary>
    /// Band codes 0x00 to 0x02; Reserved is 0 and the default.
    /// </summary>
    public enum BandType
    {         
        Reserved = 0x00,    
        ChinaBand2 = 0x01,                                                                  
        NorthAmericaBand = 0x02
    }
}
