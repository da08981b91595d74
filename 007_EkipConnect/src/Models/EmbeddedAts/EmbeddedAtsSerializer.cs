using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// Writes and reads an ATS project (.ats) as one XML document: the template id, and for each
    /// role the breaker serial number and the role's own settings.
    /// </summary>
    public static class EmbeddedAtsSerializer
    {
        public static void Serialize(TemplateBase template, string path)
        {
            XElement root = new XElement("EmbeddedAts", new XAttribute("TemplateId", template.TemplateId));
            foreach (RoleBase role in template.Roles)
            {
                XElement roleElement = new XElement("Role", new XAttribute("Id", role.RoleId));
                if (role.BreakerSerialNumber != null)
                    roleElement.Add(new XElement("BreakerSerialNumber", role.BreakerSerialNumber));
                foreach (PropertyInfo property in settingProperties(role))
                    roleElement.Add(new XElement(property.Name, Convert.ToString(property.GetValue(role), CultureInfo.InvariantCulture)));
                root.Add(roleElement);
            }
            new XDocument(root).Save(path);
        }

        /// <summary>
        /// Throws when the file is not an ATS project or names an unknown template; a role or a
        /// setting the file does not hold keeps its default value.
        /// </summary>
        public static TemplateBase Deserialize(string path)
        {
            XElement root = XDocument.Load(path).Root;
            if (root == null || root.Name != "EmbeddedAts")
                throw new FormatException(path);

            TemplateBase template = TemplateFactory.CreateTemplate((string)root.Attribute("TemplateId"));
            foreach (XElement roleElement in root.Elements("Role"))
            {
                RoleBase role = template.Roles.FirstOrDefault(x => x.RoleId == (string)roleElement.Attribute("Id"));
                if (role == null)
                    continue;
                foreach (PropertyInfo property in settingProperties(role))
                {
                    XElement element = roleElement.Element(property.Name);
                    if (element != null)
                        property.SetValue(role, property.PropertyType.IsEnum
                            ? Enum.Parse(property.PropertyType, element.Value)
                            : Convert.ChangeType(element.Value, property.PropertyType, CultureInfo.InvariantCulture));
                }
                role.BreakerSerialNumber = (string)roleElement.Element("BreakerSerialNumber");
            }
            return template;
        }

        /// <summary>
        /// The settings are the public read-write values a template's own role classes add.
        /// </summary>
        private static PropertyInfo[] settingProperties(RoleBase role)
        {
            return role.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.CanRead && x.CanWrite && x.GetSetMethod() != null
                    && typeof(RoleBase).IsAssignableFrom(x.DeclaringType) && x.DeclaringType != typeof(RoleBase)
                    && (x.PropertyType.IsPrimitive || x.PropertyType.IsEnum))
                .ToArray();
        }
    }
}
