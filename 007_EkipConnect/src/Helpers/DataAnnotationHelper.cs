namespace EkipConnect.Helpers
{
    /// <summary>
    /// Resolves the texts written in Display, Bind and Command attributes for a model.
    /// </summary>
    public static class DataAnnotationHelper
    {
        /// <summary>
        /// A "res:Key" text is looked up in the shared localized resources; any other text,
        /// null included, is returned as written.
        /// </summary>
        public static string GetAttributeString(this object model, string attributeValue)
        {
            return ResourcesHelper.GetString(attributeValue);
        }

        /// <summary>
        /// The name of the control an attribute refers to.
        /// </summary>
        public static string GetControlName(this object model, string controlName)
        {
            return model.GetAttributeString(controlName);
        }
    }
}
