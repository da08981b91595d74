using EkipConnect.Resources.Localization;
using System.Collections.Generic;

namespace EkipConnect.Models
{
    /// <summary>
    /// A single protection set with L, S and I; there is no G protection.
    /// </summary>
    public class PR231 : Breaker
    {
        public PR231()
        {
            initProtections();
        }

        public override int SlaveId => DeviceFamily.PR231;

        private void initProtections()
        {
            var setA = new ProtectionSet()
            {
                Name = "SetA",
                Description = SharedLocals.ProtectionSetA
            };

            setA.Protections.AddRange(new Protection[]
            {
                new pxProtectionL(),
                new pxProtectionS(),
                new pxProtectionI(),
            });
            ProtectionSets.Add(setA);
        }
    }
}
