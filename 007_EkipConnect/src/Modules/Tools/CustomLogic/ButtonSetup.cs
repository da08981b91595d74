namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The answer buttons of a small custom logic flyout: OK and Cancel, or Save, Don't save and
    /// Cancel.
    /// </summary>
    public enum ButtonSetup
    {
        OkCancel,
        SaveDontSave
    }
}
