namespace EkipConnect.Helpers
{
    /// <summary>
    /// Product ids that the meters report next to their type code; DeviceFactory picks the model
    /// class by the same numbers.
    /// </summary>
    public enum Product
    {
        PR_M4M20MRTU = 13,
        PR_M4M20MEthernet = 14,
        PR_M4M30MRTU = 27,
        PR_M4M30MEthernet = 28
    }
}
