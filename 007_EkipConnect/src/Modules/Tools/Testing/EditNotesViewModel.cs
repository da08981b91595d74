/*
 * Holds editable notes text in a plain settable property, with no change notification.
 */
namespace EkipConnect.Modules.Tools.Testing
{
    public class EditNotesViewModel
    {
        public string Notes { get; set; }
    }
}
