using System.Collections.Generic;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// The templates offered on the selection page.
    /// </summary>
    public class TemplateCollection : List<TemplateBase>
    {
    }
}
