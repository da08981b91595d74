using System.Collections.Generic;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// The roles of a template; an added role belongs to the template.
    /// </summary>
    public class RoleCollection : List<RoleBase>
    {
        private readonly TemplateBase _template;

        public RoleCollection(TemplateBase template)
        {
            _template = template;
        }

        public new void AddRange(IEnumerable<RoleBase> roles)
        {
            foreach (var role in roles)
            {
                role.Template = _template;
                Add(role);
            }
        }
    }
}
