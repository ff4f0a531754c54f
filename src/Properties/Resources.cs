/*
 * Typed access to the two bitmaps embedded as Velderia.Properties.Resources, through one
 * ResourceManager made on first use.
 */
namespace Velderia.Properties {
    using System;

    /// <summary>
    /// The images in Resources.resx: log (logging on) and warn (logging off or failing).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Built on the first request and then reused by both image properties.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Velderia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap log {
            // Each read asks the manager again; the key must match the name in the .resx, since an
            // unknown name gives null.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("log"); }
        }

        internal static System.Drawing.Bitmap warn {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warn"); }
        }
    }
}
