/*
 * Gives typed access to bitmaps stored in the assembly's resources under the base name
 * QuaneRio.Properties.Resources. The ResourceManager property creates its manager on first use and
 * returns the same one afterwards. Each bitmap property asks it for the named object and casts it
 * to Bitmap, so a name that is not there gives null.
 */
using System.Drawing;
using System.Resources;

namespace QuaneRio.Properties
{
    /// <summary>
    /// The program's images, kept in Resources.resx
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("QuaneRio.Properties.Resources", typeof(Resources).Assembly);
                return resourceManager;
            }
        }

        internal static Bitmap CloseHot { get { return (Bitmap)ResourceManager.GetObject("CloseHot"); } }
        internal static Bitmap ClosePressed { get { return (Bitmap)ResourceManager.GetObject("ClosePressed"); } }
        internal static Bitmap Minimize { get { return (Bitmap)ResourceManager.GetObject("Minimize"); } }
        internal static Bitmap MinimizeHot { get { return (Bitmap)ResourceManager.GetObject("MinimizeHot"); } }
        internal static Bitmap MinimizePressed { get { return (Bitmap)ResourceManager.GetObject("MinimizePressed"); } }
        internal static Bitmap quanerioscanicon { get { return (Bitmap)ResourceManager.GetObject("quanerioscanicon"); } }
        internal static Bitmap Loading { get { return (Bitmap)ResourceManager.GetObject("Loading"); } }
    }
}
