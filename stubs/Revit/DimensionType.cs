// Stand-in for Autodesk.Revit.DB.DimensionType (Revit API): a named type of dimension in a document.
namespace Autodesk.Revit.DB
{
    public class DimensionType : ElementType
    {
        public DimensionType(Document document, string name) : base(document)
        {
            Name = name;
        }
    }
}
