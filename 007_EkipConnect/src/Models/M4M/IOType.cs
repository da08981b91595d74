namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Output is 0 and therefore the default; Input is 1.
    /// </summary>
    public enum IOType
    {
        Output = 0,
        Input = 1
    }
}
