using System.IO;
using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Names of files shipped once per language, such as illustrations with text on them.
    /// </summary>
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// A name ending in "_X" before its extension gets the desired language in place of the X:
        /// "Tab1_2D_X.png" is "Tab1_2D_DE.png" in German. Other names are returned as given.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            if (!name.EndsWith("_X"))
                return fileName;

            return name.Substring(0, name.Length - 1) + ConfigAppDomain.GetDesiredLanguage().ToUpperInvariant()
                + Path.GetExtension(fileName);
        }
    }
}
