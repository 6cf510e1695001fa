/*
 * Prints each public static resource property whose value is an Image or Icon, with its type name
 * and pixel size. It then shows what ResourceManager returns for the name "play".
 */
using System;
using System.Drawing;
using System.Reflection;
using RealmManager.Properties;

namespace Example {

    internal static class Program {

        private static void Main() {
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                object value = property.GetValue(null);
                // Any value that is neither Image nor Icon, such as ResourceManager or Culture,
                // gives null and is skipped.
                Size? size = value is Image image ? image.Size : value is Icon icon ? icon.Size : (Size?)null;
                if (size.HasValue) {
                    Console.WriteLine("{0}: {1} {2}x{3}", property.Name, value.GetType().Name, size.Value.Width, size.Value.Height);
                }
            }
            Console.WriteLine("ResourceManager.GetObject(\"play\"): {0}", Resources.ResourceManager.GetObject("play"));
        }
    }
}
