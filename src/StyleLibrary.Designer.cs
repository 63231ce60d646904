using System.IO;
using System.Resources;

namespace Administration
{
    /// <summary>
    /// The application's style library (Administration.isl), kept in StyleLibrary.resx.
    /// </summary>
    internal static class StyleLibrary
    {
        internal static Stream AdministrationIsl => (Stream)new ResourceManager("Administration.StyleLibrary", typeof(StyleLibrary).Assembly).GetObject("AdministrationIsl");
    }
}
