// Stand-in for Autodesk.Revit.DB.Category (Revit API): an element category with its id and name;
// a built-in category's id is its BuiltInCategory value.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        public Category(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
