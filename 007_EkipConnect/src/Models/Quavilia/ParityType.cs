namespace EkipConnect.Models.Quavilia
{
    /// <summary>
    /// Serial parity None 0x00 (the default), Odd 0x01 or Even 0x02.
    /// </summary>
    public enum ParityType
    {
        None = 0x00,       
        Odd = 0x01,                                                                  
        Even = 0x02
    }
}
