namespace EkipConnect.Services.Serialization
{
    public enum CompareType
    {
        /// <summary>
        /// NotComparable means the two values could not be compared, not that they differ.
        /// </summary>
        NotChanged,
        Changed,
        NotComparable,
    }
}
