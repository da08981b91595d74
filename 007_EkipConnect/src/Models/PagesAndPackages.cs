/*
 * Page types: an empty cloud parameter page, and a container page whose child names can be
 * localized by their index.
 */
using System.Collections.Generic;
using System.Resources;

namespace EkipConnect.Models
{
    public class CloudPage : ParamsPage
    {
    }
    public class ContainerPage : Page
    {
        public List<string> ChildNames { get; private set; }
        public ContainerPage()
        {
            ChildNames = new List<string>();
        }

        /// <summary>
        /// For example, IdPath Main at index 0 reads the key Main.Child@0. A missing or empty entry
        /// leaves the current name in place.
        /// </summary>
        public override  void Localize(ResXResourceSet resx)
        {
            base.Localize(resx);
            for (int i = 0; i < ChildNames.Count; i++)
            {
                if (!string.IsNullOrEmpty(resx.GetString($"{IdPath}.Child@{i}")))
                    ChildNames[i] = resx.GetString($"{IdPath}.Child@{i}");
            }
        }
    }
}
