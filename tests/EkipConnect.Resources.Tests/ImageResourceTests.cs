/*
 * Checks that images and form resources load from the application's assemblies: a named image by
 * its size, a gallery image from its bytes, the load-shedding images by name prefix, and every
 * entry of every .resources set in three assemblies.
 */
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace EkipConnect.Resources.Tests
{
    public class ImageResourceTests
    {
        [Fact]
        public void ImageNamedByTheCodeHasTheSizeOfItsName()
        {
            // The M4M 30 Configuration page's Read label shows only this image.
            var image = EkipConnect.Helpers.ImageHelper.GetImageFromResources("Classic.Read-20.png");

            // The name ends in -20, so the image must be 20 by 20 pixels.
            Assert.Equal(new Size(20, 20), image.Size);
        }

        [Fact]
        public void ConfigurationGalleryImageLoadsFromItsBytes()
        {
            // ConfigurationViewModelBase shows Bottom2Top / Top2Bottom through ImageHelper.FromByteArray.
            using (var ms = new MemoryStream(EkipConnect.Resources.Localization.SharedLocals.Top2Bottom))
                Assert.NotNull(Image.FromStream(ms));
        }

        [Fact]
        public void LoadImagesAreListedByPrefix()
        {
            // LoadViewModel.ImageNames offers every Tools.LoadShedding.Loads*-64.png resource.
            var names = Assembly.Load("EkipConnect.Resources").GetManifestResourceNames()
                .Where(x => x.StartsWith("EkipConnect.Resources.Images.Tools.LoadShedding.Loads") && x.EndsWith("-64.png"));
            // At least one resource must match the prefix and suffix.
            Assert.NotEmpty(names);
        }

        [Theory]
        [InlineData("EkipConnect")]
        [InlineData("AutomaticTest")]
        [InlineData("DevExpressExtras")]
        public void FormResourcesReadBack(string assemblyName)
        {
            // Every designer's ComponentResourceManager reads its whole set; images, sizes and
            // lists come back through the preserialized resource reader.
            var asm = Assembly.Load(assemblyName);
            // FxResources sets are excluded, keeping only the assemblies' own .resources sets.
            var names = asm.GetManifestResourceNames().Where(n => n.EndsWith(".resources") && !n.StartsWith("FxResources")).ToList();
            Assert.NotEmpty(names);
            foreach (var name in names)
            {
                // ResourceManager takes the base name without the .resources suffix; the set is
                // read for the invariant culture, created if not yet loaded, and falls back to
                // parent cultures.
                var set = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), asm)
                    .GetResourceSet(CultureInfo.InvariantCulture, true, true);
                // GetObject on every key forces each value to be read, so an entry that cannot be
                // read back throws and fails the test.
                foreach (DictionaryEntry entry in set)
                    set.GetObject((string)entry.Key);
            }
        }
    }
}
