using System;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// Builds a new template, with its roles at their default values, from its TemplateId.
    /// </summary>
    public static class TemplateFactory
    {
        /// <summary>
        /// Throws ArgumentException for an id that names no template.
        /// </summary>
        public static TemplateBase CreateTemplate(string templateId)
        {
            switch (templateId)
            {
                case "MainTieMainClosed":
                    return new MainTieMainClosed.Template();
                case "MainGeneratorOpen":
                    return new MainGeneratorOpen.Template();
                case "MainMainOpen":
                    return new MainMainOpen.Template();
                case "MainTieMainOpen":
                    return new MainTieMainOpen.Template();
                default:
                    throw new ArgumentException(templateId, nameof(templateId));
            }
        }
    }
}
