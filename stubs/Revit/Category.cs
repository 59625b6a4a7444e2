// Stand-in for Autodesk.Revit.DB.Category (Revit API): a category of elements in a document.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        internal Category(string name) { Name = name; }

        public string Name { get; }
    }
}
