namespace EkipConnect.Models
{
    /// <summary>
    /// A variable made of a list of registers, each one element of the shown text, joined by
    /// ListSeparator.
    /// </summary>
    public abstract class ListVariable : Variable
    {
        public string ListSeparator { get; set; }
    }
}
