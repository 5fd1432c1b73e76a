/*
 * Looks up the CBlu64 and CBlu96 bitmaps stored under the
 * VELROVIK.Codex.Codex365.Properties.Resources name. It uses one ResourceManager, created on first
 * access and kept in a static field.
 */
namespace VELROVIK.Codex.Codex365.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Only the first access builds the manager; later reads reuse the stored one.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("VELROVIK.Codex.Codex365.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap CBlu64
        {
            // Each read asks the manager again and casts whatever GetObject returns for that name
            // to Bitmap.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CBlu64"); }
        }

        internal static System.Drawing.Bitmap CBlu96
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CBlu96"); }
        }
    }
}
