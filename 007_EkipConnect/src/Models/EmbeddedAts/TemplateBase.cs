/*
 * Holds an embedded ATS template's identity, display text, image, document path, license
 * identifier and role collection, which derived templates fill in their constructors.
 */
using System.Drawing;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// Modèle d'ATS embarqué.
    /// </summary>
    public class TemplateBase
    {
        public TemplateBase()
        {
            Roles = new RoleCollection(this);
        }

        public string TemplateId { get; protected set; }

        public string Name
        {
            get { return TopologyName + " " + TransitionName; }
        }

        public string TopologyName { get; protected set; }

        public string TransitionName { get; protected set; }

        public string Caption
        {
            // Puts the upper-cased topology and transition names on two lines; both names must be
            // set, since ToUpper on null throws.
            get { return TopologyName.ToUpper() + "\r\n" + TransitionName.ToUpper(); }
        }

        public string Description { get; protected set; }

        public Image Image { get; protected set; }

        public string DocumentPath { get; protected set; }

        public int LicenseProductIdentifier { get; protected set; }

        public RoleCollection Roles { get; protected set; }
    }
}
