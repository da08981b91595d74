namespace EkipConnect.Models
{
    /// <summary>
    /// A page of parameters: its variables are read, shown and written as they are.
    /// </summary>
    public class ParamsPage : Page
    {
    }
}
