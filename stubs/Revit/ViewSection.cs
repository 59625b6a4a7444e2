// Stand-in for Autodesk.Revit.DB.ViewSection (Revit API): a section view.
namespace Autodesk.Revit.DB
{
    public class ViewSection : View
    {
        public ViewSection(Document document) : base(document) { }
    }
}
