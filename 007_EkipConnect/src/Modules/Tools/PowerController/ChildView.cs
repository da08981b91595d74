namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// A page of the power controller tool. PowerControllerView calls OnLoad every time it shows
    /// the page.
    /// </summary>
    public class ChildView : ThemedControl
    {
        public virtual void OnLoad()
        {
        }
    }
}
