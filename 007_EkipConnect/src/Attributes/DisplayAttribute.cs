using System;

namespace EkipConnect.Attributes
{
    /// <summary>
    /// Describes the editor LayoutBuilder generates for a member and how DataBinder binds it.
    /// Texts starting with "res:" are keys of the shared localized resources. A member may carry
    /// several Display attributes, one editor each.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public class DisplayAttribute : Attribute
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public string Warning { get; set; }

        /// <summary>
        /// Name of the image shown in the information popup.
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// Name of the layout group that receives the editor.
        /// </summary>
        public string GroupName { get; set; }

        public string ControlName { get; set; }

        public Type ControlType { get; set; }

        /// <summary>
        /// Property of the editor bound to the member.
        /// </summary>
        public string BindToProperty { get; set; }

        /// <summary>
        /// "Method; parameters: a, b": a model method returning Action&lt;Control&gt; that sets up the
        /// editor.
        /// </summary>
        public string ControlInitializer { get; set; }

        /// <summary>
        /// "Key = Value; Key = Value" assigned to the editor's properties.
        /// </summary>
        public string ControlProperties { get; set; }

        /// <summary>
        /// "Method; parameters: a, b": a model method returning Action&lt;LayoutGroup&gt;.
        /// </summary>
        public string VisibilityManager { get; set; }

        public bool ShowCaption { get; set; } = true;

        public bool BoldCaption { get; set; }

        public bool HideSeparator { get; set; }

        /// <summary>
        /// "Top" puts the caption above the editor; anything else on its left.
        /// </summary>
        public string CaptionPosition { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// "false" (any case) generates no editor and stops the walk into a nested model.
        /// </summary>
        public string GenerateControl { get; set; } = "true";

        /// <summary>
        /// Names of public static BindingHelper methods used as the binding's Format and Parse
        /// handlers.
        /// </summary>
        public string Format { get; set; }

        public string Parse { get; set; }
    }
}
