/*
 * Prints the pixel size of several embedded bitmaps, read both through typed properties and
 * through name lookups on the resource manager, and once more after switching the resource culture
 * to French.
 */
using System;
using System.Drawing;
using System.Globalization;
using Rockstar.Properties;

namespace Rockstar.Example {
    internal static class Program {
        private static void Main() {
            Show("play_button", Resources.play_button);
            Show("pause_button", Resources.pause_button);
            Show("Rockstar_logo", Resources.Rockstar_logo);
            Show("by name: close_button", (Bitmap)Resources.ResourceManager.GetObject("close_button"));
            Show("by name: stop_button", (Bitmap)Resources.ResourceManager.GetObject("stop_button"));
            // Culture is static, so this changes every lookup that follows, not just the next one.
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            Show("fr-FR: next_button", Resources.next_button);
        }

        private static void Show(string name, Bitmap image) {
            // A null image, such as one from a name the resource manager does not hold, prints as
            // none instead of throwing.
            Console.WriteLine(image == null ? name + ": none" : name + ": " + image.Width + "x" + image.Height);
        }
    }
}
