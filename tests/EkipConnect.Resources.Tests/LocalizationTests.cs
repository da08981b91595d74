/*
 * Checks that the localization classes' resources resolve: a format string fills its placeholder,
 * every public static string or byte array property of the Locals classes returns a value, keys
 * looked up by name exist, and two EkipUP pages show localized texts.
 */
using System;
using System.Linq;
using System.Reflection;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Resources.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void SharedLocalsFormatStringTakesItsArguments()
        {
            // As InterfaceProtectionEmax2Display reports a failed write.
            var text = string.Format(SharedLocals.ErrorWhileWriting, SharedLocals.Protections);

            Assert.Contains(SharedLocals.Protections, text);
            Assert.DoesNotContain("{0}", text);
        }

        [Fact]
        public void EveryLocalsMemberFindsItsResource()
        {
            var classes = typeof(SharedLocals).Assembly.GetTypes()
                .Where(t => t.Namespace == "EkipConnect.Resources.Localization" && t.Name.EndsWith("Locals"))
                .ToList();
            // The count pins the filter's result, so a Locals class that is added, renamed or
            // moved out of the namespace fails here until the number is updated.
            Assert.Equal(19, classes.Count);

            // Designer-style resource properties return null when their key has no resource, so
            // each null is reported as Class.Property to name the missing entry.
            var missing = classes
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]))
                    .Where(p => p.GetValue(null) == null)
                    .Select(p => t.Name + "." + p.Name))
                .ToList();
            Assert.Empty(missing);
        }

        [Fact]
        public void AttributeResourceKeysResolve()
        {
            // "res:" attribute values and segment names are looked up in SharedLocals by key at run time.
            Assert.NotNull(SharedLocals.ResourceManager.GetString("AtsPresentDescription", SharedLocals.Culture));
            // GetString gives null for an unknown key, so these catch a renamed resource that no
            // compiled property refers to.
            Assert.NotNull(SharedLocals.ResourceManager.GetString("Open", SharedLocals.Culture));
        }

        [Fact]
        public void PredictWizardNamesItsTitleAndTheFieldsItTransfers()
        {
            // They read "Title" and "Layout version" (the resources' item names).
            var wizard = new EkipConnect.Modules.EkipUP.PredictUpWizard();
            // Find with true searches nested controls too, and Single fails unless exactly one
            // control has that name.
            var layout = (DevExpress.XtraLayout.LayoutControl)new EkipConnect.Modules.EkipUP.PageTransfer().Controls.Find("layoutControl1", true).Single();

            Assert.Equal(SharedLocals.EkipUpPredictWizard, wizard.Controls.Find("labelTitle", true).Single().Text);
            Assert.Contains("Version", layout.Items.Select(x => x.Text));
        }
    }
}
