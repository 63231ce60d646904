using System.Drawing;
using System.Resources;

namespace Administration.Properties
{
    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Administration.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap commonmenu => (Bitmap)resourceManager.GetObject("commonmenu");
        internal static Bitmap Delete => (Bitmap)resourceManager.GetObject("Delete");
        internal static Bitmap close => (Bitmap)resourceManager.GetObject("close");
        internal static Bitmap Search => (Bitmap)resourceManager.GetObject("Search");
        internal static Bitmap Find => (Bitmap)resourceManager.GetObject("Find");
        internal static Bitmap Save => (Bitmap)resourceManager.GetObject("Save");
        internal static Bitmap location => (Bitmap)resourceManager.GetObject("location");
    }
}
