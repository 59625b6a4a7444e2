// Stand-in for Autodesk.Revit.ApplicationServices.ControlledApplication (Revit API): the
// application as an add-in sees it at start-up, with its library paths.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private IDictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>A copy of the library paths by name; changes take effect through SetLibraryPaths.</summary>
        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths) => _libraryPaths = new Dictionary<string, string>(paths);
    }
}
