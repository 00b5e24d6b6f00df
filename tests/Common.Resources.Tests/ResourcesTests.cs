/*
 * Checks the Resources class: each public static Bitmap or Icon property loads a value of its
 * declared type, the resource manager is one cached instance that finds entries by name, and the
 * fr-FR culture still yields the neutral images.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Common.Resources.Properties;
using Xunit;

namespace CommonResourcesTests {
    public class ResourcesTests {
        static PropertyInfo[] ImageProperties() {
            // Only static properties typed Bitmap or Icon are kept, so ResourceManager and Culture
            // are skipped.
            return typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToArray();
        }

        [Fact]
        public void EveryPropertyReturnsAnImageOfItsDeclaredType() {
            var properties = ImageProperties();
            // Adding or removing an image property changes this count and fails the test.
            Assert.Equal(232, properties.Length);
            foreach (var property in properties) {
                var value = property.GetValue(null);
                Assert.True(value != null, property.Name + " has no resource");
                Assert.IsType(property.PropertyType, value);
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("zoom_in"));
            Assert.IsType<Icon>(Resources.ResourceManager.GetObject("Icon_Vixen3"));
            Assert.Null(Resources.ResourceManager.GetObject("no_such_image"));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralImages() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal(new Size(16, 16), Resources.accept.Size);
                Assert.NotNull(Resources.Icon_Vixen3);
            } finally {
                // Culture is static, so it is reset in finally to keep fr-FR from leaking into
                // other tests.
                Resources.Culture = null;
            }
        }
    }
}
