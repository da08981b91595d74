using System;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    /// <summary>
    /// Single-line diagram of a template: a click on a role's breaker raises RoleClick with the
    /// role key, a click on the template title raises TemplateClick.
    /// </summary>
    public abstract class TemplateDiagram : XtraUserControl
    {
        public event Action<string> RoleClick;

        public event EventHandler TemplateClick;

        /// <summary>
        /// Rewrites the diagram's texts from the template's current roles and breakers.
        /// </summary>
        public abstract void RefreshDiagram();

        protected void riseRoleClick(string role)
        {
            RoleClick?.Invoke(role);
        }

        protected void riseTemplateClick()
        {
            TemplateClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
