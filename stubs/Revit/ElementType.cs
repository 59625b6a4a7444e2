// Stand-in for Autodesk.Revit.DB.ElementType (Revit API): a type that instances share.
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
    }
}
