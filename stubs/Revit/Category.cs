// Stand-in for Autodesk.Revit.DB.Category (Revit API): the category an element belongs to.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        internal Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }

        public BuiltInCategory BuiltInCategory { get; }
    }
}
