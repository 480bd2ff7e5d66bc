/*
 * Checks the image resources: every listed property yields a non-empty bitmap, lookups still
 * succeed under an explicit French culture and a German thread UI culture, and the shared resource
 * manager finds images by name and returns null for an unknown one.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using Rockstar.Properties;
using Xunit;

namespace Rockstar.Tests {
    public class ResourcesTests {

        [Fact]
        public void EachPropertyReturnsItsImage() {
            // Wrapping each property in a delegate lets one loop read all of them, and a missing
            // or empty image fails at its own entry.
            Func<Bitmap>[] properties = {
                () => Resources.close_button,
                () => Resources.close_button_pressed,
                () => Resources.minimize_button,
                () => Resources.minimize_button_pressed,
                () => Resources.next_button,
                () => Resources.next_button_pressed,
                () => Resources.open_button,
                () => Resources.open_button_pressed,
                () => Resources.pause_button,
                () => Resources.pause_button_pressed,
                () => Resources.play_button,
                () => Resources.play_button_pressed,
                () => Resources.previous_button,
                () => Resources.previous_button_pressed,
                () => Resources.Rockstar_background,
                () => Resources.Rockstar_background_pressed,
                () => Resources.Rockstar_logo,
            };
            foreach (Func<Bitmap> property in properties) {
                Bitmap image = property();
                Assert.NotNull(image);
                Assert.True(image.Width > 0 && image.Height > 0);
            }
        }

        [Fact]
        public void LookupsFallBackToNeutralImagesUnderASetCulture() {
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            // The finally block restores the static Culture and the thread UI culture even when an
            // assertion fails, so later tests are unaffected.
            try {
                Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
                Assert.NotNull(Resources.play_button);
                // Culture is cleared here so that the next lookup follows the thread UI culture
                // instead.
                Resources.Culture = null;
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("de-DE");
                Assert.NotNull(Resources.pause_button);
            } finally {
                Resources.Culture = null;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void ResourceManagerIsKeptAndFindsImagesByName() {
            // Both reads must return the same instance, which shows that the manager is reused
            // rather than rebuilt on each access.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("Rockstar_logo"));
            Assert.Null(Resources.ResourceManager.GetObject("stop_button"));
        }
    }
}
