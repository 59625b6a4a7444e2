// Stand-in for Autodesk.Revit.UI.UIDocument (Revit API): a document open in the Revit session.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }
    }
}
