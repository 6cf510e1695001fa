/*
 * Tests the generated resource accessors. It checks the image properties found by reflection and
 * their count, that ResourceManager is cached and looks resources up by name, and that changing
 * the shared Culture still resolves images.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using RealmManager.Properties;
using Xunit;

namespace RealmManager.Tests {

    public class ResourcesTests {

        [Fact]
        public void EveryImagePropertyGivesItsDeclaredType() {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToArray();
            // The count includes only Bitmap and Icon properties, so adding or removing an image
            // resource changes it.
            Assert.Equal(34, images.Length);
            foreach (PropertyInfo image in images) {
                Assert.IsType(image.PropertyType, image.GetValue(null));
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("play"));
            // GetObject returns null for an unknown name instead of throwing.
            Assert.Null(Resources.ResourceManager.GetObject("no_such_image"));
        }

        [Fact]
        public void CultureFallsBackToNeutralAndNullRestoresDefault() {
            CultureInfo french = new CultureInfo("fr-FR");
            Resources.Culture = french;
            try {
                Assert.Same(french, Resources.Culture);
                // Under fr-FR the images are still expected to resolve, falling back to the
                // neutral resources.
                Assert.IsType<Bitmap>(Resources.play);
                Assert.IsType<Icon>(Resources._101);
            }
            finally {
                // Culture is static state shared across tests, so it is reset even when an assert
                // fails.
                Resources.Culture = null;
            }
            Assert.Null(Resources.Culture);
            Assert.IsType<Bitmap>(Resources.play);
        }
    }
}
