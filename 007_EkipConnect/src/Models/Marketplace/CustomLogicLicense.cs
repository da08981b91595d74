/*
 * Supplies the shared name and resource icon of this all-in-one package. Unlike the sibling
 * packages, its LinkDictionary is created empty, with no per-culture links.
 */
using EkipConnect.Helpers;
using EkipConnect.Settings.Marketplace;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Models.Marketplace
{
    public abstract class CustomLogicLicense : AllInOneLicense
    {
        public override string Name => "Custom Logic";

        public override Image Image => ImageHelper.GetImageFromResources("Marketplace.CustomLogic-32.png");

        public override IDictionary<string, string> LinkDictionary { get; } = new Dictionary<string, string>();
    }
}
