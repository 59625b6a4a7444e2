// Stand-in for Autodesk.Revit.DB.Wall (Revit API): a wall element.
namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        public Wall(Document document) : base(document) { }
    }
}
